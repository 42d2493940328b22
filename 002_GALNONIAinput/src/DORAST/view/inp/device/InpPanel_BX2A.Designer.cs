using ControlDll.CustomTextBoxGroup;

namespace GALNONIA.input.DORAST.view.inp.device
{
    public class InpPanel_BX2A : InpPanel_Device
    {
        public CustomTextTableGroup inp_OAR;
        private CustomTextBoxGroup inp_CMT;
        private CustomTextBoxGroup inp_BTF;
        private CustomTextBoxGroup inp_RF;
        private CustomTextBoxGroup inp_EF;
        private CustomTextBoxGroup inp_LTBF;
        private CustomTextBoxGroup inp_BV;
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public InpPanel_BX2A()
        {
            InitializeComponent();
        }

        public InpPanel_BX2A(input.DORAST.info.Device_BX2A device)
            : base(device)
        {
            InitializeComponent();
            this.InitExtraInfo(device);
            this.InitInfo(this.Controls);
        }

        public void InitExtraInfo(input.DORAST.info.Device_BX2A device)
        {
            this.inp_OAR.InpNum = 3;
        }


        private void inp_CMT_Load(object sender, System.EventArgs e)
        {
            
        }

        private void inp_BTF_Load(object sender, System.EventArgs e)
        {
            
        }

        private void inp_RF_Load(object sender, System.EventArgs e)
        {
            
        }

        private void inp_EF_Load(object sender, System.EventArgs e)
        {
            
        }

        private void inp_LTBF_Load(object sender, System.EventArgs e)
        {
            
        }

        private void inp_BV_Load(object sender, System.EventArgs e)
        {
            
        }

