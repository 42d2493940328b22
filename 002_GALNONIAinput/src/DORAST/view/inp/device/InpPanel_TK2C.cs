/*
 * Builds the input panel for a Device_TK2C: six single-value fields for volume, flows and times,
 * plus two tables. The device constructor creates the controls and sets both tables' entry counts.
 * Only then does it pass the panel's controls to the base InitInfo, so the tables already have
 * their final counts when InitInfo runs.
 */
using ControlDll.CustomTextBoxGroup;
using GALNONIA.input.DORAST.info;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNONIA.input.DORAST.view.inp.device
{
    public class InpPanel_TK2C : InpPanel_Device
    {
        public InpPanel_TK2C()
        {
            InitializeComponent();
        }

        public InpPanel_TK2C(Device_TK2C device)
            : base(device)
        {
            InitializeComponent();
            InitExtraInfo(device);
            this.InitInfo(this.Controls);
        }

        /// <summary>
        /// 加载其他信息
        /// </summary>
        /// <param name="device"></param>
        public void InitExtraInfo(Device_TK2C device)
        {
            // The first table's entry count comes from the device's EGN, so it varies by device,
            // while the second table is always fixed at three.
            inp_PDR.InpNum = device.EGN;
            inp_SDR.InpNum = 3;
        }

        /// <summary>
        /// 用到的组件
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.inp_PDR = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_CMT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_DCT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_RIF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_RF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_FI = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_TV = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_SDR = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.SuspendLayout();
            this.inp_PDR.ErrorText = "输入数据的数量应等于0。";
            this.inp_PDR.HasError = true;
            this.inp_PDR.InpNum = 0;
            this.inp_PDR.IsScientific = false;
            this.inp_PDR.Location = new System.Drawing.Point(30, 286);
            this.inp_PDR.Maximum = 99999D;
            this.inp_PDR.Minimum = 0D;
            this.inp_PDR.Name = "inp_PDR";
            this.inp_PDR.Precision = 4;
            this.inp_PDR.Size = new System.Drawing.Size(651, 106);
            this.inp_PDR.TabIndex = 27;
            this.inp_PDR.TitleText = "各类放射性元素在净化系统的沉积 K1.K2.K3.K4.K5.K6";
            this.inp_PDR.Value = "";
            this.inp_CMT.BackColor = System.Drawing.Color.Transparent;
            this.inp_CMT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_CMT.IsScientific = false;
            this.inp_CMT.Location = new System.Drawing.Point(30, 202);
            this.inp_CMT.Maximum = 1E+25;
            this.inp_CMT.Minimum = 0D;
            this.inp_CMT.Name = "inp_CMT";
            this.inp_CMT.Precision = 4;
            this.inp_CMT.Size = new System.Drawing.Size(651, 21);
            this.inp_CMT.TabIndex = 26;
            this.inp_CMT.TitleText = "累积时间 t1";
            this.inp_CMT.UnitText = "h";
            this.inp_CMT.Value = "0";
            this.inp_CMT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_DCT.BackColor = System.Drawing.Color.Transparent;
            this.inp_DCT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_DCT.IsScientific = false;
            this.inp_DCT.Location = new System.Drawing.Point(30, 244);
            this.inp_DCT.Maximum = 1E+25;
            this.inp_DCT.Minimum = 0D;
            this.inp_DCT.Name = "inp_DCT";
            this.inp_DCT.Precision = 4;
            this.inp_DCT.Size = new System.Drawing.Size(651, 21);
            this.inp_DCT.TabIndex = 25;
            this.inp_DCT.TitleText = "滞留时间 t2";
            this.inp_DCT.UnitText = "h";
            this.inp_DCT.Value = "0";
            this.inp_DCT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_RIF.BackColor = System.Drawing.Color.Transparent;
            this.inp_RIF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_RIF.IsScientific = false;
            this.inp_RIF.Location = new System.Drawing.Point(30, 152);
            this.inp_RIF.Maximum = 1E+25;
            this.inp_RIF.Minimum = 0D;
            this.inp_RIF.Name = "inp_RIF";
            this.inp_RIF.Precision = 4;
            this.inp_RIF.Size = new System.Drawing.Size(651, 29);
            this.inp_RIF.TabIndex = 24;
            this.inp_RIF.TitleText = "放射性物质进入有过滤器的再循环系统的流量 D3";
            this.inp_RIF.UnitText = "m^3/h";
            this.inp_RIF.Value = "0";
            this.inp_RIF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_RF.BackColor = System.Drawing.Color.Transparent;
            this.inp_RF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_RF.IsScientific = false;
            this.inp_RF.Location = new System.Drawing.Point(30, 110);
            this.inp_RF.Maximum = 1E+25;
            this.inp_RF.Minimum = 0D;
            this.inp_RF.Name = "inp_RF";
            this.inp_RF.Precision = 4;
            this.inp_RF.Size = new System.Drawing.Size(651, 21);
            this.inp_RF.TabIndex = 23;
            this.inp_RF.TitleText = "放射性物质从容器输出的流量 D2";
            this.inp_RF.UnitText = "m^3/h";
            this.inp_RF.Value = "0";
            this.inp_RF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_FI.BackColor = System.Drawing.Color.Transparent;
            this.inp_FI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_FI.IsScientific = false;
            this.inp_FI.Location = new System.Drawing.Point(30, 68);
            this.inp_FI.Maximum = 1E+25;
            this.inp_FI.Minimum = 0D;
            this.inp_FI.Name = "inp_FI";
            this.inp_FI.Precision = 4;
            this.inp_FI.Size = new System.Drawing.Size(651, 21);
            this.inp_FI.TabIndex = 22;
            this.inp_FI.TitleText = "放射性物质进入到容器的流量 D1";
            this.inp_FI.UnitText = "m^3/h";
            this.inp_FI.Value = "0";
            this.inp_FI.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_TV.BackColor = System.Drawing.Color.Transparent;
            this.inp_TV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TV.IsScientific = false;
            this.inp_TV.Location = new System.Drawing.Point(30, 26);
            this.inp_TV.Maximum = 1E+25;
            this.inp_TV.Minimum = 0D;
            this.inp_TV.Name = "inp_TV";
            this.inp_TV.Precision = 4;
            this.inp_TV.Size = new System.Drawing.Size(651, 21);
            this.inp_TV.TabIndex = 21;
            this.inp_TV.TitleText = "容器中水的或（空气的）容积 V";
            this.inp_TV.UnitText = "m^3";
            this.inp_TV.Value = "0";
            this.inp_TV.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_SDR.ErrorText = "输入数据的数量应等于0。";
            this.inp_SDR.HasError = true;
            this.inp_SDR.InpNum = 0;
            this.inp_SDR.IsScientific = false;
            this.inp_SDR.Location = new System.Drawing.Point(30, 413);
            this.inp_SDR.Maximum = 99999D;
            this.inp_SDR.Minimum = 0D;
            this.inp_SDR.Name = "inp_SDR";
            this.inp_SDR.Precision = 4;
            this.inp_SDR.Size = new System.Drawing.Size(651, 102);
            this.inp_SDR.TabIndex = 28;
            this.inp_SDR.TitleText = "放射性物质在水或者空气容器容积中的沉积系数 C1.C2.C3";
            this.inp_SDR.Value = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.inp_SDR);
            this.Controls.Add(this.inp_PDR);
            this.Controls.Add(this.inp_CMT);
            this.Controls.Add(this.inp_DCT);
            this.Controls.Add(this.inp_RIF);
            this.Controls.Add(this.inp_RF);
            this.Controls.Add(this.inp_FI);
            this.Controls.Add(this.inp_TV);
            this.Name = "InpPanel_TK2C";
            this.Size = new System.Drawing.Size(700, 534);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Both tables are public, unlike the single-value fields, so code outside the class can
        /// reach them.
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextTableGroup inp_PDR;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_CMT;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_DCT;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_RIF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_RF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_FI;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_TV;
        public ControlDll.CustomTextBoxGroup.CustomTextTableGroup inp_SDR;

    }
}
