/*
 * Shows input cards 21 to 23 of a GALE input file as editable fields, with a unit selector for the
 * card 21 flow. InitParas copies fixed fields from the three card strings into the text boxes and
 * keeps the unconverted flow in data1. Each change of the unit combo, whether from InitUnit or the
 * user, runs selectChangeU21, which rebuilds data1 from the shown text and redisplays the flow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.GALE.fun;

namespace GALNONIA.input.GALE.view.inp
{
    /// <summary>
    /// GALE计算输入项6：脏废水
    /// </summary>

    public class InpPanel_GALE_para6 : InpPanel
    {
        /// <summary>
        /// Base flow value: at combo index 0 inp21a1 shows it as is, and at index 1 it shows it
        /// times 0.0001577, so the two must change together.
        /// </summary>
        private double data1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ComboBox u21;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp21a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp23a3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp23a2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp23a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp22a3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp22a2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp22a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp21a2;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
      
        public InpPanel_GALE_para6()
        {
            InitializeComponent();
        }

        public InpPanel_GALE_para6(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting SelectedIndex raises selectChangeU21 only when the index actually changes, which
        /// converts the shown flow as well. Only 0 and 1 match the two listed items.
        /// </summary>
        public override void InitUnit(int unit)
        {
            u21.SelectedIndex = unit;
        }

        /// <summary>
        /// 初始化输入项的参数
        /// </summary>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                //单位
                u21.SelectedIndex = ((CalcPanelManager_GALE)_calcPanelManager).unit;

                //第21行第1,2列数据
                inp21a1.Value = CalcDataHandle.HandleDecimal(42, 8, fileMap[20]).ToString();//可过滤float的非法字符
                inp21a2.Value = CalcDataHandle.HandleDecimal(57, 6, fileMap[20]).ToString();//可过滤float的非法字符

                //第22行 第1,2,3列数据
                inp22a1.Value = CalcDataHandle.HandleDecimal(21, 8, fileMap[21]).ToString();//可过滤float的非法字符
                inp22a2.Value = CalcDataHandle.HandleDecimal(34, 8, fileMap[21]).ToString();//可过滤float的非法字符
                inp22a3.Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[21]).ToString();//可过滤float的非法字符

                //第23行 第1,2,3列数据
                inp23a1.Value = CalcDataHandle.HandleDecimal(28, 6, fileMap[22]).ToString();//可过滤float的非法字符
                inp23a2.Value = CalcDataHandle.HandleDecimal(48, 6, fileMap[22]).ToString();//可过滤float的非法字符
                inp23a3.Value = CalcDataHandle.HandleDecimal(72, 6, fileMap[22]).ToString();//可过滤float的非法字符

                // Keeps the unconverted file value as the base before the display may be scaled.
                // For example, 1000 is shown as 0.1577 while data1 stays 1000.
                data1 = double.Parse(inp21a1.Value);

                if (((CalcPanelManager_GALE)_calcPanelManager).ChineseUnit)
                {
                    inp21a1.Value = (data1 * 0.0001577).ToString();
                }

            }
            catch (Exception)
            {
                // Any failure above, such as a missing card or an unparsable field, is reported as
                // this single message for cards 21-23.
                throw (new Exception("输入文件第21-23输入卡格式错误。"));
            }
        }

        private void selectChangeU21(object sender, EventArgs e)
        {
            // The flag is true unless index 1 is selected. BaseValueOf gets the shown text, the
            // previous base and the factor, and from them yields the new base.
            data1 = CalcDataHandle.BaseValueOf(inp21a1.Value, data1, 0.0001577, u21.SelectedIndex != 1);
            if (u21.SelectedIndex == 1)
                inp21a1.Value = (data1 * 0.0001577).ToString();
            else
                inp21a1.Value = data1.ToString();
        }



        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp23a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp23a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp23a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp22a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp22a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp22a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp21a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.u21 = new System.Windows.Forms.ComboBox();
            this.inp21a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp23a3);
            this.groupBox1.Controls.Add(this.inp23a2);
            this.groupBox1.Controls.Add(this.inp23a1);
            this.groupBox1.Controls.Add(this.inp22a3);
            this.groupBox1.Controls.Add(this.inp22a2);
            this.groupBox1.Controls.Add(this.inp22a1);
            this.groupBox1.Controls.Add(this.inp21a2);
            this.groupBox1.Controls.Add(this.u21);
            this.groupBox1.Controls.Add(this.inp21a1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(6)(脏废水)";
            // 
            // inp23a3
            // 
            this.inp23a3.BackColor = System.Drawing.Color.Transparent;
            this.inp23a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp23a3.IsScientific = false;
            this.inp23a3.Location = new System.Drawing.Point(51, 338);
            this.inp23a3.Maximum = 1.0D;
            this.inp23a3.Minimum = 0D;
            this.inp23a3.Name = "inp23a3";
            this.inp23a3.Precision = 4;
            this.inp23a3.Size = new System.Drawing.Size(643, 21);
            this.inp23a3.TabIndex = 32;
            this.inp23a3.TitleText = "脏废水的释放份额：";
            this.inp23a3.UnitText = "";
            this.inp23a3.Value = "";
            this.inp23a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp23a2
            // 
            this.inp23a2.BackColor = System.Drawing.Color.Transparent;
            this.inp23a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp23a2.IsScientific = false;
            this.inp23a2.Location = new System.Drawing.Point(51, 297);
            this.inp23a2.Maximum = 1E+25D;
            this.inp23a2.Minimum = 0D;
            this.inp23a2.Name = "inp23a2";
            this.inp23a2.Precision = 4;
            this.inp23a2.Size = new System.Drawing.Size(643, 21);
            this.inp23a2.TabIndex = 31;
            this.inp23a2.TitleText = "脏废水的处理及释放时间：";
            this.inp23a2.UnitText = "天";
            this.inp23a2.Value = "";
            this.inp23a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp23a1
            // 
            this.inp23a1.BackColor = System.Drawing.Color.Transparent;
            this.inp23a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp23a1.IsScientific = false;
            this.inp23a1.Location = new System.Drawing.Point(51, 256);
            this.inp23a1.Maximum = 1E+25D;
            this.inp23a1.Minimum = 0D;
            this.inp23a1.Name = "inp23a1";
            this.inp23a1.Precision = 4;
            this.inp23a1.Size = new System.Drawing.Size(643, 21);
            this.inp23a1.TabIndex = 30;
            this.inp23a1.TitleText = "脏废水的累积时间：";
            this.inp23a1.UnitText = "天";
            this.inp23a1.Value = "";
            this.inp23a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp22a3
            // 
            this.inp22a3.BackColor = System.Drawing.Color.Transparent;
            this.inp22a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp22a3.IsScientific = false;
            this.inp22a3.Location = new System.Drawing.Point(51, 215);
            this.inp22a3.Maximum = 1E+25D;
            this.inp22a3.Minimum = 1D;
            this.inp22a3.Name = "inp22a3";
            this.inp22a3.Precision = 4;
            this.inp22a3.Size = new System.Drawing.Size(643, 21);
            this.inp22a3.TabIndex = 29;
            this.inp22a3.TitleText = "其他核素的去污因子：";
            this.inp22a3.UnitText = "";
            this.inp22a3.Value = "";
            this.inp22a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp22a2
            // 
            this.inp22a2.BackColor = System.Drawing.Color.Transparent;
            this.inp22a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp22a2.IsScientific = false;
            this.inp22a2.Location = new System.Drawing.Point(51, 174);
            this.inp22a2.Maximum = 1E+25D;
            this.inp22a2.Minimum = 1D;
            this.inp22a2.Name = "inp22a2";
            this.inp22a2.Precision = 4;
            this.inp22a2.Size = new System.Drawing.Size(643, 21);
            this.inp22a2.TabIndex = 28;
            this.inp22a2.TitleText = "铯、铷的去污因子：";
            this.inp22a2.UnitText = "";
            this.inp22a2.Value = "";
            this.inp22a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp22a1
            // 
            this.inp22a1.BackColor = System.Drawing.Color.Transparent;
            this.inp22a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp22a1.IsScientific = false;
            this.inp22a1.Location = new System.Drawing.Point(51, 133);
            this.inp22a1.Maximum = 1E+25D;
            this.inp22a1.Minimum = 1D;
            this.inp22a1.Name = "inp22a1";
            this.inp22a1.Precision = 4;
            this.inp22a1.Size = new System.Drawing.Size(643, 21);
            this.inp22a1.TabIndex = 27;
            this.inp22a1.TitleText = "碘的去污因子：";
            this.inp22a1.UnitText = "";
            this.inp22a1.Value = "";
            this.inp22a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp21a2
            // 
            this.inp21a2.BackColor = System.Drawing.Color.Transparent;
            this.inp21a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp21a2.IsScientific = false;
            this.inp21a2.Location = new System.Drawing.Point(51, 92);
            this.inp21a2.Maximum = 1D;
            this.inp21a2.Minimum = 0D;
            this.inp21a2.Name = "inp21a2";
            this.inp21a2.Precision = 4;
            this.inp21a2.Size = new System.Drawing.Size(643, 21);
            this.inp21a2.TabIndex = 26;
            this.inp21a2.TitleText = "主冷却剂相对活度：";
            this.inp21a2.UnitText = "";
            this.inp21a2.Value = "";
            this.inp21a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // u21
            // 
            this.u21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u21.FormattingEnabled = true;
            this.u21.Items.AddRange(new object[] {
            "加仑/天（gal/d）",
            "立方米/小时（m^3/h）"});
            this.u21.Location = new System.Drawing.Point(559, 51);
            this.u21.Name = "u21";
            this.u21.Size = new System.Drawing.Size(90, 20);
            this.u21.TabIndex = 25;
            this.u21.SelectedIndexChanged += new System.EventHandler(this.selectChangeU21);
            // 
            // inp21a1
            // 
            this.inp21a1.BackColor = System.Drawing.Color.Transparent;
            this.inp21a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp21a1.IsScientific = false;
            this.inp21a1.Location = new System.Drawing.Point(51, 51);
            this.inp21a1.Maximum = 1E+25D;
            this.inp21a1.Minimum = 0D;
            this.inp21a1.Name = "inp21a1";
            this.inp21a1.Precision = 4;
            this.inp21a1.Size = new System.Drawing.Size(643, 21);
            this.inp21a1.TabIndex = 24;
            this.inp21a1.TitleText = "脏废水流量：";
            this.inp21a1.UnitText = "label1";
            this.inp21a1.Value = "";
            this.inp21a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // InpPanel_GALE_para6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_GALE_para6";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
