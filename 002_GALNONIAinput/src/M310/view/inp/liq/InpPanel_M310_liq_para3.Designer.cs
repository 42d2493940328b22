namespace GALNONIA.input.M310.view.inp.liq
{
    partial class InpPanel_M310_liq_para3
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
            this.inp21b3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp19b1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp20b3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp20a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp19b3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp19a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp21a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp20b1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp21b2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp21b1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp20b2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp19b2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp21b3);
            this.groupBox1.Controls.Add(this.inp19b1);
            this.groupBox1.Controls.Add(this.inp20b3);
            this.groupBox1.Controls.Add(this.inp20a);
            this.groupBox1.Controls.Add(this.inp19b3);
            this.groupBox1.Controls.Add(this.inp19a);
            this.groupBox1.Controls.Add(this.inp21a);
            this.groupBox1.Controls.Add(this.inp20b1);
            this.groupBox1.Controls.Add(this.inp21b2);
            this.groupBox1.Controls.Add(this.inp21b1);
            this.groupBox1.Controls.Add(this.inp20b2);
            this.groupBox1.Controls.Add(this.inp19b2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 526);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数（3）";
            // 
            // inp21b3
            // 
            this.inp21b3.BackColor = System.Drawing.Color.Transparent;
            this.inp21b3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp21b3.IsScientific = false;
            this.inp21b3.Location = new System.Drawing.Point(31, 472);
            this.inp21b3.Maximum = 1E+25D;
            this.inp21b3.Minimum = 0D;
            this.inp21b3.Name = "inp21b3";
            this.inp21b3.Precision = 4;
            this.inp21b3.Size = new System.Drawing.Size(663, 29);
            this.inp21b3.TabIndex = 31;
            this.inp21b3.TitleText = "经除盐器处理的工艺疏水的当量CASE B 37GBq I当量：";
            this.inp21b3.UnitText = "t";
            this.inp21b3.Value = "";
            this.inp21b3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp19b1
            // 
            this.inp19b1.BackColor = System.Drawing.Color.Transparent;
            this.inp19b1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp19b1.IsScientific = false;
            this.inp19b1.Location = new System.Drawing.Point(31, 149);
            this.inp19b1.Maximum = 1E+25D;
            this.inp19b1.Minimum = 0D;
            this.inp19b1.Name = "inp19b1";
            this.inp19b1.Precision = 4;
            this.inp19b1.Size = new System.Drawing.Size(663, 30);
            this.inp19b1.TabIndex = 23;
            this.inp19b1.TitleText = "经除盐器处理的工艺疏水的当量CASE B 0.55GBq I当量：";
            this.inp19b1.UnitText = "t";
            this.inp19b1.Value = "";
            this.inp19b1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp20b3
            // 
            this.inp20b3.BackColor = System.Drawing.Color.Transparent;
            this.inp20b3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp20b3.IsScientific = false;
            this.inp20b3.Location = new System.Drawing.Point(31, 430);
            this.inp20b3.Maximum = 1E+25D;
            this.inp20b3.Minimum = 0D;
            this.inp20b3.Name = "inp20b3";
            this.inp20b3.Precision = 4;
            this.inp20b3.Size = new System.Drawing.Size(663, 35);
            this.inp20b3.TabIndex = 30;
            this.inp20b3.TitleText = "经过滤器处理的地面疏水的当量CASE B 37GBq I当量：";
            this.inp20b3.UnitText = "t";
            this.inp20b3.Value = "";
            this.inp20b3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp20a
            // 
            this.inp20a.BackColor = System.Drawing.Color.Transparent;
            this.inp20a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp20a.IsScientific = false;
            this.inp20a.Location = new System.Drawing.Point(31, 73);
            this.inp20a.Maximum = 1E+25D;
            this.inp20a.Minimum = 0D;
            this.inp20a.Name = "inp20a";
            this.inp20a.Precision = 4;
            this.inp20a.Size = new System.Drawing.Size(663, 21);
            this.inp20a.TabIndex = 21;
            this.inp20a.TitleText = "经过滤器处理的地面疏水的当量CASE A：";
            this.inp20a.UnitText = "t";
            this.inp20a.Value = "";
            this.inp20a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp19b3
            // 
            this.inp19b3.BackColor = System.Drawing.Color.Transparent;
            this.inp19b3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp19b3.IsScientific = false;
            this.inp19b3.Location = new System.Drawing.Point(31, 388);
            this.inp19b3.Maximum = 1E+25D;
            this.inp19b3.Minimum = 0D;
            this.inp19b3.Name = "inp19b3";
            this.inp19b3.Precision = 4;
            this.inp19b3.Size = new System.Drawing.Size(663, 35);
            this.inp19b3.TabIndex = 29;
            this.inp19b3.TitleText = "经蒸发器处理的化学疏水的当量CASE B 37GBq I当量：";
            this.inp19b3.UnitText = "t";
            this.inp19b3.Value = "";
            this.inp19b3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp19a
            // 
            this.inp19a.BackColor = System.Drawing.Color.Transparent;
            this.inp19a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp19a.IsScientific = false;
            this.inp19a.Location = new System.Drawing.Point(31, 34);
            this.inp19a.Maximum = 1E+25D;
            this.inp19a.Minimum = 0D;
            this.inp19a.Name = "inp19a";
            this.inp19a.Precision = 4;
            this.inp19a.Size = new System.Drawing.Size(663, 35);
            this.inp19a.TabIndex = 20;
            this.inp19a.TitleText = "经蒸发器处理的化学疏水的当量CASE A：";
            this.inp19a.UnitText = "t";
            this.inp19a.Value = "";
            this.inp19a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp21a
            // 
            this.inp21a.BackColor = System.Drawing.Color.Transparent;
            this.inp21a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp21a.IsScientific = false;
            this.inp21a.Location = new System.Drawing.Point(31, 111);
            this.inp21a.Maximum = 1E+25D;
            this.inp21a.Minimum = 0D;
            this.inp21a.Name = "inp21a";
            this.inp21a.Precision = 4;
            this.inp21a.Size = new System.Drawing.Size(663, 31);
            this.inp21a.TabIndex = 22;
            this.inp21a.TitleText = "经除盐器处理的工艺疏水的当量CASE A：";
            this.inp21a.UnitText = "t";
            this.inp21a.Value = "";
            this.inp21a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp20b1
            // 
            this.inp20b1.BackColor = System.Drawing.Color.Transparent;
            this.inp20b1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp20b1.IsScientific = false;
            this.inp20b1.Location = new System.Drawing.Point(31, 187);
            this.inp20b1.Maximum = 1E+25D;
            this.inp20b1.Minimum = 0D;
            this.inp20b1.Name = "inp20b1";
            this.inp20b1.Precision = 4;
            this.inp20b1.Size = new System.Drawing.Size(663, 35);
            this.inp20b1.TabIndex = 24;
            this.inp20b1.TitleText = "经蒸发器处理的化学疏水的当量CASE B 0.55GBq I当量：";
            this.inp20b1.UnitText = "t";
            this.inp20b1.Value = "";
            this.inp20b1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp21b2
            // 
            this.inp21b2.BackColor = System.Drawing.Color.Transparent;
            this.inp21b2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp21b2.IsScientific = false;
            this.inp21b2.Location = new System.Drawing.Point(31, 348);
            this.inp21b2.Maximum = 1E+25D;
            this.inp21b2.Minimum = 0D;
            this.inp21b2.Name = "inp21b2";
            this.inp21b2.Precision = 4;
            this.inp21b2.Size = new System.Drawing.Size(663, 35);
            this.inp21b2.TabIndex = 28;
            this.inp21b2.TitleText = "经过滤器处理的地面疏水的当量CASE B 4.44GBq I当量：";
            this.inp21b2.UnitText = "t";
            this.inp21b2.Value = "";
            this.inp21b2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp21b1
            // 
            this.inp21b1.BackColor = System.Drawing.Color.Transparent;
            this.inp21b1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp21b1.IsScientific = false;
            this.inp21b1.Location = new System.Drawing.Point(31, 227);
            this.inp21b1.Maximum = 1E+25D;
            this.inp21b1.Minimum = 0D;
            this.inp21b1.Name = "inp21b1";
            this.inp21b1.Precision = 4;
            this.inp21b1.Size = new System.Drawing.Size(663, 35);
            this.inp21b1.TabIndex = 25;
            this.inp21b1.TitleText = "经过滤器处理的地面疏水的当量CASE B 0.55GBq I当量：";
            this.inp21b1.UnitText = "t";
            this.inp21b1.Value = "";
            this.inp21b1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp20b2
            // 
            this.inp20b2.BackColor = System.Drawing.Color.Transparent;
            this.inp20b2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp20b2.IsScientific = false;
            this.inp20b2.Location = new System.Drawing.Point(31, 306);
            this.inp20b2.Maximum = 1E+25D;
            this.inp20b2.Minimum = 0D;
            this.inp20b2.Name = "inp20b2";
            this.inp20b2.Precision = 4;
            this.inp20b2.Size = new System.Drawing.Size(663, 35);
            this.inp20b2.TabIndex = 27;
            this.inp20b2.TitleText = "经蒸发器处理的化学疏水的当量CASE B 4.44GBq I当量：";
            this.inp20b2.UnitText = "t";
            this.inp20b2.Value = "";
            this.inp20b2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp19b2
            // 
            this.inp19b2.BackColor = System.Drawing.Color.Transparent;
            this.inp19b2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp19b2.IsScientific = false;
            this.inp19b2.Location = new System.Drawing.Point(31, 268);
            this.inp19b2.Maximum = 1E+25D;
            this.inp19b2.Minimum = 0D;
            this.inp19b2.Name = "inp19b2";
            this.inp19b2.Precision = 4;
            this.inp19b2.Size = new System.Drawing.Size(663, 30);
            this.inp19b2.TabIndex = 26;
            this.inp19b2.TitleText = "经除盐器处理的工艺疏水的当量CASE B 4.44GBq I当量：";
            this.inp19b2.UnitText = "t";
            this.inp19b2.Value = "";
            this.inp19b2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // InpPanel_M310_liq_para3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_liq_para3";
            this.Size = new System.Drawing.Size(700, 526);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp19b1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp20a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp19a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp21b3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp20b3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp19b3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp21a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp20b1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp21b2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp21b1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp20b2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp19b2;




    }
}
