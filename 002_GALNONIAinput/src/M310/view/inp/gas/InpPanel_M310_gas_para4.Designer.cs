namespace GALNONIA.input.M310.view.inp.gas
{
    partial class InpPanel_M310_gas_para4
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
            this.inp24 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp23 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp22 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp21 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp20 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp19 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp24);
            this.groupBox1.Controls.Add(this.inp23);
            this.groupBox1.Controls.Add(this.inp22);
            this.groupBox1.Controls.Add(this.inp21);
            this.groupBox1.Controls.Add(this.inp20);
            this.groupBox1.Controls.Add(this.inp19);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数（4）";
            // 
            // inp24
            // 
            this.inp24.BackColor = System.Drawing.Color.Transparent;
            this.inp24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp24.IsScientific = false;
            this.inp24.Location = new System.Drawing.Point(33, 348);
            this.inp24.Maximum = 1E+25;
            this.inp24.Minimum = 0;
            this.inp24.Name = "inp24";
            this.inp24.Precision = 4;
            this.inp24.Size = new System.Drawing.Size(650, 21);
            this.inp24.TabIndex = 11;
            this.inp24.TitleText = "一回路至二回路泄漏率：";
            this.inp24.UnitText = "t/h";
            this.inp24.Value = "";
            this.inp24.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp23
            // 
            this.inp23.BackColor = System.Drawing.Color.Transparent;
            this.inp23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp23.IsScientific = false;
            this.inp23.Location = new System.Drawing.Point(33, 286);
            this.inp23.Maximum = 1E+25;
            this.inp23.Minimum = 0;
            this.inp23.Name = "inp23";
            this.inp23.Precision = 4;
            this.inp23.Size = new System.Drawing.Size(650, 21);
            this.inp23.TabIndex = 10;
            this.inp23.TitleText = "一回路至二回路泄漏率变化系数：";
            this.inp23.UnitText = "t/h^2";
            this.inp23.Value = "";
            this.inp23.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp22
            // 
            this.inp22.BackColor = System.Drawing.Color.Transparent;
            this.inp22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp22.IsScientific = false;
            this.inp22.Location = new System.Drawing.Point(33, 224);
            this.inp22.Maximum = 1;
            this.inp22.Minimum = 0;
            this.inp22.Name = "inp22";
            this.inp22.Precision = 4;
            this.inp22.Size = new System.Drawing.Size(650, 21);
            this.inp22.TabIndex = 9;
            this.inp22.TitleText = "一回路热段冷却剂泄漏碘的汽水分配因子：";
            this.inp22.UnitText = "";
            this.inp22.Value = "";
            this.inp22.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp21
            // 
            this.inp21.BackColor = System.Drawing.Color.Transparent;
            this.inp21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp21.IsScientific = false;
            this.inp21.Location = new System.Drawing.Point(33, 162);
            this.inp21.Maximum = 1;
            this.inp21.Minimum = 0;
            this.inp21.Name = "inp21";
            this.inp21.Precision = 4;
            this.inp21.Size = new System.Drawing.Size(650, 21);
            this.inp21.TabIndex = 8;
            this.inp21.TitleText = "一回路冷段冷却剂泄漏碘的汽水分配因子：";
            this.inp21.UnitText = "";
            this.inp21.Value = "";
            this.inp21.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp20
            // 
            this.inp20.BackColor = System.Drawing.Color.Transparent;
            this.inp20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp20.IsScientific = false;
            this.inp20.Location = new System.Drawing.Point(33, 100);
            this.inp20.Maximum = 1E+25;
            this.inp20.Minimum = 0;
            this.inp20.Name = "inp20";
            this.inp20.Precision = 4;
            this.inp20.Size = new System.Drawing.Size(650, 21);
            this.inp20.TabIndex = 7;
            this.inp20.TitleText = "核辅助厂房中一回路热段冷却剂泄漏率：";
            this.inp20.UnitText = "t/h";
            this.inp20.Value = "";
            this.inp20.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // inp19
            // 
            this.inp19.BackColor = System.Drawing.Color.Transparent;
            this.inp19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp19.IsScientific = false;
            this.inp19.Location = new System.Drawing.Point(33, 38);
            this.inp19.Maximum = 1E+25;
            this.inp19.Minimum = 0;
            this.inp19.Name = "inp19";
            this.inp19.Precision = 4;
            this.inp19.Size = new System.Drawing.Size(650, 21);
            this.inp19.TabIndex = 6;
            this.inp19.TitleText = "核辅助厂房中一回路冷段冷却剂泄漏率：";
            this.inp19.UnitText = "t/h";
            this.inp19.Value = "";
            this.inp19.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveRealNumber;
            // 
            // InpPanel_M310_gas_para4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_gas_para4";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp24;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp23;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp22;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp21;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp20;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp19;

    }
}
