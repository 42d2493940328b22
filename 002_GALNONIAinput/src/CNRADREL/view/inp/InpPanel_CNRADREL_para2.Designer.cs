namespace GALNONIA.input.CNRADREL.view.inp
{
    partial class InpPanel_CNRADREL_para2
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
            this.inp1_9b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp1_9a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp1_8 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp1_7 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp1_6 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp1_5 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp1_9b);
            this.groupBox1.Controls.Add(this.inp1_9a);
            this.groupBox1.Controls.Add(this.inp1_8);
            this.groupBox1.Controls.Add(this.inp1_7);
            this.groupBox1.Controls.Add(this.inp1_6);
            this.groupBox1.Controls.Add(this.inp1_5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "总体参数(2)";
            // 
            // inp1_9b
            // 
            this.inp1_9b.BackColor = System.Drawing.Color.Transparent;
            this.inp1_9b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp1_9b.IsScientific = false;
            this.inp1_9b.Location = new System.Drawing.Point(25, 325);
            this.inp1_9b.Maximum = 1D;
            this.inp1_9b.Minimum = 0D;
            this.inp1_9b.Name = "inp1_9b";
            this.inp1_9b.Precision = 4;
            this.inp1_9b.Size = new System.Drawing.Size(669, 21);
            this.inp1_9b.TabIndex = 5;
            this.inp1_9b.TitleText = "高效过滤器吸附效率";
            this.inp1_9b.UnitText = "";
            this.inp1_9b.Value = "";
            this.inp1_9b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // inp1_9a
            // 
            this.inp1_9a.BackColor = System.Drawing.Color.Transparent;
            this.inp1_9a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp1_9a.IsScientific = false;
            this.inp1_9a.Location = new System.Drawing.Point(25, 269);
            this.inp1_9a.Maximum = 1D;
            this.inp1_9a.Minimum = 0D;
            this.inp1_9a.Name = "inp1_9a";
            this.inp1_9a.Precision = 4;
            this.inp1_9a.Size = new System.Drawing.Size(669, 21);
            this.inp1_9a.TabIndex = 4;
            this.inp1_9a.TitleText = "碘吸附器效率";
            this.inp1_9a.UnitText = "";
            this.inp1_9a.Value = "";
            this.inp1_9a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // inp1_8
            // 
            this.inp1_8.BackColor = System.Drawing.Color.Transparent;
            this.inp1_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp1_8.IsScientific = false;
            this.inp1_8.Location = new System.Drawing.Point(25, 213);
            this.inp1_8.Maximum = 1.0E+25D;
            this.inp1_8.Minimum = 0D;
            this.inp1_8.Name = "inp1_8";
            this.inp1_8.Precision = 4;
            this.inp1_8.Size = new System.Drawing.Size(669, 21);
            this.inp1_8.TabIndex = 3;
            this.inp1_8.TitleText = "废液排放前在废液排放系统的衰变时间";
            this.inp1_8.UnitText = "h";
            this.inp1_8.Value = "";
            this.inp1_8.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // inp1_7
            // 
            this.inp1_7.BackColor = System.Drawing.Color.Transparent;
            this.inp1_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp1_7.IsScientific = false;
            this.inp1_7.Location = new System.Drawing.Point(25, 157);
            this.inp1_7.Maximum = 1.0E+25D;
            this.inp1_7.Minimum = 0D;
            this.inp1_7.Name = "inp1_7";
            this.inp1_7.Precision = 4;
            this.inp1_7.Size = new System.Drawing.Size(669, 21);
            this.inp1_7.TabIndex = 2;
            this.inp1_7.TitleText = "一个循环设计冷停堆次数";
            this.inp1_7.UnitText = "";
            this.inp1_7.Value = "";
            this.inp1_7.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // inp1_6
            // 
            this.inp1_6.BackColor = System.Drawing.Color.Transparent;
            this.inp1_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp1_6.IsScientific = false;
            this.inp1_6.Location = new System.Drawing.Point(25, 101);
            this.inp1_6.Maximum = 1.0E+25D;
            this.inp1_6.Minimum = 0D;
            this.inp1_6.Name = "inp1_6";
            this.inp1_6.Precision = 4;
            this.inp1_6.Size = new System.Drawing.Size(669, 21);
            this.inp1_6.TabIndex = 1;
            this.inp1_6.TitleText = "一个循环有效满功率运行天数";
            this.inp1_6.UnitText = "d";
            this.inp1_6.Value = "";
            this.inp1_6.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // inp1_5
            // 
            this.inp1_5.BackColor = System.Drawing.Color.Transparent;
            this.inp1_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp1_5.IsScientific = false;
            this.inp1_5.Location = new System.Drawing.Point(25, 45);
            this.inp1_5.Maximum = 1.0E+25D;
            this.inp1_5.Minimum = 0D;
            this.inp1_5.Name = "inp1_5";
            this.inp1_5.Precision = 4;
            this.inp1_5.Size = new System.Drawing.Size(669, 21);
            this.inp1_5.TabIndex = 0;
            this.inp1_5.TitleText = "总蒸汽流量";
            this.inp1_5.UnitText = "t/h";
            this.inp1_5.Value = "";
            this.inp1_5.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // InpPanel_CNRADREL_para2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para2";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp1_9b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp1_9a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp1_8;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp1_7;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp1_6;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp1_5;
    }
}
