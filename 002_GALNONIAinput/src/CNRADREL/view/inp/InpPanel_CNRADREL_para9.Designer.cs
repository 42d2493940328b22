namespace GALNONIA.input.CNRADREL.view.inp
{
    partial class InpPanel_CNRADREL_para9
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
            this.inp4_4c = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_4b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_4a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_3b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_3a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_2b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_2a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_1b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_1a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp4_4c);
            this.groupBox1.Controls.Add(this.inp4_4b);
            this.groupBox1.Controls.Add(this.inp4_4a);
            this.groupBox1.Controls.Add(this.inp4_3b);
            this.groupBox1.Controls.Add(this.inp4_3a);
            this.groupBox1.Controls.Add(this.inp4_2b);
            this.groupBox1.Controls.Add(this.inp4_2a);
            this.groupBox1.Controls.Add(this.inp4_1b);
            this.groupBox1.Controls.Add(this.inp4_1a);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "二回路相关系统液态参数(1)";
            // 
            // inp4_4c
            // 
            this.inp4_4c.BackColor = System.Drawing.Color.Transparent;
            this.inp4_4c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_4c.IsScientific = false;
            this.inp4_4c.Location = new System.Drawing.Point(25, 333);
            this.inp4_4c.Maximum = 10000000000000000000000000D;
            this.inp4_4c.Minimum = 0D;
            this.inp4_4c.Name = "inp4_4c";
            this.inp4_4c.Precision = 4;
            this.inp4_4c.Size = new System.Drawing.Size(669, 32);
            this.inp4_4c.TabIndex = 8;
            this.inp4_4c.TitleText = "蒸汽发生器排污系统对排污流中其他核素的去污因子";
            this.inp4_4c.UnitText = "";
            this.inp4_4c.Value = "";
            this.inp4_4c.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.SUPER;
            // 
            // inp4_4b
            // 
            this.inp4_4b.BackColor = System.Drawing.Color.Transparent;
            this.inp4_4b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_4b.IsScientific = false;
            this.inp4_4b.Location = new System.Drawing.Point(25, 297);
            this.inp4_4b.Maximum = 10000000000000000000000000D;
            this.inp4_4b.Minimum = 0D;
            this.inp4_4b.Name = "inp4_4b";
            this.inp4_4b.Precision = 4;
            this.inp4_4b.Size = new System.Drawing.Size(669, 30);
            this.inp4_4b.TabIndex = 7;
            this.inp4_4b.TitleText = "蒸汽发生器排污系统对排污流中铯的去污因子";
            this.inp4_4b.UnitText = "";
            this.inp4_4b.Value = "";
            this.inp4_4b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.SUPER;
            // 
            // inp4_4a
            // 
            this.inp4_4a.BackColor = System.Drawing.Color.Transparent;
            this.inp4_4a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_4a.IsScientific = false;
            this.inp4_4a.Location = new System.Drawing.Point(25, 261);
            this.inp4_4a.Maximum = 10000000000000000000000000D;
            this.inp4_4a.Minimum = 0D;
            this.inp4_4a.Name = "inp4_4a";
            this.inp4_4a.Precision = 4;
            this.inp4_4a.Size = new System.Drawing.Size(669, 30);
            this.inp4_4a.TabIndex = 6;
            this.inp4_4a.TitleText = "蒸汽发生器排污系统对排污流中碘的去污因子";
            this.inp4_4a.UnitText = "";
            this.inp4_4a.Value = "";
            this.inp4_4a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.SUPER;
            // 
            // inp4_3b
            // 
            this.inp4_3b.BackColor = System.Drawing.Color.Transparent;
            this.inp4_3b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_3b.IsScientific = false;
            this.inp4_3b.Location = new System.Drawing.Point(25, 225);
            this.inp4_3b.Maximum = 10000000000000000000000000D;
            this.inp4_3b.Minimum = 0D;
            this.inp4_3b.Name = "inp4_3b";
            this.inp4_3b.Precision = 4;
            this.inp4_3b.Size = new System.Drawing.Size(669, 21);
            this.inp4_3b.TabIndex = 5;
            this.inp4_3b.TitleText = "蒸汽发生器排空前的滞留时间";
            this.inp4_3b.UnitText = "h";
            this.inp4_3b.Value = "";
            this.inp4_3b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.SUPER;
            // 
            // inp4_3a
            // 
            this.inp4_3a.BackColor = System.Drawing.Color.Transparent;
            this.inp4_3a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_3a.IsScientific = false;
            this.inp4_3a.Location = new System.Drawing.Point(25, 189);
            this.inp4_3a.Maximum = 10000000000000000000000000D;
            this.inp4_3a.Minimum = 0D;
            this.inp4_3a.Name = "inp4_3a";
            this.inp4_3a.Precision = 4;
            this.inp4_3a.Size = new System.Drawing.Size(669, 21);
            this.inp4_3a.TabIndex = 4;
            this.inp4_3a.TitleText = "蒸汽发生器总排污流量";
            this.inp4_3a.UnitText = "t/h";
            this.inp4_3a.Value = "";
            this.inp4_3a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.SUPER;
            // 
            // inp4_2b
            // 
            this.inp4_2b.BackColor = System.Drawing.Color.Transparent;
            this.inp4_2b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_2b.IsScientific = false;
            this.inp4_2b.Location = new System.Drawing.Point(25, 153);
            this.inp4_2b.Maximum = 1D;
            this.inp4_2b.Minimum = 0D;
            this.inp4_2b.Name = "inp4_2b";
            this.inp4_2b.Precision = 4;
            this.inp4_2b.Size = new System.Drawing.Size(669, 21);
            this.inp4_2b.TabIndex = 3;
            this.inp4_2b.TitleText = "其他核素的蒸汽携带因子";
            this.inp4_2b.UnitText = "";
            this.inp4_2b.Value = "";
            this.inp4_2b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.SUPER;
            // 
            // inp4_2a
            // 
            this.inp4_2a.BackColor = System.Drawing.Color.Transparent;
            this.inp4_2a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_2a.IsScientific = false;
            this.inp4_2a.Location = new System.Drawing.Point(25, 117);
            this.inp4_2a.Maximum = 1D;
            this.inp4_2a.Minimum = 0D;
            this.inp4_2a.Name = "inp4_2a";
            this.inp4_2a.Precision = 4;
            this.inp4_2a.Size = new System.Drawing.Size(669, 21);
            this.inp4_2a.TabIndex = 2;
            this.inp4_2a.TitleText = "碘的蒸汽携带因子";
            this.inp4_2a.UnitText = "";
            this.inp4_2a.Value = "";
            this.inp4_2a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.SUPER;
            // 
            // inp4_1b
            // 
            this.inp4_1b.BackColor = System.Drawing.Color.Transparent;
            this.inp4_1b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_1b.IsScientific = false;
            this.inp4_1b.Location = new System.Drawing.Point(25, 81);
            this.inp4_1b.Maximum = 10000000000000000000000000D;
            this.inp4_1b.Minimum = 0D;
            this.inp4_1b.Name = "inp4_1b";
            this.inp4_1b.Precision = 4;
            this.inp4_1b.Size = new System.Drawing.Size(669, 21);
            this.inp4_1b.TabIndex = 1;
            this.inp4_1b.TitleText = "蒸汽发生器一二次侧最大泄漏率";
            this.inp4_1b.UnitText = "t/h";
            this.inp4_1b.Value = "";
            this.inp4_1b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.SUPER;
            // 
            // inp4_1a
            // 
            this.inp4_1a.BackColor = System.Drawing.Color.Transparent;
            this.inp4_1a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_1a.IsScientific = false;
            this.inp4_1a.Location = new System.Drawing.Point(25, 45);
            this.inp4_1a.Maximum = 10000000000000000000000000D;
            this.inp4_1a.Minimum = 0D;
            this.inp4_1a.Name = "inp4_1a";
            this.inp4_1a.Precision = 4;
            this.inp4_1a.Size = new System.Drawing.Size(669, 21);
            this.inp4_1a.TabIndex = 0;
            this.inp4_1a.TitleText = "蒸汽发生器一二次侧常年泄漏率";
            this.inp4_1a.UnitText = "t/h";
            this.inp4_1a.Value = "";
            this.inp4_1a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.SUPER;
            // 
            // InpPanel_CNRADREL_para9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para9";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_4c;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_4b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_4a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_3b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_3a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_2b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_2a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_1b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_1a;

    }
}
