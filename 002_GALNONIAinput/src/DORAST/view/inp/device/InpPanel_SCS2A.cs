/*
 * Builds a WinForms input panel for a Device_SCS2A with eight single-value boxes ranged 0 to 1E+25
 * and four tables ranged 0 to 99999. The device constructor lays out the controls, sets each
 * table's expected entry count, then passes the controls to the base InitInfo.
 */
using GALNONIA.input.DORAST.info;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlDll.CustomTextBoxGroup;

namespace GALNONIA.input.DORAST.view.inp.device
{
    public class InpPanel_SCS2A : InpPanel_Device
    {
        public CustomTextTableGroup inp_BDD;
        public CustomTextTableGroup inp_LSR;
        public CustomTextTableGroup inp_BWR;
        private CustomTextBoxGroup inp_DCT;
        private CustomTextBoxGroup inp_CMT;
        private CustomTextBoxGroup inp_PCD;
        private CustomTextBoxGroup inp_CDF;
        private CustomTextBoxGroup inp_BDF;
        private CustomTextBoxGroup inp_PTSLF;
        private CustomTextBoxGroup inp_TSF;
        private CustomTextBoxGroup inp_SGWM;
        public CustomTextTableGroup inp_CDD;
        private IContainer components = null;

        public InpPanel_SCS2A()
        {
            // Leaves every table's InpNum at 0, since InitExtraInfo is not called here.
            InitializeComponent();
        }
        public InpPanel_SCS2A(Device_SCS2A device)
            : base(device)
        {
            // Must precede InitExtraInfo, which dereferences the table fields created here;
            // reversed, it would throw NullReferenceException.
            InitializeComponent();
            InitExtraInfo(device);
            InitInfo(this.Controls);
        }
        /// <summary>
        /// Overrides the InpNum of 0 set in InitializeComponent: two tables expect 3 entries, the
        /// other two the device's EGN.
        /// </summary>
        public void InitExtraInfo(Device_SCS2A device)
        {
            inp_BWR.InpNum = 3;
            inp_LSR.InpNum = 3;
            inp_BDD.InpNum = device.EGN;
            inp_CDD.InpNum = device.EGN;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.inp_CDD = new CustomTextTableGroup();
            this.inp_BDD = new CustomTextTableGroup();
            this.inp_LSR = new CustomTextTableGroup();
            this.inp_BWR = new CustomTextTableGroup();
            this.inp_DCT = new CustomTextBoxGroup();
            this.inp_CMT = new CustomTextBoxGroup();
            this.inp_PCD = new CustomTextBoxGroup();
            this.inp_CDF = new CustomTextBoxGroup();
            this.inp_BDF = new CustomTextBoxGroup();
            this.inp_PTSLF = new CustomTextBoxGroup();
            this.inp_TSF = new CustomTextBoxGroup();
            this.inp_SGWM = new CustomTextBoxGroup();
            this.SuspendLayout();
            // 
            // inp_CDD
            // 
            this.inp_CDD.ErrorText = "输入数据的数量应等于0。";
            this.inp_CDD.HasError = true;
            this.inp_CDD.InpNum = 0;
            this.inp_CDD.IsScientific = false;
            this.inp_CDD.Location = new Point(30, 584);
            this.inp_CDD.Maximum = 99999D;
            this.inp_CDD.Minimum = 0D;
            this.inp_CDD.Name = "inp_CDD";
            this.inp_CDD.Precision = 4;
            this.inp_CDD.Size = new Size(657, 101);
            this.inp_CDD.TabIndex = 38;
            this.inp_CDD.TitleText = "冷凝系统，各组放射性核素的沉积净化系数 E1.E2.E3.E4.E5.E6";
            this.inp_CDD.Value = "";
            // 
            // inp_BDD
            // 
            this.inp_BDD.ErrorText = "输入数据的数量应等于0。";
            this.inp_BDD.HasError = true;
            this.inp_BDD.InpNum = 0;
            this.inp_BDD.IsScientific = false;
            this.inp_BDD.Location = new Point(30, 477);
            this.inp_BDD.Maximum = 99999D;
            this.inp_BDD.Minimum = 0D;
            this.inp_BDD.Name = "inp_BDD";
            this.inp_BDD.Precision = 4;
            this.inp_BDD.Size = new Size(657, 101);
            this.inp_BDD.TabIndex = 37;
            this.inp_BDD.TitleText = "水净化系统，各组放射性核素的沉积净化系数 K1.K2.K3.K4.K5.K6";
            this.inp_BDD.Value = "";
            // 
            // inp_LSR
            // 
            this.inp_LSR.ErrorText = "输入数据的数量应等于0。";
            this.inp_LSR.HasError = true;
            this.inp_LSR.InpNum = 0;
            this.inp_LSR.IsScientific = false;
            this.inp_LSR.Location = new Point(30, 368);
            this.inp_LSR.Maximum = 99999D;
            this.inp_LSR.Minimum = 0D;
            this.inp_LSR.Name = "inp_LSR";
            this.inp_LSR.Precision = 4;
            this.inp_LSR.Size = new Size(657, 103);
            this.inp_LSR.TabIndex = 36;
            this.inp_LSR.TitleText = "放射性物质进入活蒸汽的输出系数 S1.S2.S3";
            this.inp_LSR.Value = "";
            // 
            // inp_BWR
            // 
            this.inp_BWR.ErrorText = "输入数据的数量应等于0。";
            this.inp_BWR.HasError = true;
            this.inp_BWR.InpNum = 0;
            this.inp_BWR.IsScientific = false;
            this.inp_BWR.Location = new Point(30, 255);
            this.inp_BWR.Maximum = 99999D;
            this.inp_BWR.Minimum = 0D;
            this.inp_BWR.Name = "inp_BWR";
            this.inp_BWR.Precision = 4;
            this.inp_BWR.Size = new Size(657, 107);
            this.inp_BWR.TabIndex = 35;
            this.inp_BWR.TitleText = "放射性物质进入锅炉水的输出系数 C1.C2.C3";
            this.inp_BWR.Value = "";
            // 
            // inp_DCT
            // 
            this.inp_DCT.BackColor = Color.Transparent;
            this.inp_DCT.Cursor = Cursors.Hand;
            this.inp_DCT.IsScientific = false;
            this.inp_DCT.Location = new Point(30, 201);
            this.inp_DCT.Maximum = 1E+25D;
            this.inp_DCT.Minimum = 0D;
            this.inp_DCT.Name = "inp_DCT";
            this.inp_DCT.Precision = 4;
            this.inp_DCT.Size = new Size(657, 21);
            this.inp_DCT.TabIndex = 34;
            this.inp_DCT.TitleText = "发电机组以功率运行的时间 t1";
            this.inp_DCT.UnitText = "h";
            this.inp_DCT.Value = "0";
            this.inp_DCT.ValueType = TextBoxValueType.Double;
            // 
            // inp_CMT
            // 
            this.inp_CMT.BackColor = Color.Transparent;
            this.inp_CMT.Cursor = Cursors.Hand;
            this.inp_CMT.ForeColor = SystemColors.ControlText;
            this.inp_CMT.IsScientific = false;
            this.inp_CMT.Location = new Point(30, 228);
            this.inp_CMT.Maximum = 1E+25D;
            this.inp_CMT.Minimum = 0D;
            this.inp_CMT.Name = "inp_CMT";
            this.inp_CMT.Precision = 4;
            this.inp_CMT.Size = new Size(657, 21);
            this.inp_CMT.TabIndex = 33;
            this.inp_CMT.TitleText = "发电机组停堆后的时间 t2";
            this.inp_CMT.UnitText = "h";
            this.inp_CMT.Value = "0";
            this.inp_CMT.ValueType = TextBoxValueType.Double;
            // 
            // inp_PCD
            // 
            this.inp_PCD.BackColor = Color.Transparent;
            this.inp_PCD.Cursor = Cursors.Hand;
            this.inp_PCD.IsScientific = false;
            this.inp_PCD.Location = new Point(30, 174);
            this.inp_PCD.Maximum = 1E+25D;
            this.inp_PCD.Minimum = 0D;
            this.inp_PCD.Name = "inp_PCD";
            this.inp_PCD.Precision = 4;
            this.inp_PCD.Size = new Size(657, 21);
            this.inp_PCD.TabIndex = 32;
            this.inp_PCD.TitleText = "一回路冷却剂密度 ρ1";
            this.inp_PCD.UnitText = "t/m^3";
            this.inp_PCD.Value = "0";
            this.inp_PCD.ValueType = TextBoxValueType.Double;
            // 
            // inp_CDF
            // 
            this.inp_CDF.BackColor = Color.Transparent;
            this.inp_CDF.Cursor = Cursors.Hand;
            this.inp_CDF.IsScientific = false;
            this.inp_CDF.Location = new Point(30, 147);
            this.inp_CDF.Maximum = 1E+25D;
            this.inp_CDF.Minimum = 0D;
            this.inp_CDF.Name = "inp_CDF";
            this.inp_CDF.Precision = 4;
            this.inp_CDF.Size = new Size(657, 21);
            this.inp_CDF.TabIndex = 31;
            this.inp_CDF.TitleText = "冷凝净化过滤器的流量 D3";
            this.inp_CDF.UnitText = "t/h";
            this.inp_CDF.Value = "0";
            this.inp_CDF.ValueType = TextBoxValueType.Double;
            // 
            // inp_BDF
            // 
            this.inp_BDF.BackColor = Color.Transparent;
            this.inp_BDF.Cursor = Cursors.Hand;
            this.inp_BDF.IsScientific = false;
            this.inp_BDF.Location = new Point(30, 120);
            this.inp_BDF.Maximum = 1E+25D;
            this.inp_BDF.Minimum = 0D;
            this.inp_BDF.Name = "inp_BDF";
            this.inp_BDF.Precision = 4;
            this.inp_BDF.Size = new Size(657, 21);
            this.inp_BDF.TabIndex = 30;
            this.inp_BDF.TitleText = "排污水净化过滤器的流量 D2";
            this.inp_BDF.UnitText = "t/h";
            this.inp_BDF.Value = "0";
            this.inp_BDF.ValueType = TextBoxValueType.Double;
            // 
            // inp_PTSLF
            // 
            this.inp_PTSLF.BackColor = Color.Transparent;
            this.inp_PTSLF.Cursor = Cursors.Hand;
            this.inp_PTSLF.IsScientific = false;
            this.inp_PTSLF.Location = new Point(30, 93);
            this.inp_PTSLF.Maximum = 1E+25D;
            this.inp_PTSLF.Minimum = 0D;
            this.inp_PTSLF.Name = "inp_PTSLF";
            this.inp_PTSLF.Precision = 4;
            this.inp_PTSLF.Size = new Size(657, 21);
            this.inp_PTSLF.TabIndex = 29;
            this.inp_PTSLF.TitleText = "一回路向二回路的泄漏流量 D1";
            this.inp_PTSLF.UnitText = "t/h";
            this.inp_PTSLF.Value = "0";
            this.inp_PTSLF.ValueType = TextBoxValueType.Double;
            // 
            // inp_TSF
            // 
            this.inp_TSF.BackColor = Color.Transparent;
            this.inp_TSF.Cursor = Cursors.Hand;
            this.inp_TSF.IsScientific = false;
            this.inp_TSF.Location = new Point(30, 66);
            this.inp_TSF.Maximum = 1E+25D;
            this.inp_TSF.Minimum = 0D;
            this.inp_TSF.Name = "inp_TSF";
            this.inp_TSF.Precision = 4;
            this.inp_TSF.Size = new Size(657, 21);
            this.inp_TSF.TabIndex = 28;
            this.inp_TSF.TitleText = "进入汽轮机的蒸汽流量 G";
            this.inp_TSF.UnitText = "t/h";
            this.inp_TSF.Value = "0";
            this.inp_TSF.ValueType = TextBoxValueType.Double;
            // 
            // inp_SGWM
            // 
            this.inp_SGWM.BackColor = Color.Transparent;
            this.inp_SGWM.Cursor = Cursors.Hand;
            this.inp_SGWM.IsScientific = false;
            this.inp_SGWM.Location = new Point(30, 39);
            this.inp_SGWM.Maximum = 1E+25D;
            this.inp_SGWM.Minimum = 0D;
            this.inp_SGWM.Name = "inp_SGWM";
            this.inp_SGWM.Precision = 4;
            this.inp_SGWM.Size = new Size(657, 21);
            this.inp_SGWM.TabIndex = 27;
            this.inp_SGWM.TitleText = "蒸汽发生器水的质量 M";
            this.inp_SGWM.UnitText = "t";
            this.inp_SGWM.Value = "0";
            this.inp_SGWM.ValueType = TextBoxValueType.Double;
            // 
            // InpPanel_SCS2A
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.Controls.Add(this.inp_CDD);
            this.Controls.Add(this.inp_BDD);
            this.Controls.Add(this.inp_LSR);
            this.Controls.Add(this.inp_BWR);
            this.Controls.Add(this.inp_DCT);
            this.Controls.Add(this.inp_CMT);
            this.Controls.Add(this.inp_PCD);
            this.Controls.Add(this.inp_CDF);
            this.Controls.Add(this.inp_BDF);
            this.Controls.Add(this.inp_PTSLF);
            this.Controls.Add(this.inp_TSF);
            this.Controls.Add(this.inp_SGWM);
            this.Name = "InpPanel_SCS2A";
            this.Size = new Size(700, 708);
            this.ResumeLayout(false);
        }
    }
}
