namespace GALNONIA.input.M310.view.inp.liq
{
    partial class InpPanel_M310_liq_para4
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp29 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp28 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp27 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp26 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp25 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp24 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp29);
            this.groupBox1.Controls.Add(this.inp28);
            this.groupBox1.Controls.Add(this.inp27);
            this.groupBox1.Controls.Add(this.inp26);
            this.groupBox1.Controls.Add(this.inp25);
            this.groupBox1.Controls.Add(this.inp24);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数（4）";
            // 
            // inp29
            // 
            this.inp29.BackColor = System.Drawing.Color.Transparent;
            this.inp29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp29.IsScientific = false;
            this.inp29.Location = new System.Drawing.Point(33, 341);
            this.inp29.Maximum = 1E+25D;
            this.inp29.Minimum = 1D;
            this.inp29.Name = "inp29";
            this.inp29.Precision = 4;
            this.inp29.Size = new System.Drawing.Size(661, 21);
            this.inp29.TabIndex = 11;
            this.inp29.TitleText = "废液处理系统对其他核素的去污因子：";
            this.inp29.UnitText = "";
            this.inp29.Value = "";
            this.inp29.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp28
            // 
            this.inp28.BackColor = System.Drawing.Color.Transparent;
            this.inp28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp28.IsScientific = false;
            this.inp28.Location = new System.Drawing.Point(33, 283);
            this.inp28.Maximum = 1E+25D;
            this.inp28.Minimum = 1D;
            this.inp28.Name = "inp28";
            this.inp28.Precision = 4;
            this.inp28.Size = new System.Drawing.Size(661, 21);
            this.inp28.TabIndex = 10;
            this.inp28.TitleText = "废液处理系统对铯的去污因子：";
            this.inp28.UnitText = "";
            this.inp28.Value = "";
            this.inp28.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp27
            // 
            this.inp27.BackColor = System.Drawing.Color.Transparent;
            this.inp27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp27.IsScientific = false;
            this.inp27.Location = new System.Drawing.Point(33, 225);
            this.inp27.Maximum = 1E+25D;
            this.inp27.Minimum = 1D;
            this.inp27.Name = "inp27";
            this.inp27.Precision = 4;
            this.inp27.Size = new System.Drawing.Size(661, 21);
            this.inp27.TabIndex = 9;
            this.inp27.TitleText = "废液处理系统对碘的去污因子：";
            this.inp27.UnitText = "";
            this.inp27.Value = "";
            this.inp27.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp26
            // 
            this.inp26.BackColor = System.Drawing.Color.Transparent;
            this.inp26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp26.IsScientific = false;
            this.inp26.Location = new System.Drawing.Point(33, 167);
            this.inp26.Maximum = 1E+25D;
            this.inp26.Minimum = 0D;
            this.inp26.Name = "inp26";
            this.inp26.Precision = 4;
            this.inp26.Size = new System.Drawing.Size(661, 21);
            this.inp26.TabIndex = 8;
            this.inp26.TitleText = "QPR在废液处理系统中的贮存时间：";
            this.inp26.UnitText = "h";
            this.inp26.Value = "";
            this.inp26.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp25
            // 
            this.inp25.BackColor = System.Drawing.Color.Transparent;
            this.inp25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp25.IsScientific = false;
            this.inp25.Location = new System.Drawing.Point(33, 109);
            this.inp25.Maximum = 1E+25D;
            this.inp25.Minimum = 0D;
            this.inp25.Name = "inp25";
            this.inp25.Precision = 4;
            this.inp25.Size = new System.Drawing.Size(661, 21);
            this.inp25.TabIndex = 7;
            this.inp25.TitleText = "QFL在废液处理系统中的贮存时间：";
            this.inp25.UnitText = "h";
            this.inp25.Value = "";
            this.inp25.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp24
            // 
            this.inp24.BackColor = System.Drawing.Color.Transparent;
            this.inp24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp24.IsScientific = false;
            this.inp24.Location = new System.Drawing.Point(33, 51);
            this.inp24.Maximum = 1E+25D;
            this.inp24.Minimum = 0D;
            this.inp24.Name = "inp24";
            this.inp24.Precision = 4;
            this.inp24.Size = new System.Drawing.Size(661, 21);
            this.inp24.TabIndex = 6;
            this.inp24.TitleText = "QCH在废液处理系统中的贮存时间：";
            this.inp24.UnitText = "h";
            this.inp24.Value = "";
            this.inp24.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // InpPanel_M310_liq_para4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_liq_para4";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp29;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp28;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp27;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp26;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp25;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp24;






    }
}