        private void inp_OAR_Load(object sender, System.EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.inp_OAR = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_CMT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_BTF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_RF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_EF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_LTBF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_BV = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.SuspendLayout();
            // 
            // inp_OAR
            // 
            this.inp_OAR.ErrorText = "输入数据的数量应等于0。";
            this.inp_OAR.HasError = true;
            this.inp_OAR.InpNum = 0;
            this.inp_OAR.IsScientific = false;
            this.inp_OAR.Location = new System.Drawing.Point(30, 251);
            this.inp_OAR.Maximum = 99999D;
            this.inp_OAR.Minimum = 0D;
            this.inp_OAR.Name = "inp_OAR";
            this.inp_OAR.Precision = 4;
            this.inp_OAR.Size = new System.Drawing.Size(656, 100);
            this.inp_OAR.TabIndex = 20;
            this.inp_OAR.TitleText = "各种元素从冷却剂到隔室空气的输出系数 K1.K2.K3";
            this.inp_OAR.Value = "";
            this.inp_OAR.Load += new System.EventHandler(this.inp_OAR_Load);
            // 
            // inp_CMT
            // 
            this.inp_CMT.BackColor = System.Drawing.Color.Transparent;
            this.inp_CMT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_CMT.IsScientific = false;
            this.inp_CMT.Location = new System.Drawing.Point(30, 214);
            this.inp_CMT.Maximum = 1E+25D;
            this.inp_CMT.Minimum = 0D;
            this.inp_CMT.Name = "inp_CMT";
            this.inp_CMT.Precision = 4;
            this.inp_CMT.Size = new System.Drawing.Size(656, 21);
            this.inp_CMT.TabIndex = 19;
            this.inp_CMT.TitleText = "活度积累时间 t1";
            this.inp_CMT.UnitText = "h";
            this.inp_CMT.Value = "0";
            this.inp_CMT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.正浮点数;
            this.inp_CMT.Load += new System.EventHandler(this.inp_CMT_Load);
            // 
            // inp_BTF
            // 
            this.inp_BTF.BackColor = System.Drawing.Color.Transparent;
            this.inp_BTF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_BTF.IsScientific = false;
            this.inp_BTF.Location = new System.Drawing.Point(30, 177);
            this.inp_BTF.Maximum = 1E+25D;
            this.inp_BTF.Minimum = 0D;
            this.inp_BTF.Name = "inp_BTF";
            this.inp_BTF.Precision = 4;
            this.inp_BTF.Size = new System.Drawing.Size(656, 21);
            this.inp_BTF.TabIndex = 18;
            this.inp_BTF.TitleText = "从隔室送到再循环系统的空气的相对流量 C";
            this.inp_BTF.UnitText = "m^3/h";
            this.inp_BTF.Value = "0";
            this.inp_BTF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.正浮点数;
            this.inp_BTF.Load += new System.EventHandler(this.inp_BTF_Load);
            // 
            // inp_RF
            // 
            this.inp_RF.BackColor = System.Drawing.Color.Transparent;
            this.inp_RF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_RF.IsScientific = false;
            this.inp_RF.Location = new System.Drawing.Point(30, 140);
            this.inp_RF.Maximum = 1E+25D;
            this.inp_RF.Minimum = 0D;
            this.inp_RF.Name = "inp_RF";
            this.inp_RF.Precision = 4;
            this.inp_RF.Size = new System.Drawing.Size(656, 31);
            this.inp_RF.TabIndex = 17;
            this.inp_RF.TitleText = "隔室1空气排到有过滤器的再循环通风系统的流量 D3";
            this.inp_RF.UnitText = "m^3/h";
            this.inp_RF.Value = "0";
            this.inp_RF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.正浮点数;
            this.inp_RF.Load += new System.EventHandler(this.inp_RF_Load);
            // 
            // inp_EF
            // 
            this.inp_EF.BackColor = System.Drawing.Color.Transparent;
            this.inp_EF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_EF.IsScientific = false;
            this.inp_EF.Location = new System.Drawing.Point(30, 103);
            this.inp_EF.Maximum = 1E+25D;
            this.inp_EF.Minimum = 0D;
            this.inp_EF.Name = "inp_EF";
            this.inp_EF.Precision = 4;
            this.inp_EF.Size = new System.Drawing.Size(656, 21);
            this.inp_EF.TabIndex = 16;
            this.inp_EF.TitleText = "隔室1空气排到通风系统的流量 D2";
            this.inp_EF.UnitText = "m^3/h";
            this.inp_EF.Value = "0";
            this.inp_EF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.正浮点数;
            this.inp_EF.Load += new System.EventHandler(this.inp_EF_Load);
            // 
            // inp_LTBF
            // 
            this.inp_LTBF.BackColor = System.Drawing.Color.Transparent;
            this.inp_LTBF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_LTBF.IsScientific = false;
            this.inp_LTBF.Location = new System.Drawing.Point(30, 66);
            this.inp_LTBF.Maximum = 1E+25D;
            this.inp_LTBF.Minimum = 0D;
            this.inp_LTBF.Name = "inp_LTBF";
            this.inp_LTBF.Precision = 4;
            this.inp_LTBF.Size = new System.Drawing.Size(656, 21);
            this.inp_LTBF.TabIndex = 15;
            this.inp_LTBF.TitleText = "放射性物质泄漏到隔室1的流量D1";
            this.inp_LTBF.UnitText = "m^3/h";
            this.inp_LTBF.Value = "0";
            this.inp_LTBF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.正浮点数;
            this.inp_LTBF.Load += new System.EventHandler(this.inp_LTBF_Load);
            // 
            // inp_BV
            // 
            this.inp_BV.BackColor = System.Drawing.Color.Transparent;
            this.inp_BV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_BV.IsScientific = false;
            this.inp_BV.Location = new System.Drawing.Point(30, 29);
            this.inp_BV.Maximum = 1E+25D;
            this.inp_BV.Minimum = 0D;
            this.inp_BV.Name = "inp_BV";
            this.inp_BV.Precision = 4;
            this.inp_BV.Size = new System.Drawing.Size(656, 21);
            this.inp_BV.TabIndex = 14;
            this.inp_BV.TitleText = "隔室容积 V";
            this.inp_BV.UnitText = "m^3";
            this.inp_BV.Value = "0";
            this.inp_BV.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.正浮点数;
            this.inp_BV.Load += new System.EventHandler(this.inp_BV_Load);
            // 
            // InpPanel_BX2A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.inp_OAR);
            this.Controls.Add(this.inp_CMT);
            this.Controls.Add(this.inp_BTF);
            this.Controls.Add(this.inp_RF);
            this.Controls.Add(this.inp_EF);
            this.Controls.Add(this.inp_LTBF);
            this.Controls.Add(this.inp_BV);
            this.Name = "InpPanel_BX2A";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
