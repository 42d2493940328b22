/*
 * Builds an input panel for a Device_TK1C with four single-value fields and one multi-value table.
 * The device constructor first creates the controls, then sets the table's entry count, and only
 * then passes the panel's controls to the base InitInfo. InitInfo therefore already sees the
 * table's final count.
 */
using GALNONIA.input.DORAST.info;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlDll.CustomTextBoxGroup;

namespace GALNONIA.input.DORAST.view.inp.device
{
    public class InpPanel_TK1C : InpPanel_Device
    {
        public InpPanel_TK1C()
        {
            InitializeComponent();
        }

        public InpPanel_TK1C(Device_TK1C device)
            : base(device)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because inp_DCR is null until that method creates
            // it.
            InitExtraInfo(device);
            this.InitInfo(this.Controls);
        }

        /// <summary>
        /// 加载其他信息
        /// </summary>
        /// <param name="device"></param>
        public void InitExtraInfo(Device_TK1C device)
        {
            // Fixed at three entries, matching the C1.C2.C3 in the table's title, and replacing
            // the designer default of 0.
            inp_DCR.InpNum = 3;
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
            this.inp_DCR = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_DCT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_CMT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_CF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_FI = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.SuspendLayout();
            this.inp_DCR.ErrorText = "输入数据的数量应等于0。";
            this.inp_DCR.HasError = true;
            this.inp_DCR.InpNum = 0;
            this.inp_DCR.IsScientific = false;
            this.inp_DCR.Location = new System.Drawing.Point(30, 252);
            this.inp_DCR.Maximum = 99999D;
            this.inp_DCR.Minimum = 0D;
            this.inp_DCR.Name = "inp_DCR";
            this.inp_DCR.Precision = 4;
            this.inp_DCR.Size = new System.Drawing.Size(653, 100);
            this.inp_DCR.TabIndex = 19;
            this.inp_DCR.TitleText = "各类元素在水的（或者空气的）容积中的沉积系数 C1.C2.C3";
            this.inp_DCR.Value = "";
            this.inp_DCT.BackColor = System.Drawing.Color.Transparent;
            this.inp_DCT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_DCT.IsScientific = false;
            this.inp_DCT.Location = new System.Drawing.Point(30, 201);
            this.inp_DCT.Maximum = 1E+25;
            this.inp_DCT.Minimum = 0D;
            this.inp_DCT.Name = "inp_DCT";
            this.inp_DCT.Precision = 4;
            this.inp_DCT.Size = new System.Drawing.Size(653, 21);
            this.inp_DCT.TabIndex = 18;
            this.inp_DCT.TitleText = "容器中活度滞留的时间 t2";
            this.inp_DCT.UnitText = "h";
            this.inp_DCT.Value = "0";
            this.inp_DCT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_CMT.BackColor = System.Drawing.Color.Transparent;
            this.inp_CMT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_CMT.IsScientific = false;
            this.inp_CMT.Location = new System.Drawing.Point(30, 150);
            this.inp_CMT.Maximum = 1E+25;
            this.inp_CMT.Minimum = 0D;
            this.inp_CMT.Name = "inp_CMT";
            this.inp_CMT.Precision = 4;
            this.inp_CMT.Size = new System.Drawing.Size(653, 21);
            this.inp_CMT.TabIndex = 17;
            this.inp_CMT.TitleText = "容器中活度积累的时间 t1";
            this.inp_CMT.UnitText = "h";
            this.inp_CMT.Value = "0";
            this.inp_CMT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_CF.BackColor = System.Drawing.Color.Transparent;
            this.inp_CF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_CF.IsScientific = false;
            this.inp_CF.Location = new System.Drawing.Point(30, 99);
            this.inp_CF.Maximum = 1E+25;
            this.inp_CF.Minimum = 0D;
            this.inp_CF.Name = "inp_CF";
            this.inp_CF.Precision = 4;
            this.inp_CF.Size = new System.Drawing.Size(653, 21);
            this.inp_CF.TabIndex = 16;
            this.inp_CF.TitleText = "修正系数 C";
            this.inp_CF.UnitText = "";
            this.inp_CF.Value = "0";
            this.inp_CF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_FI.BackColor = System.Drawing.Color.Transparent;
            this.inp_FI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_FI.IsScientific = false;
            this.inp_FI.Location = new System.Drawing.Point(30, 48);
            this.inp_FI.Maximum = 1E+25;
            this.inp_FI.Minimum = 0D;
            this.inp_FI.Name = "inp_FI";
            this.inp_FI.Precision = 4;
            this.inp_FI.Size = new System.Drawing.Size(653, 21);
            this.inp_FI.TabIndex = 15;
            this.inp_FI.TitleText = "放射性物质进入到容器的流量 D1";
            this.inp_FI.UnitText = "m^3/h";
            this.inp_FI.Value = "0";
            this.inp_FI.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.inp_DCR);
            this.Controls.Add(this.inp_DCT);
            this.Controls.Add(this.inp_CMT);
            this.Controls.Add(this.inp_CF);
            this.Controls.Add(this.inp_FI);
            this.Name = "InpPanel_TK1C";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Only the table is public, so code outside the class can reach it.
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextTableGroup inp_DCR;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_DCT;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_CMT;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_CF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_FI;

    }
}
