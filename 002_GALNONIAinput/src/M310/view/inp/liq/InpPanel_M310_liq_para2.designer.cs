using GALNONIA.input.common.fun;
namespace GALNONIA.input.M310.view.inp.liq
{
    partial class InpPanel_M310_liq_para2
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
            this.inp23 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp15 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp22 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp14 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp18 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp13 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp17 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp12 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp16 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp11 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp23);
            this.groupBox1.Controls.Add(this.inp15);
            this.groupBox1.Controls.Add(this.inp22);
            this.groupBox1.Controls.Add(this.inp14);
            this.groupBox1.Controls.Add(this.inp18);
            this.groupBox1.Controls.Add(this.inp13);
            this.groupBox1.Controls.Add(this.inp17);
            this.groupBox1.Controls.Add(this.inp12);
            this.groupBox1.Controls.Add(this.inp16);
            this.groupBox1.Controls.Add(this.inp11);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 464);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数（2）";
            // 
            // inp23
            // 
            this.inp23.BackColor = System.Drawing.Color.Transparent;
            this.inp23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp23.IsScientific = false;
            this.inp23.Location = new System.Drawing.Point(36, 406);
            this.inp23.Maximum = 1E+25D;
            this.inp23.Minimum = 0D;
            this.inp23.Name = "inp23";
            this.inp23.Precision = 4;
            this.inp23.Size = new System.Drawing.Size(658, 27);
            this.inp23.TabIndex = 20;
            this.inp23.TitleText = "腐蚀产物放射性峰值出现到QPR输送到废液处理系统的时间间隔：";
            this.inp23.UnitText = "h";
            this.inp23.Value = "";
            this.inp23.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp15
            // 
            this.inp15.BackColor = System.Drawing.Color.Transparent;
            this.inp15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp15.IsScientific = false;
            this.inp15.Location = new System.Drawing.Point(36, 198);
            this.inp15.Maximum = 1E+25D;
            this.inp15.Minimum = 0D;
            this.inp15.Name = "inp15";
            this.inp15.Precision = 4;
            this.inp15.Size = new System.Drawing.Size(658, 40);
            this.inp15.TabIndex = 13;
            this.inp15.TitleText = "冷停堆期间化容控制系统的流量：";
            this.inp15.UnitText = "t/h";
            this.inp15.Value = "";
            this.inp15.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp22
            // 
            this.inp22.BackColor = System.Drawing.Color.Transparent;
            this.inp22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp22.IsScientific = false;
            this.inp22.Location = new System.Drawing.Point(36, 361);
            this.inp22.Maximum = 1E+25D;
            this.inp22.Minimum = 0D;
            this.inp22.Name = "inp22";
            this.inp22.Precision = 4;
            this.inp22.Size = new System.Drawing.Size(658, 29);
            this.inp22.TabIndex = 19;
            this.inp22.TitleText = "裂变产物放射性峰值出现到QPR输送到废液处理系统的时间间隔：";
            this.inp22.UnitText = "h";
            this.inp22.Value = "";
            this.inp22.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp14
            // 
            this.inp14.BackColor = System.Drawing.Color.Transparent;
            this.inp14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp14.IsScientific = false;
            this.inp14.Location = new System.Drawing.Point(36, 159);
            this.inp14.Maximum = 1E+25D;
            this.inp14.Minimum = 0D;
            this.inp14.Name = "inp14";
            this.inp14.Precision = 4;
            this.inp14.Size = new System.Drawing.Size(658, 40);
            this.inp14.TabIndex = 12;
            this.inp14.TitleText = "90小时热停堆期间化容控制系统的流量：";
            this.inp14.UnitText = "t/h";
            this.inp14.Value = "";
            this.inp14.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp18
            // 
            this.inp18.BackColor = System.Drawing.Color.Transparent;
            this.inp18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp18.IsScientific = false;
            this.inp18.Location = new System.Drawing.Point(36, 319);
            this.inp18.Maximum = 1E+25D;
            this.inp18.Minimum = 1D;
            this.inp18.Name = "inp18";
            this.inp18.Precision = 4;
            this.inp18.Size = new System.Drawing.Size(658, 21);
            this.inp18.TabIndex = 18;
            this.inp18.TitleText = "硼回收系统的去污因子：";
            this.inp18.UnitText = "";
            this.inp18.Value = "";
            this.inp18.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp13
            // 
            this.inp13.BackColor = System.Drawing.Color.Transparent;
            this.inp13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp13.IsScientific = false;
            this.inp13.Location = new System.Drawing.Point(36, 115);
            this.inp13.Maximum = 1E+25D;
            this.inp13.Minimum = 0D;
            this.inp13.Name = "inp13";
            this.inp13.Precision = 4;
            this.inp13.Size = new System.Drawing.Size(658, 38);
            this.inp13.TabIndex = 11;
            this.inp13.TitleText = "8小时热停堆期间化容控制系统的流量：";
            this.inp13.UnitText = "t/h";
            this.inp13.Value = "";
            this.inp13.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp17
            // 
            this.inp17.BackColor = System.Drawing.Color.Transparent;
            this.inp17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp17.IsScientific = false;
            this.inp17.Location = new System.Drawing.Point(36, 281);
            this.inp17.Maximum = 1E+25D;
            this.inp17.Minimum = 1D;
            this.inp17.Name = "inp17";
            this.inp17.Precision = 4;
            this.inp17.Size = new System.Drawing.Size(658, 21);
            this.inp17.TabIndex = 17;
            this.inp17.TitleText = "化容控制系统的去污因子：";
            this.inp17.UnitText = "";
            this.inp17.Value = "";
            this.inp17.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp12
            // 
            this.inp12.BackColor = System.Drawing.Color.Transparent;
            this.inp12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp12.IsScientific = false;
            this.inp12.Location = new System.Drawing.Point(36, 73);
            this.inp12.Maximum = 1E+25D;
            this.inp12.Minimum = 0D;
            this.inp12.Name = "inp12";
            this.inp12.Precision = 4;
            this.inp12.Size = new System.Drawing.Size(658, 36);
            this.inp12.TabIndex = 10;
            this.inp12.TitleText = "冷停堆引起的腐蚀产物放射性峰值时刻与QBRS4输送到硼回收系统所相隔的时间：";
            this.inp12.UnitText = "h";
            this.inp12.Value = "";
            this.inp12.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp16
            // 
            this.inp16.BackColor = System.Drawing.Color.Transparent;
            this.inp16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp16.IsScientific = false;
            this.inp16.Location = new System.Drawing.Point(36, 239);
            this.inp16.Maximum = 1E+25D;
            this.inp16.Minimum = 0D;
            this.inp16.Name = "inp16";
            this.inp16.Precision = 4;
            this.inp16.Size = new System.Drawing.Size(658, 21);
            this.inp16.TabIndex = 16;
            this.inp16.TitleText = "一回路冷却剂的质量：";
            this.inp16.UnitText = "t";
            this.inp16.Value = "";
            this.inp16.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp11
            // 
            this.inp11.BackColor = System.Drawing.Color.Transparent;
            this.inp11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp11.IsScientific = false;
            this.inp11.Location = new System.Drawing.Point(36, 31);
            this.inp11.Maximum = 1E+25D;
            this.inp11.Minimum = 0D;
            this.inp11.Name = "inp11";
            this.inp11.Precision = 4;
            this.inp11.Size = new System.Drawing.Size(658, 36);
            this.inp11.TabIndex = 9;
            this.inp11.TitleText = "冷停堆引起的裂变产物放射性峰值时刻与QBRS4输送到硼回收系统所相隔的时间：";
            this.inp11.UnitText = "h";
            this.inp11.Value = "";
            this.inp11.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // InpPanel_M310_liq_para2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_liq_para2";
            this.Size = new System.Drawing.Size(700, 464);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp15;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp14;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp13;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp12;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp11;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp23;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp22;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp18;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp17;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp16;
    }
}
