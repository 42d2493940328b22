namespace GALNONIA.input.GALE.view.inp
{
    using System;
    using System.Windows.Forms;
    using GALNONIA.input.common.fun;
    using GALNONIA.input.common.view;
    using GALNONIA.input.GALE.fun;

    public class InpPanel_GALE_para1 : InpPanel
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;

        private double data1;
        private double data2;
        private double data3;
        private Label label1;
        public ComboBox u5;
        public ComboBox u4;
        public ComboBox u3;
        public TextBox inp1a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp6;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp5;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp3;

        public InpPanel_GALE_para1()
        {
            this.InitializeComponent();
        }
        public InpPanel_GALE_para1(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            this.InitializeComponent();
            _calcPanelManager = calcPanelManager;
        }

        public override void InitUnit(int unit)
        {
            this.u3.SelectedIndex = unit;
            this.u4.SelectedIndex = unit;
            this.u5.SelectedIndex = unit;
        }

        /// <summary>
        /// 参数初始化
        /// </summary>
        public override void InitParas(System.Collections.Generic.List<string> fileMap)
        {
            try
            {

            this.u3.SelectedIndex = ((CalcPanelManager_GALE)_calcPanelManager).unit;
            this.u4.SelectedIndex = ((CalcPanelManager_GALE)_calcPanelManager).unit;
            this.u5.SelectedIndex = ((CalcPanelManager_GALE)_calcPanelManager).unit;

            this.inp1a1.Text = CalcDataHandle.HandleString(33, 28, fileMap[0]);
            this.inp2.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[1]).ToString();
            this.inp3.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[2]).ToString();
            this.inp4.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[3]).ToString();
            this.inp5.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[4]).ToString();
            this.inp6.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[5]).ToString();

            data1 = double.Parse(this.inp3.Value);
            data2 = double.Parse(this.inp4.Value);
            data3 = double.Parse(this.inp5.Value);

            if (((CalcPanelManager_GALE)_calcPanelManager).ChineseUnit)
            {
                this.inp3.Value = (data1 * 0.4536).ToString();
                this.inp4.Value = (data2 * 0.2271).ToString();
                this.inp5.Value = (data3 * 0.2271).ToString();
            }
            }
            catch (Exception)
            {
                throw new Exception("输入文件第1-7输入卡格式错误。");
            }
        }


        private void selectChangeU3(object sender, EventArgs e)
        {
            data1 = CalcDataHandle.BaseValueOf(this.inp3.Value, data1, 0.4536, this.u3.SelectedIndex != 1);
            if (this.u3.SelectedIndex == 1)
                this.inp3.Value = (data1 * 0.4536).ToString();
            else
                this.inp3.Value = data1.ToString();
        }

        private void selectChangeU4(object sender, EventArgs e)
        {
            data2 = CalcDataHandle.BaseValueOf(this.inp4.Value, data2, 0.2271, this.u4.SelectedIndex != 1);
            if (this.u4.SelectedIndex == 1)
                this.inp4.Value = (data2 * 0.2271).ToString();
            else
                this.inp4.Value = data2.ToString();
        }

        private void selectChangeU5(object sender, EventArgs e)
        {
            data3 = CalcDataHandle.BaseValueOf(this.inp5.Value, data3, 0.2271, this.u5.SelectedIndex != 1);
            if (this.u5.SelectedIndex == 1)
                this.inp5.Value = (data3 * 0.2271).ToString();
            else
                this.inp5.Value = data3.ToString();
        }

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
            this.groupBox1 = new GroupBox();
            this.inp6 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.u4 = new System.Windows.Forms.ComboBox();
            this.u5 = new System.Windows.Forms.ComboBox();
            this.inp5 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.u3 = new System.Windows.Forms.ComboBox();
            this.inp3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp1a1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp6);
            this.groupBox1.Controls.Add(this.u4);
            this.groupBox1.Controls.Add(this.u5);
            this.groupBox1.Controls.Add(this.inp5);
            this.groupBox1.Controls.Add(this.inp4);
            this.groupBox1.Controls.Add(this.u3);
            this.groupBox1.Controls.Add(this.inp3);
            this.groupBox1.Controls.Add(this.inp2);
            this.groupBox1.Controls.Add(this.inp1a1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(1)";
            // 
            // inp6
            // 
            this.inp6.BackColor = System.Drawing.Color.Transparent;
            this.inp6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp6.IsScientific = false;
            this.inp6.Location = new System.Drawing.Point(53, 330);
            this.inp6.Maximum = 100;
            this.inp6.Minimum = 0;
            this.inp6.Name = "inp6";
            this.inp6.Precision = 4;
            this.inp6.Size = new System.Drawing.Size(627, 21);
            this.inp6.TabIndex = 16;
            this.inp6.TitleText = "蒸汽发生器数量：";
            this.inp6.UnitText = "个";
            this.inp6.Value = "";
            this.inp6.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Real;
            // 
            // u4
            // 
            this.u4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u4.FormattingEnabled = true;
            this.u4.Items.AddRange(new object[] {
            "加仑/分钟（gal/min）",
            "立方米/时(m^3/h)"});
            this.u4.Location = new System.Drawing.Point(570, 218);
            this.u4.Name = "u4";
            this.u4.Size = new System.Drawing.Size(90, 20);
            this.u4.TabIndex = 8;
            this.u4.SelectedValueChanged += new System.EventHandler(this.selectChangeU4);
            // 
            // u5
            // 
            this.u5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u5.FormattingEnabled = true;
            this.u5.Items.AddRange(new object[] {
            "加仑/分钟（gal/min）",
            "立方米/时(m^3/h)"});
            this.u5.Location = new System.Drawing.Point(570, 274);
            this.u5.Name = "u5";
            this.u5.Size = new System.Drawing.Size(90, 20);
            this.u5.TabIndex = 9;
            this.u5.SelectedIndexChanged += new System.EventHandler(this.selectChangeU5);
            // 
            // inp5
            // 
            this.inp5.BackColor = System.Drawing.Color.Transparent;
            this.inp5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp5.IsScientific = false;
            this.inp5.Location = new System.Drawing.Point(53, 274);
            this.inp5.Maximum = 1E+25;
            this.inp5.Minimum = 0;
            this.inp5.Name = "inp5";
            this.inp5.Precision = 4;
            this.inp5.Size = new System.Drawing.Size(627, 21);
            this.inp5.TabIndex = 15;
            this.inp5.TitleText = "下泄流阳离子除盐器流量：";
            this.inp5.UnitText = "";
            this.inp5.Value = "";
            this.inp5.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Real;
            // 
            // inp4
            // 
            this.inp4.BackColor = System.Drawing.Color.Transparent;
            this.inp4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4.IsScientific = false;
            this.inp4.Location = new System.Drawing.Point(53, 218);
            this.inp4.Maximum = 1E+25;
            this.inp4.Minimum = 0;
            this.inp4.Name = "inp4";
            this.inp4.Precision = 4;
            this.inp4.Size = new System.Drawing.Size(641, 21);
            this.inp4.TabIndex = 14;
            this.inp4.TitleText = "主冷却剂下泄流量：";
            this.inp4.UnitText = "";
            this.inp4.Value = "";
            this.inp4.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Real;
            // 
            // u3
            // 
            this.u3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u3.FormattingEnabled = true;
            this.u3.Items.AddRange(new object[] {
            "千磅（kilopound）",
            "吨（ton）"});
            this.u3.Location = new System.Drawing.Point(570, 162);
            this.u3.Name = "u3";
            this.u3.Size = new System.Drawing.Size(90, 20);
            this.u3.TabIndex = 7;
            this.u3.SelectedIndexChanged += new System.EventHandler(this.selectChangeU3);
            // 
            // inp3
            // 
            this.inp3.BackColor = System.Drawing.Color.Transparent;
            this.inp3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3.IsScientific = false;
            this.inp3.Location = new System.Drawing.Point(54, 162);
            this.inp3.Maximum = 1E+25;
            this.inp3.Minimum = 0;
            this.inp3.Name = "inp3";
            this.inp3.Precision = 4;
            this.inp3.Size = new System.Drawing.Size(640, 21);
            this.inp3.TabIndex = 13;
            this.inp3.TitleText = "主冷却剂质量：";
            this.inp3.UnitText = "";
            this.inp3.Value = "";
            this.inp3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Real;
            // 
            // inp2
            // 
            this.inp2.BackColor = System.Drawing.Color.Transparent;
            this.inp2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2.IsScientific = false;
            this.inp2.Location = new System.Drawing.Point(53, 106);
            this.inp2.Maximum = 1E+25;
            this.inp2.Minimum = 0;
            this.inp2.Name = "inp2";
            this.inp2.Precision = 4;
            this.inp2.Size = new System.Drawing.Size(627, 21);
            this.inp2.TabIndex = 12;
            this.inp2.TitleText = "热功率水平：";
            this.inp2.UnitText = "MWt";
            this.inp2.Value = "";
            this.inp2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Real;
            // 
            // inp1a1
            // 
            this.inp1a1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp1a1.Location = new System.Drawing.Point(375, 58);
            this.inp1a1.Name = "inp1a1";
            this.inp1a1.Size = new System.Drawing.Size(180, 21);
            this.inp1a1.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "反应堆名称：";
            // 
            // InpPanel_GALE_para1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_GALE_para1";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
