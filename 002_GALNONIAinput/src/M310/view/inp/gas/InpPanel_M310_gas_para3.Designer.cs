namespace GALNONIA.input.M310.view.inp.gas
{
    partial class InpPanel_M310_gas_para3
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
            this.inp18 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp17 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp16 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp15 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp14 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp13 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp18);
            this.groupBox1.Controls.Add(this.inp17);
            this.groupBox1.Controls.Add(this.inp16);
            this.groupBox1.Controls.Add(this.inp15);
            this.groupBox1.Controls.Add(this.inp14);
            this.groupBox1.Controls.Add(this.inp13);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数（3）";
            // 
            // inp18
            // 
            this.inp18.BackColor = System.Drawing.Color.Transparent;
            this.inp18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp18.IsScientific = false;
            this.inp18.Location = new System.Drawing.Point(33, 339);
            this.inp18.Maximum = 1E+25;
            this.inp18.Minimum = 1;
            this.inp18.Name = "inp18";
            this.inp18.Precision = 4;
            this.inp18.Size = new System.Drawing.Size(651, 21);
            this.inp18.TabIndex = 11;
            this.inp18.TitleText = "反应堆厂房通风系统中碘的去污因子：";
            this.inp18.UnitText = "";
            this.inp18.Value = "";
            this.inp18.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp17
            // 
            this.inp17.BackColor = System.Drawing.Color.Transparent;
            this.inp17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp17.IsScientific = false;
            this.inp17.Location = new System.Drawing.Point(33, 278);
            this.inp17.Maximum = 1E+25;
            this.inp17.Minimum = 0;
            this.inp17.Name = "inp17";
            this.inp17.Precision = 4;
            this.inp17.Size = new System.Drawing.Size(651, 21);
            this.inp17.TabIndex = 10;
            this.inp17.TitleText = "反应堆厂房中碘的汽水分配因子：";
            this.inp17.UnitText = "";
            this.inp17.Value = "";
            this.inp17.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp16
            // 
            this.inp16.BackColor = System.Drawing.Color.Transparent;
            this.inp16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp16.IsScientific = false;
            this.inp16.Location = new System.Drawing.Point(33, 217);
            this.inp16.Maximum = 1E+25;
            this.inp16.Minimum = 0;
            this.inp16.Name = "inp16";
            this.inp16.Precision = 4;
            this.inp16.Size = new System.Drawing.Size(651, 21);
            this.inp16.TabIndex = 9;
            this.inp16.TitleText = "进行反应堆厂房清扫的时间间隔：";
            this.inp16.UnitText = "h";
            this.inp16.Value = "";
            this.inp16.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp15
            // 
            this.inp15.BackColor = System.Drawing.Color.Transparent;
            this.inp15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp15.IsScientific = false;
            this.inp15.Location = new System.Drawing.Point(33, 156);
            this.inp15.Maximum = 1E+25;
            this.inp15.Minimum = 0;
            this.inp15.Name = "inp15";
            this.inp15.Precision = 4;
            this.inp15.Size = new System.Drawing.Size(651, 21);
            this.inp15.TabIndex = 8;
            this.inp15.TitleText = "机组全年运行时间：";
            this.inp15.UnitText = "h";
            this.inp15.Value = "";
            this.inp15.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp14
            // 
            this.inp14.BackColor = System.Drawing.Color.Transparent;
            this.inp14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp14.IsScientific = false;
            this.inp14.Location = new System.Drawing.Point(33, 95);
            this.inp14.Maximum = 1E+25;
            this.inp14.Minimum = 0;
            this.inp14.Name = "inp14";
            this.inp14.Precision = 4;
            this.inp14.Size = new System.Drawing.Size(651, 21);
            this.inp14.TabIndex = 7;
            this.inp14.TitleText = "反应堆厂房中一回路冷却剂的泄漏率：";
            this.inp14.UnitText = "t/h";
            this.inp14.Value = "";
            this.inp14.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp13
            // 
            this.inp13.BackColor = System.Drawing.Color.Transparent;
            this.inp13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp13.IsScientific = false;
            this.inp13.Location = new System.Drawing.Point(33, 34);
            this.inp13.Maximum = 1E+25;
            this.inp13.Minimum = 0;
            this.inp13.Name = "inp13";
            this.inp13.Precision = 4;
            this.inp13.Size = new System.Drawing.Size(651, 21);
            this.inp13.TabIndex = 6;
            this.inp13.TitleText = "空气监测过滤系统时间常数(带碘捕集器)：";
            this.inp13.UnitText = "1/h";
            this.inp13.Value = "";
            this.inp13.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // InpPanel_M310_gas_para3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_gas_para3";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp18;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp17;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp16;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp15;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp14;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp13;


    }
}
