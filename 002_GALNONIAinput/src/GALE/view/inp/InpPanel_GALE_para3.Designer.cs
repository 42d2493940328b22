using ControlDll.CustomTextBoxGroup;
using System.Drawing;
using System.Windows.Forms;

namespace GALNONIA.input.GALE.view.inp
{
    partial class InpPanel_GALE_para3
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
            // Designer disposal; components stays null unless non-visual components are added.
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
            this.inp14a3 = new CustomTextBoxGroup();
            this.inp14a2 = new CustomTextBoxGroup();
            this.inp14a1 = new CustomTextBoxGroup();
            this.inp13a3 = new CustomTextBoxGroup();
            this.inp13a2 = new CustomTextBoxGroup();
            this.inp13a1 = new CustomTextBoxGroup();
            this.u12 = new System.Windows.Forms.ComboBox();
            this.inp12 = new CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp14a3);
            this.groupBox1.Controls.Add(this.inp14a2);
            this.groupBox1.Controls.Add(this.inp14a1);
            this.groupBox1.Controls.Add(this.inp13a3);
            this.groupBox1.Controls.Add(this.inp13a2);
            this.groupBox1.Controls.Add(this.inp13a1);
            this.groupBox1.Controls.Add(this.u12);
            this.groupBox1.Controls.Add(this.inp12);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(3)(调硼排水)";
            // 
            // inp14a3
            // 
            this.inp14a3.BackColor = System.Drawing.Color.Transparent;
            this.inp14a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp14a3.IsScientific = false;
            this.inp14a3.Location = new System.Drawing.Point(51, 339);
            this.inp14a3.Maximum = 1D;
            this.inp14a3.Minimum = 0D;
            this.inp14a3.Name = "inp14a3";
            this.inp14a3.Precision = 4;
            this.inp14a3.Size = new System.Drawing.Size(643, 21);
            this.inp14a3.TabIndex = 16;
            this.inp14a3.TitleText = "调硼排水的释放份额：";
            this.inp14a3.UnitText = "";
            this.inp14a3.Value = "";
            this.inp14a3.ValueType = TextBoxValueType.DECIMAL;
            // 
            // inp14a2
            // 
            this.inp14a2.BackColor = System.Drawing.Color.Transparent;
            this.inp14a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp14a2.IsScientific = false;
            this.inp14a2.Location = new System.Drawing.Point(51, 291);
            this.inp14a2.Maximum = 1E+25D;
            this.inp14a2.Minimum = 0D;
            this.inp14a2.Name = "inp14a2";
            this.inp14a2.Precision = 4;
            this.inp14a2.Size = new System.Drawing.Size(643, 21);
            this.inp14a2.TabIndex = 15;
            this.inp14a2.TitleText = "调硼排水的处理及释放时间：";
            this.inp14a2.UnitText = "天";
            this.inp14a2.Value = "";
            this.inp14a2.ValueType = TextBoxValueType.DECIMAL;
            // 
            // inp14a1
            // 
            this.inp14a1.BackColor = System.Drawing.Color.Transparent;
            this.inp14a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp14a1.IsScientific = false;
            this.inp14a1.Location = new System.Drawing.Point(51, 242);
            this.inp14a1.Maximum = 1E+25D;
            this.inp14a1.Minimum = 0D;
            this.inp14a1.Name = "inp14a1";
            this.inp14a1.Precision = 4;
            this.inp14a1.Size = new System.Drawing.Size(643, 21);
            this.inp14a1.TabIndex = 14;
            this.inp14a1.TitleText = "调硼排水的累积时间：";
            this.inp14a1.UnitText = "天";
            this.inp14a1.Value = "";
            this.inp14a1.ValueType = TextBoxValueType.DECIMAL;
            // 
            // inp13a3
            // 
            this.inp13a3.BackColor = System.Drawing.Color.Transparent;
            this.inp13a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp13a3.IsScientific = false;
            this.inp13a3.Location = new System.Drawing.Point(51, 195);
            this.inp13a3.Maximum = 1E+25D;
            this.inp13a3.Minimum = 1D;
            this.inp13a3.Name = "inp13a3";
            this.inp13a3.Precision = 2;
            this.inp13a3.Size = new System.Drawing.Size(643, 21);
            this.inp13a3.TabIndex = 13;
            this.inp13a3.TitleText = "其他核素的去污因子：";
            this.inp13a3.UnitText = "";
            this.inp13a3.Value = "";
            this.inp13a3.ValueType = TextBoxValueType.DECIMAL;
            // 
            // inp13a2
            // 
            this.inp13a2.BackColor = System.Drawing.Color.Transparent;
            this.inp13a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp13a2.IsScientific = false;
            this.inp13a2.Location = new System.Drawing.Point(51, 147);
            this.inp13a2.Maximum = 1E+25D;
            this.inp13a2.Minimum = 1D;
            this.inp13a2.Name = "inp13a2";
            this.inp13a2.Precision = 2;
            this.inp13a2.Size = new System.Drawing.Size(643, 21);
            this.inp13a2.TabIndex = 12;
            this.inp13a2.TitleText = "铯、铷的去污因子";
            this.inp13a2.UnitText = "";
            this.inp13a2.Value = "";
            this.inp13a2.ValueType = TextBoxValueType.DECIMAL;
            // 
            // inp13a1
            // 
            this.inp13a1.BackColor = System.Drawing.Color.Transparent;
            this.inp13a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp13a1.IsScientific = false;
            this.inp13a1.Location = new System.Drawing.Point(51, 99);
            this.inp13a1.Maximum = 1E+25D;
            this.inp13a1.Minimum = 1D;
            this.inp13a1.Name = "inp13a1";
            this.inp13a1.Precision = 4;
            this.inp13a1.Size = new System.Drawing.Size(643, 21);
            this.inp13a1.TabIndex = 11;
            this.inp13a1.TitleText = "碘的去污因子：";
            this.inp13a1.UnitText = "";
            this.inp13a1.Value = "";
            this.inp13a1.ValueType = TextBoxValueType.DECIMAL;
            // 
            // u12
            // 
            this.u12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u12.FormattingEnabled = true;
            this.u12.Items.AddRange(new object[] {
            "加仑/天（gal/d）",
            "立方米/小时（m^3/h）"});
            this.u12.Location = new System.Drawing.Point(558, 51);
            this.u12.Name = "u12";
            this.u12.Size = new System.Drawing.Size(90, 20);
            this.u12.TabIndex = 10;
            this.u12.SelectedIndexChanged += new System.EventHandler(this.selectChangeU12);
            // 
            // inp12
            // 
            this.inp12.BackColor = System.Drawing.Color.Transparent;
            this.inp12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp12.IsScientific = false;
            this.inp12.Location = new System.Drawing.Point(51, 51);
            this.inp12.Maximum = 1E+25D;
            this.inp12.Minimum = 0D;
            this.inp12.Name = "inp12";
            this.inp12.Precision = 4;
            this.inp12.Size = new System.Drawing.Size(643, 21);
            this.inp12.TabIndex = 9;
            this.inp12.TitleText = "调硼排水：";
            this.inp12.UnitText = "";
            this.inp12.Value = "";
            this.inp12.ValueType = TextBoxValueType.DECIMAL;
            // 
            // InpPanel_GALE_para3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_GALE_para3";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// u12 lists gal/d first; selectChangeU12 converts only when index 1 is selected, so the
        /// item order must stay as it is.
        /// </summary>
        private GroupBox groupBox1;
        public ComboBox u12;
        public CustomTextBoxGroup inp14a3;
        public CustomTextBoxGroup inp14a2;
        public CustomTextBoxGroup inp14a1;
        public CustomTextBoxGroup inp13a3;
        public CustomTextBoxGroup inp13a2;
        /// <summary>
        /// Decontamination factors have a minimum of 1, so a factor can never increase activity.
        /// </summary>
        public CustomTextBoxGroup inp13a1;
        public CustomTextBoxGroup inp12;
    }
}
