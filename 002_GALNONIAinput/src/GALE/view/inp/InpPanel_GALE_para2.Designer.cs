using ControlDll.CustomComboBoxGroup;
using ControlDll.CustomTextBoxGroup;
using System.Drawing;
using System.Windows.Forms;

namespace GALNONIA.input.GALE.view.inp
{
    partial class InpPanel_GALE_para2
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
            // Designer disposal; components is only set when the designer adds non-visual
            // components.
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
            this.inp9a2 = new CustomComboBoxGroup();
            this.inp11 = new CustomTextBoxGroup();
            this.inp10 = new CustomTextBoxGroup();
            this.u9a1 = new System.Windows.Forms.ComboBox();
            this.inp9a1 = new CustomTextBoxGroup();
            this.u8 = new System.Windows.Forms.ComboBox();
            this.inp8 = new CustomTextBoxGroup();
            this.u7 = new System.Windows.Forms.ComboBox();
            this.inp7 = new CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp9a2);
            this.groupBox1.Controls.Add(this.inp11);
            this.groupBox1.Controls.Add(this.inp10);
            this.groupBox1.Controls.Add(this.u9a1);
            this.groupBox1.Controls.Add(this.inp9a1);
            this.groupBox1.Controls.Add(this.u8);
            this.groupBox1.Controls.Add(this.inp8);
            this.groupBox1.Controls.Add(this.u7);
            this.groupBox1.Controls.Add(this.inp7);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(2)";
            // 
            // inp9a2
            // 
            this.inp9a2.ComboBox_Items.AddRange(new object[] {
            "排污流经排污系统处理后返回冷凝水系统",
            "排污流未经排污系统的处理返回冷凝水系统除盐器",
            "排污流不返回冷凝水系统"});
            this.inp9a2.IsScientific = false;
            this.inp9a2.Location = new System.Drawing.Point(51, 220);
            this.inp9a2.Maximum = 0D;
            this.inp9a2.Minimum = 0D;
            this.inp9a2.Name = "inp9a2";
            this.inp9a2.Precision = 4;
            this.inp9a2.Size = new System.Drawing.Size(643, 23);
            this.inp9a2.TabIndex = 12;
            this.inp9a2.TitleText = "排污处理方法：";
            this.inp9a2.UnitText = "";
            this.inp9a2.Value = -1;
            this.inp9a2.ValueType = ComboBoxValueType.INTEGER;
            // 
            // inp11
            // 
            this.inp11.BackColor = System.Drawing.Color.Transparent;
            this.inp11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp11.IsScientific = false;
            this.inp11.Location = new System.Drawing.Point(51, 338);
            this.inp11.Maximum = 1D;
            this.inp11.Minimum = 0D;
            this.inp11.Name = "inp11";
            this.inp11.Precision = 4;
            this.inp11.Size = new System.Drawing.Size(643, 21);
            this.inp11.TabIndex = 14;
            this.inp11.TitleText = "冷凝水除盐器的补给水份额：";
            this.inp11.UnitText = "";
            this.inp11.Value = "";
            this.inp11.ValueType = TextBoxValueType.DECIMAL;
            // 
            // inp10
            // 
            this.inp10.BackColor = System.Drawing.Color.Transparent;
            this.inp10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp10.IsScientific = false;
            this.inp10.Location = new System.Drawing.Point(51, 281);
            this.inp10.Maximum = 1E+25D;
            this.inp10.Minimum = 0D;
            this.inp10.Name = "inp10";
            this.inp10.Precision = 4;
            this.inp10.Size = new System.Drawing.Size(643, 21);
            this.inp10.TabIndex = 13;
            this.inp10.TitleText = "冷凝水除盐器再生时间：";
            this.inp10.UnitText = "天";
            this.inp10.Value = "";
            this.inp10.ValueType = TextBoxValueType.DECIMAL;
            // 
            // u9a1
            // 
            this.u9a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u9a1.FormattingEnabled = true;
            this.u9a1.Items.AddRange(new object[] {
            "千磅/小时（kilopound/h）",
            "吨/小时（t/h）"});
            this.u9a1.Location = new System.Drawing.Point(559, 166);
            this.u9a1.Name = "u9a1";
            this.u9a1.Size = new System.Drawing.Size(90, 20);
            this.u9a1.TabIndex = 11;
            this.u9a1.SelectedIndexChanged += new System.EventHandler(this.selectChangeU9a1);
            // 
            // inp9a1
            // 
            this.inp9a1.BackColor = System.Drawing.Color.Transparent;
            this.inp9a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp9a1.IsScientific = false;
            this.inp9a1.Location = new System.Drawing.Point(51, 165);
            this.inp9a1.Maximum = 1E+25D;
            this.inp9a1.Minimum = 0D;
            this.inp9a1.Name = "inp9a1";
            this.inp9a1.Precision = 4;
            this.inp9a1.Size = new System.Drawing.Size(643, 21);
            this.inp9a1.TabIndex = 10;
            this.inp9a1.TitleText = "蒸汽发生器排污流量：";
            this.inp9a1.UnitText = "";
            this.inp9a1.Value = "";
            this.inp9a1.ValueType = TextBoxValueType.DECIMAL;
            // 
            // u8
            // 
            this.u8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u8.FormattingEnabled = true;
            this.u8.Items.AddRange(new object[] {
            "千磅（kilopound）",
            "吨（ton）"});
            this.u8.Location = new System.Drawing.Point(559, 109);
            this.u8.Name = "u8";
            this.u8.Size = new System.Drawing.Size(90, 20);
            this.u8.TabIndex = 9;
            this.u8.SelectedIndexChanged += new System.EventHandler(this.selectChangeU8);
            // 
            // inp8
            // 
            this.inp8.BackColor = System.Drawing.Color.Transparent;
            this.inp8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp8.IsScientific = false;
            this.inp8.Location = new System.Drawing.Point(51, 108);
            this.inp8.Maximum = 1E+25D;
            this.inp8.Minimum = 0D;
            this.inp8.Name = "inp8";
            this.inp8.Precision = 4;
            this.inp8.Size = new System.Drawing.Size(643, 21);
            this.inp8.TabIndex = 8;
            this.inp8.TitleText = "每个蒸汽发生器中水的质量：";
            this.inp8.UnitText = "";
            this.inp8.Value = "";
            this.inp8.ValueType = TextBoxValueType.DECIMAL;
            // 
            // u7
            // 
            this.u7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u7.FormattingEnabled = true;
            this.u7.Items.AddRange(new object[] {
            "兆磅/小时（megapound/h）",
            "吨/小时（t/h）"});
            this.u7.Location = new System.Drawing.Point(559, 52);
            this.u7.Name = "u7";
            this.u7.Size = new System.Drawing.Size(90, 20);
            this.u7.TabIndex = 7;
            this.u7.SelectedIndexChanged += new System.EventHandler(this.selectChangeU7);
            // 
            // inp7
            // 
            this.inp7.BackColor = System.Drawing.Color.Transparent;
            this.inp7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp7.IsScientific = false;
            this.inp7.Location = new System.Drawing.Point(51, 51);
            this.inp7.Maximum = 1E+25D;
            this.inp7.Minimum = 0D;
            this.inp7.Name = "inp7";
            this.inp7.Precision = 4;
            this.inp7.Size = new System.Drawing.Size(643, 21);
            this.inp7.TabIndex = 6;
            this.inp7.TitleText = "总蒸汽流量：";
            this.inp7.UnitText = "";
            this.inp7.Value = "";
            this.inp7.ValueType = TextBoxValueType.DECIMAL;
            // 
            // InpPanel_GALE_para2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_GALE_para2";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The u controls are public and the unit order in their item lists must stay file units
        /// first, because the conversion handlers test for index 1.
        /// </summary>
        private GroupBox groupBox1;
        public ComboBox u9a1;
        public ComboBox u8;
        public ComboBox u7;
        public CustomTextBoxGroup inp11;
        public CustomTextBoxGroup inp10;
        public CustomTextBoxGroup inp9a1;
        public CustomTextBoxGroup inp8;
        public CustomTextBoxGroup inp7;
        /// <summary>
        /// Value -1 in the designer means no option chosen until a card is loaded; options map to
        /// indexes 0 to 2 in list order.
        /// </summary>
        public CustomComboBoxGroup inp9a2;
    }
}
