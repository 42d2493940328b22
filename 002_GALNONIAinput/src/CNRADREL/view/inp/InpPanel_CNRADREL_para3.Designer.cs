namespace GALNONIA.input.CNRADREL.view.inp
{
    partial class InpPanel_CNRADREL_para3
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
            this.inp2_6b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_6a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_5 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_4 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp2_6b);
            this.groupBox1.Controls.Add(this.inp2_6a);
            this.groupBox1.Controls.Add(this.inp2_5);
            this.groupBox1.Controls.Add(this.inp2_4);
            this.groupBox1.Controls.Add(this.inp2_3);
            this.groupBox1.Controls.Add(this.inp2_2);
            this.groupBox1.Controls.Add(this.inp2_1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "硼回收系统参数(1)";
            // 
            // inp2_6b
            // 
            this.inp2_6b.BackColor = System.Drawing.Color.Transparent;
            this.inp2_6b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_6b.IsScientific = false;
            this.inp2_6b.Location = new System.Drawing.Point(24, 322);
            this.inp2_6b.Maximum = 1.0E+25D;
            this.inp2_6b.Minimum = 0D;
            this.inp2_6b.Name = "inp2_6b";
            this.inp2_6b.Precision = 4;
            this.inp2_6b.Size = new System.Drawing.Size(662, 36);
            this.inp2_6b.TabIndex = 6;
            this.inp2_6b.TitleText = "90小时热停堆时应进入硼回收系统的废液在进入之前在化容系统与主回路之间的循环时间";
            this.inp2_6b.UnitText = "h";
            this.inp2_6b.Value = "";
            this.inp2_6b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // inp2_6a
            // 
            this.inp2_6a.BackColor = System.Drawing.Color.Transparent;
            this.inp2_6a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_6a.IsScientific = false;
            this.inp2_6a.Location = new System.Drawing.Point(24, 273);
            this.inp2_6a.Maximum = 1.0E+25D;
            this.inp2_6a.Minimum = 0D;
            this.inp2_6a.Name = "inp2_6a";
            this.inp2_6a.Precision = 4;
            this.inp2_6a.Size = new System.Drawing.Size(662, 37);
            this.inp2_6a.TabIndex = 5;
            this.inp2_6a.TitleText = "8小时热停堆时应进入硼回收系统的废液在进入之前在化容系统与主回路之间的循环时间";
            this.inp2_6a.UnitText = "h";
            this.inp2_6a.Value = "";
            this.inp2_6a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // inp2_5
            // 
            this.inp2_5.BackColor = System.Drawing.Color.Transparent;
            this.inp2_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_5.IsScientific = false;
            this.inp2_5.Location = new System.Drawing.Point(24, 228);
            this.inp2_5.Maximum = 1.0E+25D;
            this.inp2_5.Minimum = 0D;
            this.inp2_5.Name = "inp2_5";
            this.inp2_5.Precision = 4;
            this.inp2_5.Size = new System.Drawing.Size(662, 33);
            this.inp2_5.TabIndex = 4;
            this.inp2_5.TitleText = "经化容系统净化的、冷停堆下每循环的处理量";
            this.inp2_5.UnitText = "t/cy";
            this.inp2_5.Value = "";
            this.inp2_5.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // inp2_4
            // 
            this.inp2_4.BackColor = System.Drawing.Color.Transparent;
            this.inp2_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_4.IsScientific = false;
            this.inp2_4.Location = new System.Drawing.Point(24, 183);
            this.inp2_4.Maximum = 1.0E+25D;
            this.inp2_4.Minimum = 0D;
            this.inp2_4.Name = "inp2_4";
            this.inp2_4.Precision = 4;
            this.inp2_4.Size = new System.Drawing.Size(662, 33);
            this.inp2_4.TabIndex = 3;
            this.inp2_4.TitleText = "经化容系统净化的、90小时热停堆的每循环处理量";
            this.inp2_4.UnitText = "t/cy";
            this.inp2_4.Value = "";
            this.inp2_4.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // inp2_3
            // 
            this.inp2_3.BackColor = System.Drawing.Color.Transparent;
            this.inp2_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_3.IsScientific = false;
            this.inp2_3.Location = new System.Drawing.Point(24, 137);
            this.inp2_3.Maximum = 1.0E+25D;
            this.inp2_3.Minimum = 0D;
            this.inp2_3.Name = "inp2_3";
            this.inp2_3.Precision = 4;
            this.inp2_3.Size = new System.Drawing.Size(662, 34);
            this.inp2_3.TabIndex = 2;
            this.inp2_3.TitleText = "经化容系统净化的、8小时热停堆的每循环处理量";
            this.inp2_3.UnitText = "t/cy";
            this.inp2_3.Value = "";
            this.inp2_3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // inp2_2
            // 
            this.inp2_2.BackColor = System.Drawing.Color.Transparent;
            this.inp2_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_2.IsScientific = false;
            this.inp2_2.Location = new System.Drawing.Point(24, 91);
            this.inp2_2.Maximum = 1.0E+25D;
            this.inp2_2.Minimum = 0D;
            this.inp2_2.Name = "inp2_2";
            this.inp2_2.Precision = 4;
            this.inp2_2.Size = new System.Drawing.Size(662, 34);
            this.inp2_2.TabIndex = 1;
            this.inp2_2.TitleText = "经化容系统净化的、满功率+首次启动硼回收系统的一个循环处理量";
            this.inp2_2.UnitText = "t/cy";
            this.inp2_2.Value = "";
            this.inp2_2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // inp2_1
            // 
            this.inp2_1.BackColor = System.Drawing.Color.Transparent;
            this.inp2_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_1.IsScientific = false;
            this.inp2_1.Location = new System.Drawing.Point(25, 45);
            this.inp2_1.Maximum = 1.0E+25D;
            this.inp2_1.Minimum = 0D;
            this.inp2_1.Name = "inp2_1";
            this.inp2_1.Precision = 4;
            this.inp2_1.Size = new System.Drawing.Size(662, 34);
            this.inp2_1.TabIndex = 0;
            this.inp2_1.TitleText = "不经化容系统净化的主冷却剂进入硼回收系统的一个循环处理量";
            this.inp2_1.UnitText = "t/cy";
            this.inp2_1.Value = "";
            this.inp2_1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Float;
            // 
            // InpPanel_CNRADREL_para3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para3";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_6a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_5;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_4;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_6b;
    }
}
