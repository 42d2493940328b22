using ControlDll.CustomTextBoxGroup;
using GALNONIA.input.DORAST.info;
using System;

namespace GALNONIA.input.DORAST.view.inp.device {
    public class InpPanel_SCS1A : InpPanel_Device {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        public CustomTextTableGroup inp_BDD;
        public CustomTextTableGroup inp_LSR;
        public CustomTextTableGroup inp_BWR;

        private System.ComponentModel.IContainer components = null;

        public InpPanel_SCS1A() {
            InitializeComponent();
        }

        public InpPanel_SCS1A( Device_SCS1A device ) : base( device ) {
            InitializeComponent();
            InitExtraInfo( device );
            InitInfo( this.Controls );
        }

        public void InitExtraInfo( Device_SCS1A device ) {
            this.inp_BWR.InpNum = 3;
            this.inp_LSR.InpNum = 3;

            this.inp_BDD.InpNum = device.EGN;
            this.inp_CDD.InpNum = device.EGN;

        }

        private void inp_BDD_Load( object sender, EventArgs e ) {

        }

        private void inp_LSR_Load( object sender, EventArgs e ) {

        }

        private void inp_BWR_Load( object sender, EventArgs e ) {

        }

        private void inp_DCT_Load( object sender, EventArgs e ) {

        }

        private void inp_CMT_Load( object sender, EventArgs e ) {

        }

        private void inp_PCD_Load( object sender, EventArgs e ) {

        }

        private void inp_CDF_Load( object sender, EventArgs e ) {

        }

        private void inp_BDF_Load( object sender, EventArgs e ) {

        }

        private void inp_PTSLF_Load( object sender, EventArgs e ) {

        }

        private void inp_TSF_Load( object sender, EventArgs e ) {

        }

        private void inp_SGWM_Load( object sender, EventArgs e ) {

        }

        private void inp_CDD_Load( object sender, EventArgs e ) {

        }

