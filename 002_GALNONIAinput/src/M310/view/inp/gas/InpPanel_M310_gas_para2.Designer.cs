namespace GALNONIA.input.M310.view.inp.gas
{
    partial class InpPanel_M310_gas_para2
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
            this.inp12 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp11 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp10 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp9 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp8 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp7 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp12);
            this.groupBox1.Controls.Add(this.inp11);
            this.groupBox1.Controls.Add(this.inp10);
            this.groupBox1.Controls.Add(this.inp9);
            this.groupBox1.Controls.Add(this.inp8);
            this.groupBox1.Controls.Add(this.inp7);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(2)";
            // 
            // inp12
            // 
            this.inp12.BackColor = System.Drawing.Color.Transparent;
            this.inp12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp12.IsScientific = false;
            this.inp12.Location = new System.Drawing.Point(33, 341);
            this.inp12.Maximum = 1E+25;
            this.inp12.Minimum = 0;
            this.inp12.Name = "inp12";
            this.inp12.Precision = 4;
            this.inp12.Size = new System.Drawing.Size(650, 21);
            this.inp12.TabIndex = 11;
            this.inp12.TitleText = "内过滤系统的时间常数（带碘捕集器）：";
            this.inp12.UnitText = "1/h";
            this.inp12.Value = "";
            this.inp12.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp11
            // 
            this.inp11.BackColor = System.Drawing.Color.Transparent;
            this.inp11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp11.IsScientific = false;
            this.inp11.Location = new System.Drawing.Point(33, 280);
            this.inp11.Maximum = 1E+25;
            this.inp11.Minimum = 0;
            this.inp11.Name = "inp11";
            this.inp11.Precision = 4;
            this.inp11.Size = new System.Drawing.Size(650, 21);
            this.inp11.TabIndex = 10;
            this.inp11.TitleText = "废气处理系统贮存罐的泄漏率：";
            this.inp11.UnitText = "t/h";
            this.inp11.Value = "";
            this.inp11.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp10
            // 
            this.inp10.BackColor = System.Drawing.Color.Transparent;
            this.inp10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp10.IsScientific = false;
            this.inp10.Location = new System.Drawing.Point(33, 219);
            this.inp10.Maximum = 1E+25;
            this.inp10.Minimum = 0;
            this.inp10.Name = "inp10";
            this.inp10.Precision = 4;
            this.inp10.Size = new System.Drawing.Size(650, 21);
            this.inp10.TabIndex = 9;
            this.inp10.TitleText = "气态流出物在贮存罐中的贮存时间：";
            this.inp10.UnitText = "h";
            this.inp10.Value = "";
            this.inp10.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp9
            // 
            this.inp9.BackColor = System.Drawing.Color.Transparent;
            this.inp9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp9.IsScientific = false;
            this.inp9.Location = new System.Drawing.Point(33, 158);
            this.inp9.Maximum = 1E+25;
            this.inp9.Minimum = 0;
            this.inp9.Name = "inp9";
            this.inp9.Precision = 4;
            this.inp9.Size = new System.Drawing.Size(650, 21);
            this.inp9.TabIndex = 8;
            this.inp9.TitleText = "废气处理系统贮存罐的充满时间：";
            this.inp9.UnitText = "h";
            this.inp9.Value = "";
            this.inp9.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp8
            // 
            this.inp8.BackColor = System.Drawing.Color.Transparent;
            this.inp8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp8.IsScientific = false;
            this.inp8.Location = new System.Drawing.Point(33, 97);
            this.inp8.Maximum = 1E+25;
            this.inp8.Minimum = 0;
            this.inp8.Name = "inp8";
            this.inp8.Precision = 4;
            this.inp8.Size = new System.Drawing.Size(650, 21);
            this.inp8.TabIndex = 7;
            this.inp8.TitleText = "硼回收系统脱气器中碘的汽水分配因子：";
            this.inp8.UnitText = "";
            this.inp8.Value = "";
            this.inp8.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp7
            // 
            this.inp7.BackColor = System.Drawing.Color.Transparent;
            this.inp7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp7.IsScientific = false;
            this.inp7.Location = new System.Drawing.Point(33, 36);
            this.inp7.Maximum = 1E+25;
            this.inp7.Minimum = 1;
            this.inp7.Name = "inp7";
            this.inp7.Precision = 4;
            this.inp7.Size = new System.Drawing.Size(650, 21);
            this.inp7.TabIndex = 6;
            this.inp7.TitleText = "硼回收系统除盐器/化容系统碘的去污因子：";
            this.inp7.UnitText = "";
            this.inp7.Value = "";
            this.inp7.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // InpPanel_M310_gas_para2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_gas_para2";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp12;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp11;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp10;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp9;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp8;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp7;


    }
}
