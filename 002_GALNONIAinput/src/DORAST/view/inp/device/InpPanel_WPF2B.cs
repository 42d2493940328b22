/*
 * Builds a WinForms input panel for a Device_WPF2B with nine single-value boxes ranged 0 to 1E+25
 * and one table ranged 0 to 99999. The device constructor lays out the controls, sets the table's
 * entry count from the device, then passes the controls to the base InitInfo.
 */
using GALNONIA.input.DORAST.info;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlDll.CustomTextBoxGroup;

namespace GALNONIA.input.DORAST.view.inp.device
{
    public class InpPanel_WPF2B : InpPanel_Device
    {
        public CustomTextTableGroup inp_WBDR;
        private CustomTextBoxGroup inp_WBPF;
        private CustomTextBoxGroup inp_WBDT;
        private CustomTextBoxGroup inp_WBCT;
        private CustomTextBoxGroup inp_WBST;
        private CustomTextBoxGroup inp_WBPT;
        private CustomTextBoxGroup inp_WBTF;
        private CustomTextBoxGroup inp_WBOF;
        private CustomTextBoxGroup inp_WBPV;
        private CustomTextBoxGroup inp_WBPR;
        private IContainer components = null;

        public InpPanel_WPF2B()
        {
            InitializeComponent();
        }
        public InpPanel_WPF2B(Device_WPF2B device)
            : base(device)
        {
            // Creates inp_WBDR, which InitExtraInfo reads next; calling them in the other order
            // would throw NullReferenceException.
            InitializeComponent();
            InitExtraInfo(device);
            InitInfo(this.Controls);
        }