        private void inp_BDD_Load_1( object sender, EventArgs e ) {

        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing ) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.inp_CDD = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_BDD = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_LSR = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_BWR = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_DCT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_CMT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_PCD = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_CDF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_BDF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_PTSLF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_TSF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_SGWM = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.SuspendLayout();
            // 
            // inp_CDD
            // 
            this.inp_CDD.ErrorText = "输入数据的数量应等于0。";
            this.inp_CDD.HasError = true;
            this.inp_CDD.InpNum = 0;
            this.inp_CDD.IsScientific = false;
            this.inp_CDD.Location = new System.Drawing.Point( 30, 584 );
            this.inp_CDD.Maximum = 99999D;
            this.inp_CDD.Minimum = 0D;
            this.inp_CDD.Name = "inp_CDD";
            this.inp_CDD.Precision = 4;
            this.inp_CDD.Size = new System.Drawing.Size( 652, 101 );
            this.inp_CDD.TabIndex = 38;
            this.inp_CDD.TitleText = "冷凝净化系统，各组核素的沉积净化系数 E1.E2.E3.E4.E5.E6";
            this.inp_CDD.Value = "";
            this.inp_CDD.Load += new System.EventHandler( this.inp_CDD_Load );
            // 
            // inp_BDD
            // 
            this.inp_BDD.ErrorText = "输入数据的数量应等于0。";
            this.inp_BDD.HasError = true;
            this.inp_BDD.InpNum = 0;
            this.inp_BDD.IsScientific = false;
            this.inp_BDD.Location = new System.Drawing.Point( 30, 477 );
            this.inp_BDD.Maximum = 99999D;
            this.inp_BDD.Minimum = 0D;
            this.inp_BDD.Name = "inp_BDD";
            this.inp_BDD.Precision = 4;
            this.inp_BDD.Size = new System.Drawing.Size( 652, 101 );
            this.inp_BDD.TabIndex = 37;
            this.inp_BDD.TitleText = "水净化系统，各组放射性核素的沉积净化系数 K1.K2.K3.K4.K5.K6";
            this.inp_BDD.Value = "";
            this.inp_BDD.Load += new System.EventHandler( this.inp_BDD_Load_1 );
            // 
            // inp_LSR
            // 
            this.inp_LSR.ErrorText = "输入数据的数量应等于0。";
            this.inp_LSR.HasError = true;
            this.inp_LSR.InpNum = 0;
            this.inp_LSR.IsScientific = false;
            this.inp_LSR.Location = new System.Drawing.Point( 30, 368 );
            this.inp_LSR.Maximum = 99999D;
            this.inp_LSR.Minimum = 0D;
            this.inp_LSR.Name = "inp_LSR";
            this.inp_LSR.Precision = 4;
            this.inp_LSR.Size = new System.Drawing.Size( 652, 103 );
            this.inp_LSR.TabIndex = 36;
            this.inp_LSR.TitleText = "放射性物质到活蒸汽的输出系数 S1.S2.S3";
            this.inp_LSR.Value = "";
            this.inp_LSR.Load += new System.EventHandler( this.inp_LSR_Load );
            // 
            // inp_BWR
            // 
            this.inp_BWR.ErrorText = "输入数据的数量应等于0。";
            this.inp_BWR.HasError = true;
            this.inp_BWR.InpNum = 0;
            this.inp_BWR.IsScientific = false;
            this.inp_BWR.Location = new System.Drawing.Point( 30, 255 );
            this.inp_BWR.Maximum = 99999D;
            this.inp_BWR.Minimum = 0D;
            this.inp_BWR.Name = "inp_BWR";
            this.inp_BWR.Precision = 4;
            this.inp_BWR.Size = new System.Drawing.Size( 652, 107 );
            this.inp_BWR.TabIndex = 35;
            this.inp_BWR.TitleText = "放射性物质到锅炉水的输出系数 C1.C2.C3";
            this.inp_BWR.Value = "";
            this.inp_BWR.Load += new System.EventHandler( this.inp_BWR_Load );
            // 
            // inp_DCT
            // 
            this.inp_DCT.BackColor = System.Drawing.Color.Transparent;
            this.inp_DCT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_DCT.IsScientific = false;
            this.inp_DCT.Location = new System.Drawing.Point( 30, 201 );
            this.inp_DCT.Maximum = 1E+25;
            this.inp_DCT.Minimum = 0D;
            this.inp_DCT.Name = "inp_DCT";
            this.inp_DCT.Precision = 4;
            this.inp_DCT.Size = new System.Drawing.Size( 652, 21 );
            this.inp_DCT.TabIndex = 34;
            this.inp_DCT.TitleText = "发电机组以功率运行的时间 t2";
            this.inp_DCT.UnitText = "h";
            this.inp_DCT.Value = "0";
            this.inp_DCT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Number;
            this.inp_DCT.Load += new System.EventHandler( this.inp_DCT_Load );
            // 
            // inp_CMT
            // 
            this.inp_CMT.BackColor = System.Drawing.Color.Transparent;
            this.inp_CMT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_CMT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.inp_CMT.IsScientific = false;
            this.inp_CMT.Location = new System.Drawing.Point( 30, 228 );
            this.inp_CMT.Maximum = 1E+25;
            this.inp_CMT.Minimum = 0D;
            this.inp_CMT.Name = "inp_CMT";
            this.inp_CMT.Precision = 4;
            this.inp_CMT.Size = new System.Drawing.Size( 652, 21 );
            this.inp_CMT.TabIndex = 33;
            this.inp_CMT.TitleText = "发电机组停堆后时间 t2";
            this.inp_CMT.UnitText = "h";
            this.inp_CMT.Value = "0";
            this.inp_CMT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Number;
            this.inp_CMT.Load += new System.EventHandler( this.inp_CMT_Load );
            // 
            // inp_PCD
            // 
            this.inp_PCD.BackColor = System.Drawing.Color.Transparent;
            this.inp_PCD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_PCD.IsScientific = false;
            this.inp_PCD.Location = new System.Drawing.Point( 30, 174 );
            this.inp_PCD.Maximum = 1E+25;
            this.inp_PCD.Minimum = 0D;
            this.inp_PCD.Name = "inp_PCD";
            this.inp_PCD.Precision = 4;
            this.inp_PCD.Size = new System.Drawing.Size( 649, 21 );
            this.inp_PCD.TabIndex = 32;
            this.inp_PCD.TitleText = "一回路冷却剂的密度 ρ1";
            this.inp_PCD.UnitText = "t/m^3";
            this.inp_PCD.Value = "0";
            this.inp_PCD.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Number;
            this.inp_PCD.Load += new System.EventHandler( this.inp_PCD_Load );
            // 
            // inp_CDF
            // 
            this.inp_CDF.BackColor = System.Drawing.Color.Transparent;
            this.inp_CDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_CDF.IsScientific = false;
            this.inp_CDF.Location = new System.Drawing.Point( 30, 147 );
            this.inp_CDF.Maximum = 1E+25;
            this.inp_CDF.Minimum = 0D;
            this.inp_CDF.Name = "inp_CDF";
            this.inp_CDF.Precision = 4;
            this.inp_CDF.Size = new System.Drawing.Size( 649, 21 );
            this.inp_CDF.TabIndex = 31;
            this.inp_CDF.TitleText = "冷凝净化过滤器的流量 D3";
            this.inp_CDF.UnitText = "t/h";
            this.inp_CDF.Value = "0";
            this.inp_CDF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Number;
            this.inp_CDF.Load += new System.EventHandler( this.inp_CDF_Load );
            // 
            // inp_BDF
            // 
            this.inp_BDF.BackColor = System.Drawing.Color.Transparent;
            this.inp_BDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_BDF.IsScientific = false;
            this.inp_BDF.Location = new System.Drawing.Point( 30, 120 );
            this.inp_BDF.Maximum = 1E+25;
            this.inp_BDF.Minimum = 0D;
            this.inp_BDF.Name = "inp_BDF";
            this.inp_BDF.Precision = 4;
            this.inp_BDF.Size = new System.Drawing.Size( 649, 21 );
            this.inp_BDF.TabIndex = 30;
            this.inp_BDF.TitleText = "排污水净化过滤器的流量 D2";
            this.inp_BDF.UnitText = "t/h";
            this.inp_BDF.Value = "0";
            this.inp_BDF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Number;
            this.inp_BDF.Load += new System.EventHandler( this.inp_BDF_Load );
            // 
            // inp_PTSLF
            // 
            this.inp_PTSLF.BackColor = System.Drawing.Color.Transparent;
            this.inp_PTSLF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_PTSLF.IsScientific = false;
            this.inp_PTSLF.Location = new System.Drawing.Point( 30, 93 );
            this.inp_PTSLF.Maximum = 1E+25;
            this.inp_PTSLF.Minimum = 0D;
            this.inp_PTSLF.Name = "inp_PTSLF";
            this.inp_PTSLF.Precision = 4;
            this.inp_PTSLF.Size = new System.Drawing.Size( 649, 21 );
            this.inp_PTSLF.TabIndex = 29;
            this.inp_PTSLF.TitleText = "一回路向二回路的泄漏流量 D1";
            this.inp_PTSLF.UnitText = "t/h";
            this.inp_PTSLF.Value = "0";
            this.inp_PTSLF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Number;
            this.inp_PTSLF.Load += new System.EventHandler( this.inp_PTSLF_Load );
            // 
            // inp_TSF
            // 
            this.inp_TSF.BackColor = System.Drawing.Color.Transparent;
            this.inp_TSF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TSF.IsScientific = false;
            this.inp_TSF.Location = new System.Drawing.Point( 30, 66 );
            this.inp_TSF.Maximum = 1E+25;
            this.inp_TSF.Minimum = 0D;
            this.inp_TSF.Name = "inp_TSF";
            this.inp_TSF.Precision = 4;
            this.inp_TSF.Size = new System.Drawing.Size( 649, 21 );
            this.inp_TSF.TabIndex = 28;
            this.inp_TSF.TitleText = "进入汽轮机的蒸汽流量 G";
            this.inp_TSF.UnitText = "t/h";
            this.inp_TSF.Value = "0";
            this.inp_TSF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Number;
            this.inp_TSF.Load += new System.EventHandler( this.inp_TSF_Load );
            // 
            // inp_SGWM
            // 
            this.inp_SGWM.BackColor = System.Drawing.Color.Transparent;
            this.inp_SGWM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_SGWM.IsScientific = false;
            this.inp_SGWM.Location = new System.Drawing.Point( 30, 39 );
            this.inp_SGWM.Maximum = 1E+25;
            this.inp_SGWM.Minimum = 0D;
            this.inp_SGWM.Name = "inp_SGWM";
            this.inp_SGWM.Precision = 4;
            this.inp_SGWM.Size = new System.Drawing.Size( 649, 21 );
            this.inp_SGWM.TabIndex = 27;
            this.inp_SGWM.TitleText = "蒸汽发生器水的质量 M";
            this.inp_SGWM.UnitText = "t";
            this.inp_SGWM.Value = "0";
            this.inp_SGWM.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Number;
            this.inp_SGWM.Load += new System.EventHandler( this.inp_SGWM_Load );
            // 
            // InpPanel_SCS1A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.Controls.Add( this.inp_CDD );
            this.Controls.Add( this.inp_BDD );
            this.Controls.Add( this.inp_LSR );
            this.Controls.Add( this.inp_BWR );
            this.Controls.Add( this.inp_DCT );
            this.Controls.Add( this.inp_CMT );
            this.Controls.Add( this.inp_PCD );
            this.Controls.Add( this.inp_CDF );
            this.Controls.Add( this.inp_BDF );
            this.Controls.Add( this.inp_PTSLF );
            this.Controls.Add( this.inp_TSF );
            this.Controls.Add( this.inp_SGWM );
            this.Name = "InpPanel_SCS1A";
            this.Size = new System.Drawing.Size( 700, 708 );
            this.ResumeLayout( false );

        }

        #endregion

        private CustomTextBoxGroup inp_DCT;
        private CustomTextBoxGroup inp_CMT;
        private CustomTextBoxGroup inp_PCD;
        private CustomTextBoxGroup inp_CDF;
        private CustomTextBoxGroup inp_BDF;
        private CustomTextBoxGroup inp_PTSLF;
        private CustomTextBoxGroup inp_TSF;
        private CustomTextBoxGroup inp_SGWM;
        public CustomTextTableGroup inp_CDD;
    }
}
