namespace GALNONIA.input.DORAST.view.inp.device
{
    partial class InpPanel_GPFB
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.inp_TAF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_GFV = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_GIF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_SRX = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_SRK = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.SuspendLayout();
            // 
            // inp_TAF
            // 
            this.inp_TAF.BackColor = System.Drawing.Color.Transparent;
            this.inp_TAF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TAF.IsScientific = false;
            this.inp_TAF.Location = new System.Drawing.Point(30, 34);
            this.inp_TAF.Maximum = 1E+25D;
            this.inp_TAF.Minimum = 0D;
            this.inp_TAF.Name = "inp_TAF";
            this.inp_TAF.Precision = 4;
            this.inp_TAF.Size = new System.Drawing.Size(655, 21);
            this.inp_TAF.TabIndex = 2;
            this.inp_TAF.TitleText = "进入通风管的空气总流量 D1";
            this.inp_TAF.UnitText = "m^3/h";
            this.inp_TAF.Value = "0";
            this.inp_TAF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            this.inp_TAF.Load += new System.EventHandler(this.inp_TAF_Load);
            // 
            // inp_GFV
            // 
            this.inp_GFV.BackColor = System.Drawing.Color.Transparent;
            this.inp_GFV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_GFV.IsScientific = false;
            this.inp_GFV.Location = new System.Drawing.Point(30, 89);
            this.inp_GFV.Maximum = 1E+25D;
            this.inp_GFV.Minimum = 0D;
            this.inp_GFV.Name = "inp_GFV";
            this.inp_GFV.Precision = 4;
            this.inp_GFV.Size = new System.Drawing.Size(655, 21);
            this.inp_GFV.TabIndex = 3;
            this.inp_GFV.TitleText = "被过滤物质（过滤器）的容积 V";
            this.inp_GFV.UnitText = "m^3";
            this.inp_GFV.Value = "0";
            this.inp_GFV.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            this.inp_GFV.Load += new System.EventHandler(this.inp_GFV_Load);
            // 
            // inp_GIF
            // 
            this.inp_GIF.BackColor = System.Drawing.Color.Transparent;
            this.inp_GIF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_GIF.IsScientific = false;
            this.inp_GIF.Location = new System.Drawing.Point(30, 144);
            this.inp_GIF.Maximum = 1E+25D;
            this.inp_GIF.Minimum = 0D;
            this.inp_GIF.Name = "inp_GIF";
            this.inp_GIF.Precision = 4;
            this.inp_GIF.Size = new System.Drawing.Size(655, 21);
            this.inp_GIF.TabIndex = 4;
            this.inp_GIF.TitleText = "放射性物质进入系统第一个过滤器的流速 D1";
            this.inp_GIF.UnitText = "m^3/h";
            this.inp_GIF.Value = "0";
            this.inp_GIF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            this.inp_GIF.Load += new System.EventHandler(this.inp_GIF_Load);
            // 
            // inp_SRX
            // 
            this.inp_SRX.BackColor = System.Drawing.Color.Transparent;
            this.inp_SRX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_SRX.IsScientific = false;
            this.inp_SRX.Location = new System.Drawing.Point(30, 254);
            this.inp_SRX.Maximum = 1E+25D;
            this.inp_SRX.Minimum = 0D;
            this.inp_SRX.Name = "inp_SRX";
            this.inp_SRX.Precision = 4;
            this.inp_SRX.Size = new System.Drawing.Size(655, 21);
            this.inp_SRX.TabIndex = 5;
            this.inp_SRX.TitleText = "第1个过滤器氙的吸收系数 C2";
            this.inp_SRX.UnitText = "";
            this.inp_SRX.Value = "0";
            this.inp_SRX.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            this.inp_SRX.Load += new System.EventHandler(this.inp_SRX_Load);
            // 
            // inp_SRK
            // 
            this.inp_SRK.BackColor = System.Drawing.Color.Transparent;
            this.inp_SRK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_SRK.IsScientific = false;
            this.inp_SRK.Location = new System.Drawing.Point(30, 199);
            this.inp_SRK.Maximum = 1E+25D;
            this.inp_SRK.Minimum = 0D;
            this.inp_SRK.Name = "inp_SRK";
            this.inp_SRK.Precision = 4;
            this.inp_SRK.Size = new System.Drawing.Size(655, 21);
            this.inp_SRK.TabIndex = 6;
            this.inp_SRK.TitleText = "第1个过滤器氪的吸收系数 C1";
            this.inp_SRK.UnitText = "";
            this.inp_SRK.Value = "0";
            this.inp_SRK.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            this.inp_SRK.Load += new System.EventHandler(this.inp_SRK_Load);
            // 
            // InpPanel_GPFB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.inp_SRK);
            this.Controls.Add(this.inp_SRX);
            this.Controls.Add(this.inp_GIF);
            this.Controls.Add(this.inp_GFV);
            this.Controls.Add(this.inp_TAF);
            this.Name = "InpPanel_GPFB";
            this.ResumeLayout(false);

        }

        #endregion

        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_TAF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_GFV;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_GIF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_SRX;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_SRK;
    }
}
