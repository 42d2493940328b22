namespace GALNONIA.input.M310.view.inp.liq
{
    partial class InpPanel_M310_liq_para6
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
            this.inp43 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp42 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp41 = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp40 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp39 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp38 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp43);
            this.groupBox1.Controls.Add(this.inp42);
            this.groupBox1.Controls.Add(this.inp41);
            this.groupBox1.Controls.Add(this.inp40);
            this.groupBox1.Controls.Add(this.inp39);
            this.groupBox1.Controls.Add(this.inp38);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数（6）";
            // 
            // inp38
            // 
            this.inp38.BackColor = System.Drawing.Color.Transparent;
            this.inp38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp38.IsScientific = false;
            this.inp38.Location = new System.Drawing.Point(33, 35);
            this.inp38.Maximum = 1E+25D;
            this.inp38.Minimum = 0D;
            this.inp38.Name = "inp38";
            this.inp38.Precision = 4;
            this.inp38.Size = new System.Drawing.Size(661, 21);
            this.inp38.TabIndex = 0;
            this.inp38.TitleText = "蒸汽发生器台数：";
            this.inp38.UnitText = "";
            this.inp38.Value = "";
            this.inp38.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.IntPositiveValue;
            // 
            // inp39
            // 
            this.inp39.BackColor = System.Drawing.Color.Transparent;
            this.inp39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp39.IsScientific = false;
            this.inp39.Location = new System.Drawing.Point(33, 80);
            this.inp39.Maximum = 1E+25D;
            this.inp39.Minimum = 0D;
            this.inp39.Name = "inp39";
            this.inp39.Precision = 4;
            this.inp39.Size = new System.Drawing.Size(661, 21);
            this.inp39.TabIndex = 1;
            this.inp39.TitleText = "蒸汽发生器排污时间段数：";
            this.inp39.UnitText = "";
            this.inp39.Value = "";
            this.inp39.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.IntPositiveValue;
            // 
            // inp40
            // 
            this.inp40.BackColor = System.Drawing.Color.Transparent;
            this.inp40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp40.IsScientific = false;
            this.inp40.Location = new System.Drawing.Point(33, 125);
            this.inp40.Maximum = 1E+25D;
            this.inp40.Minimum = 0D;
            this.inp40.Name = "inp40";
            this.inp40.Precision = 4;
            this.inp40.Size = new System.Drawing.Size(661, 21);
            this.inp40.TabIndex = 2;
            this.inp40.TitleText = "一回路冷却剂经硼回收系统处理年排放量：";
            this.inp40.UnitText = "t";
            this.inp40.Value = "";
            this.inp40.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp41
            // 
            this.inp41.BackColor = System.Drawing.Color.Transparent;
            this.inp41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp41.InpNum = 0;
            this.inp41.IsScientific = false;
            this.inp41.Location = new System.Drawing.Point(33, 170);
            this.inp41.Maximum = 1E+25D;
            this.inp41.Minimum = 0D;
            this.inp41.Name = "inp41";
            this.inp41.Precision = 4;
            this.inp41.Size = new System.Drawing.Size(661, 100);
            this.inp41.TabIndex = 3;
            this.inp41.TitleText = "各排污时间段的时长（h）：";
            this.inp41.Value = "";
            // 
            // inp42
            // 
            this.inp42.BackColor = System.Drawing.Color.Transparent;
            this.inp42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp42.IsScientific = false;
            this.inp42.Location = new System.Drawing.Point(33, 285);
            this.inp42.Maximum = 1E+25D;
            this.inp42.Minimum = 0D;
            this.inp42.Name = "inp42";
            this.inp42.Precision = 4;
            this.inp42.Size = new System.Drawing.Size(661, 21);
            this.inp42.TabIndex = 4;
            this.inp42.TitleText = "化容控制系统的流量：";
            this.inp42.UnitText = "t/h";
            this.inp42.Value = "";
            this.inp42.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp43
            // 
            this.inp43.BackColor = System.Drawing.Color.Transparent;
            this.inp43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp43.IsScientific = false;
            this.inp43.Location = new System.Drawing.Point(33, 330);
            this.inp43.Maximum = 1E+25D;
            this.inp43.Minimum = 0D;
            this.inp43.Name = "inp43";
            this.inp43.Precision = 4;
            this.inp43.Size = new System.Drawing.Size(661, 21);
            this.inp43.TabIndex = 5;
            this.inp43.TitleText = "机组全年运行时间：";
            this.inp43.UnitText = "h";
            this.inp43.Value = "";
            this.inp43.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // InpPanel_M310_liq_para6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_liq_para6";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp38;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp39;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp40;
        public ControlDll.CustomTextBoxGroup.CustomTextTableGroup inp41;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp42;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp43;
    }
}