        public void InitExtraInfo(Device_WPF2B device)
        {
            // Replaces the InpNum of 0 from InitializeComponent with the device's EGN.
            inp_WBDR.InpNum = device.EGN;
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
            this.inp_WBDR = new CustomTextTableGroup();
            this.inp_WBPF = new CustomTextBoxGroup();
            this.inp_WBDT = new CustomTextBoxGroup();
            this.inp_WBCT = new CustomTextBoxGroup();
            this.inp_WBST = new CustomTextBoxGroup();
            this.inp_WBPT = new CustomTextBoxGroup();
            this.inp_WBTF = new CustomTextBoxGroup();
            this.inp_WBOF = new CustomTextBoxGroup();
            this.inp_WBPV = new CustomTextBoxGroup();
            this.inp_WBPR = new CustomTextBoxGroup();
            this.SuspendLayout();
            // 
            // inp_WBDR
            // 
            this.inp_WBDR.ErrorText = "输入数据的数量应等于0。";
            this.inp_WBDR.HasError = true;
            this.inp_WBDR.InpNum = 0;
            this.inp_WBDR.IsScientific = false;
            this.inp_WBDR.Location = new Point(30, 396);
            this.inp_WBDR.Maximum = 99999D;
            this.inp_WBDR.Minimum = 0D;
            this.inp_WBDR.Name = "inp_WBDR";
            this.inp_WBDR.Precision = 4;
            this.inp_WBDR.Size = new Size(647, 106);
            this.inp_WBDR.TabIndex = 46;
            this.inp_WBDR.TitleText = "各组核素在再循环系统过滤器中的沉积系数 K1、K2、K3、K4、K5、K6";
            this.inp_WBDR.Value = "";
            // 
            // inp_WBPF
            // 
            this.inp_WBPF.BackColor = Color.Transparent;
            this.inp_WBPF.Cursor = Cursors.Hand;
            this.inp_WBPF.IsScientific = false;
            this.inp_WBPF.Location = new Point(30, 196);
            this.inp_WBPF.Maximum = 1E+25D;
            this.inp_WBPF.Minimum = 0D;
            this.inp_WBPF.Name = "inp_WBPF";
            this.inp_WBPF.Precision = 4;
            this.inp_WBPF.Size = new Size(647, 21);
            this.inp_WBPF.TabIndex = 44;
            this.inp_WBPF.TitleText = "进入通风管的空气总流量 D1";
            this.inp_WBPF.UnitText = "m^3/h";
            this.inp_WBPF.Value = "0";
            this.inp_WBPF.ValueType = TextBoxValueType.Double;
            // 
            // inp_WBDT
            // 
            this.inp_WBDT.BackColor = Color.Transparent;
            this.inp_WBDT.Cursor = Cursors.Hand;
            this.inp_WBDT.IsScientific = false;
            this.inp_WBDT.Location = new Point(30, 316);
            this.inp_WBDT.Maximum = 1E+25D;
            this.inp_WBDT.Minimum = 0D;
            this.inp_WBDT.Name = "inp_WBDT";
            this.inp_WBDT.Precision = 4;
            this.inp_WBDT.Size = new Size(647, 21);
            this.inp_WBDT.TabIndex = 43;
            this.inp_WBDT.TitleText = "过滤器对氪的吸收系数 C1";
            this.inp_WBDT.UnitText = "h";
            this.inp_WBDT.Value = "0";
            this.inp_WBDT.ValueType = TextBoxValueType.Double;
            // 
            // inp_WBCT
            // 
            this.inp_WBCT.BackColor = Color.Transparent;
            this.inp_WBCT.Cursor = Cursors.Hand;
            this.inp_WBCT.IsScientific = false;
            this.inp_WBCT.Location = new Point(30, 276);
            this.inp_WBCT.Maximum = 1E+25D;
            this.inp_WBCT.Minimum = 0D;
            this.inp_WBCT.Name = "inp_WBCT";
            this.inp_WBCT.Precision = 4;
            this.inp_WBCT.Size = new Size(647, 21);
            this.inp_WBCT.TabIndex = 42;
            this.inp_WBCT.TitleText = "进入到系统过滤器的放射性介质的流量 D1";
            this.inp_WBCT.UnitText = "h";
            this.inp_WBCT.Value = "0";
            this.inp_WBCT.ValueType = TextBoxValueType.Double;
            // 
            // inp_WBST
            // 
            this.inp_WBST.BackColor = Color.Transparent;
            this.inp_WBST.Cursor = Cursors.Hand;
            this.inp_WBST.IsScientific = false;
            this.inp_WBST.Location = new Point(30, 236);
            this.inp_WBST.Maximum = 1E+25D;
            this.inp_WBST.Minimum = 0D;
            this.inp_WBST.Name = "inp_WBST";
            this.inp_WBST.Precision = 4;
            this.inp_WBST.Size = new Size(647, 21);
            this.inp_WBST.TabIndex = 41;
            this.inp_WBST.TitleText = "被过滤物质（过滤器）的容积 V";
            this.inp_WBST.UnitText = "m^3";
            this.inp_WBST.Value = "0";
            this.inp_WBST.ValueType = TextBoxValueType.Double;
            // 
            // inp_WBPT
            // 
            this.inp_WBPT.BackColor = Color.Transparent;
            this.inp_WBPT.Cursor = Cursors.Hand;
            this.inp_WBPT.IsScientific = false;
            this.inp_WBPT.Location = new Point(30, 156);
            this.inp_WBPT.Maximum = 1E+25D;
            this.inp_WBPT.Minimum = 0D;
            this.inp_WBPT.Name = "inp_WBPT";
            this.inp_WBPT.Precision = 4;
            this.inp_WBPT.Size = new Size(647, 21);
            this.inp_WBPT.TabIndex = 40;
            this.inp_WBPT.TitleText = "在过滤器中的累积时间 T2";
            this.inp_WBPT.UnitText = "h";
            this.inp_WBPT.Value = "0";
            this.inp_WBPT.ValueType = TextBoxValueType.Double;
            // 
            // inp_WBTF
            // 
            this.inp_WBTF.BackColor = Color.Transparent;
            this.inp_WBTF.Cursor = Cursors.Hand;
            this.inp_WBTF.IsScientific = false;
            this.inp_WBTF.Location = new Point(30, 112);
            this.inp_WBTF.Maximum = 1E+25D;
            this.inp_WBTF.Minimum = 0D;
            this.inp_WBTF.Name = "inp_WBTF";
            this.inp_WBTF.Precision = 4;
            this.inp_WBTF.Size = new Size(647, 25);
            this.inp_WBTF.TabIndex = 39;
            this.inp_WBTF.TitleText = "再循环时，放射性物质进入补充过滤器的流量 D3";
            this.inp_WBTF.UnitText = "m^3/h";
            this.inp_WBTF.Value = "0";
            this.inp_WBTF.ValueType = TextBoxValueType.Double;
            // 
            // inp_WBOF
            // 
            this.inp_WBOF.BackColor = Color.Transparent;
            this.inp_WBOF.Cursor = Cursors.Hand;
            this.inp_WBOF.IsScientific = false;
            this.inp_WBOF.Location = new Point(30, 72);
            this.inp_WBOF.Maximum = 1E+25D;
            this.inp_WBOF.Minimum = 0D;
            this.inp_WBOF.Name = "inp_WBOF";
            this.inp_WBOF.Precision = 4;
            this.inp_WBOF.Size = new Size(647, 21);
            this.inp_WBOF.TabIndex = 38;
            this.inp_WBOF.TitleText = "放射性物质从容器流出的流量 D2";
            this.inp_WBOF.UnitText = "m^3/h";
            this.inp_WBOF.Value = "0";
            this.inp_WBOF.ValueType = TextBoxValueType.Double;
            // 
            // inp_WBPV
            // 
            this.inp_WBPV.BackColor = Color.Transparent;
            this.inp_WBPV.Cursor = Cursors.Hand;
            this.inp_WBPV.IsScientific = false;
            this.inp_WBPV.Location = new Point(30, 32);
            this.inp_WBPV.Maximum = 1E+25D;
            this.inp_WBPV.Minimum = 0D;
            this.inp_WBPV.Name = "inp_WBPV";
            this.inp_WBPV.Precision = 4;
            this.inp_WBPV.Size = new Size(647, 21);
            this.inp_WBPV.TabIndex = 37;
            this.inp_WBPV.TitleText = "容器容积或者连接过滤器的隔室的容积 V";
            this.inp_WBPV.UnitText = "m^3";
            this.inp_WBPV.Value = "0";
            this.inp_WBPV.ValueType = TextBoxValueType.Double;
            // 
            // inp_WBPR
            // 
            this.inp_WBPR.BackColor = Color.Transparent;
            this.inp_WBPR.Cursor = Cursors.Hand;
            this.inp_WBPR.IsScientific = false;
            this.inp_WBPR.Location = new Point(30, 356);
            this.inp_WBPR.Maximum = 1E+25D;
            this.inp_WBPR.Minimum = 0D;
            this.inp_WBPR.Name = "inp_WBPR";
            this.inp_WBPR.Precision = 4;
            this.inp_WBPR.Size = new Size(647, 21);
            this.inp_WBPR.TabIndex = 47;
            this.inp_WBPR.TitleText = "过滤器对氙的吸收系数 C2";
            this.inp_WBPR.UnitText = "";
            this.inp_WBPR.Value = "0";
            this.inp_WBPR.ValueType = TextBoxValueType.Double;
            // 
            // InpPanel_WPF2B
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.Controls.Add(this.inp_WBPR);
            this.Controls.Add(this.inp_WBDR);
            this.Controls.Add(this.inp_WBPF);
            this.Controls.Add(this.inp_WBDT);
            this.Controls.Add(this.inp_WBCT);
            this.Controls.Add(this.inp_WBST);
            this.Controls.Add(this.inp_WBPT);
            this.Controls.Add(this.inp_WBTF);
            this.Controls.Add(this.inp_WBOF);
            this.Controls.Add(this.inp_WBPV);
            this.Name = "InpPanel_WPF2B";
            this.Size = new Size(700, 526);
            this.ResumeLayout(false);
        }
    }
}
