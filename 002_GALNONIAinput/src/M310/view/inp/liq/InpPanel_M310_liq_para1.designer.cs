using GALNONIA.input.common.fun;
namespace GALNONIA.input.M310.view.inp.liq
{
    partial class InpPanel_M310_liq_para1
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
            this.inp10 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp8 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp9 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp7 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp6 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp5 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp10);
            this.groupBox1.Controls.Add(this.inp8);
            this.groupBox1.Controls.Add(this.inp9);
            this.groupBox1.Controls.Add(this.inp7);
            this.groupBox1.Controls.Add(this.inp6);
            this.groupBox1.Controls.Add(this.inp5);
            this.groupBox1.Controls.Add(this.inp4);
            this.groupBox1.Controls.Add(this.inp3);
            this.groupBox1.Controls.Add(this.inp2);
            this.groupBox1.Controls.Add(this.inp1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 459);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数（1）";
            // 
            // inp10
            // 
            this.inp10.BackColor = System.Drawing.Color.Transparent;
            this.inp10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp10.IsScientific = false;
            this.inp10.Location = new System.Drawing.Point(33, 410);
            this.inp10.Maximum = 1E+25D;
            this.inp10.Minimum = 0D;
            this.inp10.Name = "inp10";
            this.inp10.Precision = 4;
            this.inp10.Size = new System.Drawing.Size(661, 41);
            this.inp10.TabIndex = 10;
            this.inp10.TitleText = "瞬态工况引起的一回路冷却剂中放射性峰值时刻与QBRS3输送到硼回收系统所相隔的时间：";
            this.inp10.UnitText = "h";
            this.inp10.Value = "";
            this.inp10.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp8
            // 
            this.inp8.BackColor = System.Drawing.Color.Transparent;
            this.inp8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp8.IsScientific = false;
            this.inp8.Location = new System.Drawing.Point(33, 313);
            this.inp8.Maximum = 1E+25D;
            this.inp8.Minimum = 0D;
            this.inp8.Name = "inp8";
            this.inp8.Precision = 4;
            this.inp8.Size = new System.Drawing.Size(661, 21);
            this.inp8.TabIndex = 8;
            this.inp8.TitleText = "QBRS4在硼回收系统内贮存时间：";
            this.inp8.UnitText = "h";
            this.inp8.Value = "";
            this.inp8.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp9
            // 
            this.inp9.BackColor = System.Drawing.Color.Transparent;
            this.inp9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp9.IsScientific = false;
            this.inp9.Location = new System.Drawing.Point(33, 354);
            this.inp9.Maximum = 1E+25D;
            this.inp9.Minimum = 0D;
            this.inp9.Name = "inp9";
            this.inp9.Precision = 4;
            this.inp9.Size = new System.Drawing.Size(661, 36);
            this.inp9.TabIndex = 9;
            this.inp9.TitleText = "瞬态工况引起的一回路冷却剂中放射性峰值时刻与QBRS2D输送到硼回收系统所相隔的时间：";
            this.inp9.UnitText = "h";
            this.inp9.Value = "";
            this.inp9.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp7
            // 
            this.inp7.BackColor = System.Drawing.Color.Transparent;
            this.inp7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp7.IsScientific = false;
            this.inp7.Location = new System.Drawing.Point(33, 272);
            this.inp7.Maximum = 1E+25D;
            this.inp7.Minimum = 0D;
            this.inp7.Name = "inp7";
            this.inp7.Precision = 4;
            this.inp7.Size = new System.Drawing.Size(661, 21);
            this.inp7.TabIndex = 7;
            this.inp7.TitleText = "QBRS3在硼回收系统内贮存时间：";
            this.inp7.UnitText = "h";
            this.inp7.Value = "";
            this.inp7.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            this.inp7.Load += new System.EventHandler(this.inp7_Load);
            // 
            // inp6
            // 
            this.inp6.BackColor = System.Drawing.Color.Transparent;
            this.inp6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp6.IsScientific = false;
            this.inp6.Location = new System.Drawing.Point(33, 231);
            this.inp6.Maximum = 1E+25D;
            this.inp6.Minimum = 0D;
            this.inp6.Name = "inp6";
            this.inp6.Precision = 4;
            this.inp6.Size = new System.Drawing.Size(661, 21);
            this.inp6.TabIndex = 6;
            this.inp6.TitleText = "QBRS2D在硼回收系统内贮存时间：";
            this.inp6.UnitText = "h";
            this.inp6.Value = "";
            this.inp6.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp5
            // 
            this.inp5.BackColor = System.Drawing.Color.Transparent;
            this.inp5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp5.IsScientific = false;
            this.inp5.Location = new System.Drawing.Point(33, 190);
            this.inp5.Maximum = 1E+25D;
            this.inp5.Minimum = 0D;
            this.inp5.Name = "inp5";
            this.inp5.Precision = 4;
            this.inp5.Size = new System.Drawing.Size(661, 21);
            this.inp5.TabIndex = 5;
            this.inp5.TitleText = "QBRS1在硼回收系统内贮存时间：";
            this.inp5.UnitText = "h";
            this.inp5.Value = "";
            this.inp5.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp4
            // 
            this.inp4.BackColor = System.Drawing.Color.Transparent;
            this.inp4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4.IsScientific = false;
            this.inp4.Location = new System.Drawing.Point(33, 149);
            this.inp4.Maximum = 1E+25D;
            this.inp4.Minimum = 0D;
            this.inp4.Name = "inp4";
            this.inp4.Precision = 4;
            this.inp4.Size = new System.Drawing.Size(661, 21);
            this.inp4.TabIndex = 4;
            this.inp4.TitleText = "冷停堆时输送到硼回收系统的年处理量：";
            this.inp4.UnitText = "t";
            this.inp4.Value = "";
            this.inp4.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp3
            // 
            this.inp3.BackColor = System.Drawing.Color.Transparent;
            this.inp3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3.IsScientific = false;
            this.inp3.Location = new System.Drawing.Point(33, 108);
            this.inp3.Maximum = 1E+25D;
            this.inp3.Minimum = 0D;
            this.inp3.Name = "inp3";
            this.inp3.Precision = 4;
            this.inp3.Size = new System.Drawing.Size(661, 21);
            this.inp3.TabIndex = 3;
            this.inp3.TitleText = "90小时热停堆送到硼回收系统的年处理量：";
            this.inp3.UnitText = "t";
            this.inp3.Value = "";
            this.inp3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp2
            // 
            this.inp2.BackColor = System.Drawing.Color.Transparent;
            this.inp2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2.IsScientific = false;
            this.inp2.Location = new System.Drawing.Point(33, 67);
            this.inp2.Maximum = 1E+25D;
            this.inp2.Minimum = 0D;
            this.inp2.Name = "inp2";
            this.inp2.Precision = 4;
            this.inp2.Size = new System.Drawing.Size(661, 21);
            this.inp2.TabIndex = 2;
            this.inp2.TitleText = "8小时热停堆送到硼回收系统的年处理量：";
            this.inp2.UnitText = "t";
            this.inp2.Value = "";
            this.inp2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // inp1
            // 
            this.inp1.BackColor = System.Drawing.Color.Transparent;
            this.inp1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp1.IsScientific = false;
            this.inp1.Location = new System.Drawing.Point(33, 26);
            this.inp1.Maximum = 1E+25D;
            this.inp1.Minimum = 0D;
            this.inp1.Name = "inp1";
            this.inp1.Precision = 4;
            this.inp1.Size = new System.Drawing.Size(661, 21);
            this.inp1.TabIndex = 1;
            this.inp1.TitleText = "稳态运行时输送到硼回收系统的年处理量：";
            this.inp1.UnitText = "t";
            this.inp1.Value = "";
            this.inp1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.LONG_VALUETYPE;
            // 
            // InpPanel_M310_liq_para1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_liq_para1";
            this.Size = new System.Drawing.Size(700, 459);
            this.Load += new System.EventHandler(this.InpPanel_M310_liq_para1_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp8;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp7;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp6;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp5;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp10;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp9;
    }
}
