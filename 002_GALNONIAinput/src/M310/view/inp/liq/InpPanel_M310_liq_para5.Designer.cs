namespace GALNONIA.input.M310.view.inp.liq
{
    partial class InpPanel_M310_liq_para5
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
            this.inp37 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp36 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp35 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp34 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp33 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp32 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp31 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp30 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp37);
            this.groupBox1.Controls.Add(this.inp36);
            this.groupBox1.Controls.Add(this.inp35);
            this.groupBox1.Controls.Add(this.inp34);
            this.groupBox1.Controls.Add(this.inp33);
            this.groupBox1.Controls.Add(this.inp32);
            this.groupBox1.Controls.Add(this.inp31);
            this.groupBox1.Controls.Add(this.inp30);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数（5）";
            // 
            // inp30
            // 
            this.inp30.BackColor = System.Drawing.Color.Transparent;
            this.inp30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp30.IsScientific = false;
            this.inp30.Location = new System.Drawing.Point(33, 35);
            this.inp30.Maximum = 1E+25D;
            this.inp30.Minimum = 1D;
            this.inp30.Name = "inp30";
            this.inp30.Precision = 4;
            this.inp30.Size = new System.Drawing.Size(661, 21);
            this.inp30.TabIndex = 0;
            this.inp30.TitleText = "废液处理系统其他处理途径的去污因子：";
            this.inp30.UnitText = "";
            this.inp30.Value = "";
            this.inp30.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp31
            // 
            this.inp31.BackColor = System.Drawing.Color.Transparent;
            this.inp31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp31.IsScientific = false;
            this.inp31.Location = new System.Drawing.Point(33, 80);
            this.inp31.Maximum = 1E+25D;
            this.inp31.Minimum = 0D;
            this.inp31.Name = "inp31";
            this.inp31.Precision = 4;
            this.inp31.Size = new System.Drawing.Size(661, 21);
            this.inp31.TabIndex = 1;
            this.inp31.TitleText = "蒸汽发生器排污系统的年排放量：";
            this.inp31.UnitText = "t";
            this.inp31.Value = "";
            this.inp31.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp32
            // 
            this.inp32.BackColor = System.Drawing.Color.Transparent;
            this.inp32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp32.IsScientific = false;
            this.inp32.Location = new System.Drawing.Point(33, 125);
            this.inp32.Maximum = 1E+25D;
            this.inp32.Minimum = 0D;
            this.inp32.Name = "inp32";
            this.inp32.Precision = 4;
            this.inp32.Size = new System.Drawing.Size(661, 21);
            this.inp32.TabIndex = 2;
            this.inp32.TitleText = "二回路系统泄漏的年排放量：";
            this.inp32.UnitText = "t";
            this.inp32.Value = "";
            this.inp32.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp33
            // 
            this.inp33.BackColor = System.Drawing.Color.Transparent;
            this.inp33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp33.IsScientific = false;
            this.inp33.Location = new System.Drawing.Point(33, 170);
            this.inp33.Maximum = 1E+25D;
            this.inp33.Minimum = 0D;
            this.inp33.Name = "inp33";
            this.inp33.Precision = 4;
            this.inp33.Size = new System.Drawing.Size(661, 21);
            this.inp33.TabIndex = 3;
            this.inp33.TitleText = "一台蒸汽发生器中水的质量：";
            this.inp33.UnitText = "t";
            this.inp33.Value = "";
            this.inp33.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp34
            // 
            this.inp34.BackColor = System.Drawing.Color.Transparent;
            this.inp34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp34.IsScientific = false;
            this.inp34.Location = new System.Drawing.Point(33, 215);
            this.inp34.Maximum = 1E+25D;
            this.inp34.Minimum = 0D;
            this.inp34.Name = "inp34";
            this.inp34.Precision = 4;
            this.inp34.Size = new System.Drawing.Size(661, 21);
            this.inp34.TabIndex = 4;
            this.inp34.TitleText = "蒸汽的水汽比：";
            this.inp34.UnitText = "";
            this.inp34.Value = "";
            this.inp34.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp35
            // 
            this.inp35.BackColor = System.Drawing.Color.Transparent;
            this.inp35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp35.IsScientific = false;
            this.inp35.Location = new System.Drawing.Point(33, 260);
            this.inp35.Maximum = 1E+25D;
            this.inp35.Minimum = 0D;
            this.inp35.Name = "inp35";
            this.inp35.Precision = 4;
            this.inp35.Size = new System.Drawing.Size(661, 21);
            this.inp35.TabIndex = 5;
            this.inp35.TitleText = "一回路至二回路泄漏率变化系数：";
            this.inp35.UnitText = "t/h^2";
            this.inp35.Value = "";
            this.inp35.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp36
            // 
            this.inp36.BackColor = System.Drawing.Color.Transparent;
            this.inp36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp36.IsScientific = false;
            this.inp36.Location = new System.Drawing.Point(33, 305);
            this.inp36.Maximum = 1E+25D;
            this.inp36.Minimum = 0D;
            this.inp36.Name = "inp36";
            this.inp36.Precision = 4;
            this.inp36.Size = new System.Drawing.Size(661, 21);
            this.inp36.TabIndex = 6;
            this.inp36.TitleText = "一回路至二回路泄漏率：";
            this.inp36.UnitText = "t/h";
            this.inp36.Value = "";
            this.inp36.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp37
            // 
            this.inp37.BackColor = System.Drawing.Color.Transparent;
            this.inp37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp37.IsScientific = false;
            this.inp37.Location = new System.Drawing.Point(33, 350);
            this.inp37.Maximum = 1E+25D;
            this.inp37.Minimum = 0D;
            this.inp37.Name = "inp37";
            this.inp37.Precision = 4;
            this.inp37.Size = new System.Drawing.Size(661, 21);
            this.inp37.TabIndex = 7;
            this.inp37.TitleText = "一回路至二回路泄漏时间：";
            this.inp37.UnitText = "h";
            this.inp37.Value = "";
            this.inp37.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // InpPanel_M310_liq_para5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_liq_para5";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp30;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp31;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp32;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp33;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp34;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp35;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp36;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp37;
    }
}
