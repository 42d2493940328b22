/*
 * Loads and edits the regenerant wastewater inputs of cards 27 to 29. InitParas copies fields from
 * fileMap entries 26 to 28 into seven text boxes. The card 27 flow can be shown in either of the
 * two units listed in u27. data1 holds the flow in the first unit. Whenever u27's index changes,
 * whether from InitUnit, InitParas or the user, selectChangeU27 rebuilds the shown flow from
 * data1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlDll.CustomTextBoxGroup;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.GALE.fun;

namespace GALNONIA.input.GALE.view.inp
{
    public class InpPanel_GALE_para8 : InpPanel
    {
        #region 变量及属性声明
        private GroupBox groupBox1;
        public CustomTextBoxGroup inp29a1;
        public CustomTextBoxGroup inp28a3;
        public CustomTextBoxGroup inp28a2;
        public CustomTextBoxGroup inp28a1;
        public CustomTextBoxGroup inp27;
        public CustomTextBoxGroup inp29a3;
        public CustomTextBoxGroup inp29a2;
        public ComboBox u27;

        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 构造方法

        public InpPanel_GALE_para8()
        {
            InitializeComponent();
        }
        public InpPanel_GALE_para8(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
        }
        #endregion
        #region 公共方法
        /// <summary>
        /// 初始化输入文件的单位制
        /// </summary>
        /// <param name="unit"></param>
        public override void InitUnit(int unit)
        {
            // u27 has two items, so any index other than -1, 0 or 1 throws. A changed index also
            // runs selectChangeU27, which converts the shown flow.
            u27.SelectedIndex = unit;
        }
        /// <summary>
        /// 初始化输入文件的参数
        /// </summary>
        /// <param name="fileMap"></param>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                // Setting the unit here may fire selectChangeU27 against the old text and data1.
                // Its result is overwritten below, when the flow is read from the file and data1
                // is reassigned.
                u27.SelectedIndex = ((CalcPanelManager_GALE)_calcPanelManager).unit;
                inp27.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[26]).ToString();
                inp28a1.Value = CalcDataHandle.HandleDecimal(21, 8, fileMap[27]).ToString();
                inp28a2.Value = CalcDataHandle.HandleDecimal(34, 8, fileMap[27]).ToString();
                inp28a3.Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[27]).ToString();
                inp29a1.Value = CalcDataHandle.HandleDecimal(28, 6, fileMap[28]).ToString();
                inp29a2.Value = CalcDataHandle.HandleDecimal(48, 6, fileMap[28]).ToString();
                inp29a3.Value = CalcDataHandle.HandleDecimal(72, 6, fileMap[28]).ToString();
                //备份原数据
                data1 = double.Parse(inp27.Value);
                // With ChineseUnit the file value is shown scaled while data1 keeps it unscaled;
                // for example, 1000 in data1 displays as 0.1577.
                if (((CalcPanelManager_GALE)_calcPanelManager).ChineseUnit)
                {
                    inp27.Value = (data1 * 0.0001577).ToString();
                }
            }
            catch (Exception)
            {
                // Any failure, such as a short fileMap or a bad field, becomes this single
                // message, and the original exception is dropped.
                throw new Exception("输入文件第27-29输入卡格式错误。");
            }
        }
        #endregion
        #region 其他方法
        /// <summary>
        /// Flow in gallons per day, as read from card 27 or as last typed; both unit choices are
        /// derived from it so toggling never compounds the factor.
        /// </summary>
        private double data1;//后备用的数据
        private void selectChangeU27(object sender, EventArgs e)
        {
            // The typed text is folded back into data1 first, passing the factor and whether the
            // new choice is not index 1. This way the display below starts from the stored value.
            data1 = CalcDataHandle.BaseValueOf(inp27.Value, data1, 0.0001577, u27.SelectedIndex != 1);
            // Index 1 shows data1 times 0.0001577, so 2000 becomes 0.3154. Index 0 or no selection
            // shows data1 unchanged.
            if (u27.SelectedIndex == 1)
                inp27.Value = (data1 * 0.0001577).ToString();
            else
                inp27.Value = data1.ToString();
        }
        #endregion
        #region Component Designer generated code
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
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp29a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp29a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp29a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp28a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp28a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp28a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.u27 = new System.Windows.Forms.ComboBox();
            this.inp27 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp29a3);
            this.groupBox1.Controls.Add(this.inp29a2);
            this.groupBox1.Controls.Add(this.inp29a1);
            this.groupBox1.Controls.Add(this.inp28a3);
            this.groupBox1.Controls.Add(this.inp28a2);
            this.groupBox1.Controls.Add(this.inp28a1);
            this.groupBox1.Controls.Add(this.u27);
            this.groupBox1.Controls.Add(this.inp27);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(8)(再生剂废水)";
            // 
            // inp29a3
            // 
            this.inp29a3.BackColor = System.Drawing.Color.Transparent;
            this.inp29a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp29a3.IsScientific = false;
            this.inp29a3.Location = new System.Drawing.Point(51, 339);
            this.inp29a3.Maximum = 1D;
            this.inp29a3.Minimum = 0D;
            this.inp29a3.Name = "inp29a3";
            this.inp29a3.Precision = 4;
            this.inp29a3.Size = new System.Drawing.Size(643, 21);
            this.inp29a3.TabIndex = 36;
            this.inp29a3.TitleText = "再生剂废水的释放份额：";
            this.inp29a3.UnitText = "";
            this.inp29a3.Value = "";
            this.inp29a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp29a2
            // 
            this.inp29a2.BackColor = System.Drawing.Color.Transparent;
            this.inp29a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp29a2.IsScientific = false;
            this.inp29a2.Location = new System.Drawing.Point(51, 291);
            this.inp29a2.Maximum = 1E+25D;
            this.inp29a2.Minimum = 0D;
            this.inp29a2.Name = "inp29a2";
            this.inp29a2.Precision = 4;
            this.inp29a2.Size = new System.Drawing.Size(643, 21);
            this.inp29a2.TabIndex = 35;
            this.inp29a2.TitleText = "再生剂废水的处理及释放时间：";
            this.inp29a2.UnitText = "天";
            this.inp29a2.Value = "";
            this.inp29a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp29a1
            // 
            this.inp29a1.BackColor = System.Drawing.Color.Transparent;
            this.inp29a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp29a1.IsScientific = false;
            this.inp29a1.Location = new System.Drawing.Point(51, 243);
            this.inp29a1.Maximum = 1E+25D;
            this.inp29a1.Minimum = 0D;
            this.inp29a1.Name = "inp29a1";
            this.inp29a1.Precision = 4;
            this.inp29a1.Size = new System.Drawing.Size(643, 21);
            this.inp29a1.TabIndex = 34;
            this.inp29a1.TitleText = "再生剂废水的累积时间：";
            this.inp29a1.UnitText = "天";
            this.inp29a1.Value = "";
            this.inp29a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp28a3
            // 
            this.inp28a3.BackColor = System.Drawing.Color.Transparent;
            this.inp28a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp28a3.IsScientific = false;
            this.inp28a3.Location = new System.Drawing.Point(51, 195);
            this.inp28a3.Maximum = 1E+25D;
            this.inp28a3.Minimum = 1D;
            this.inp28a3.Name = "inp28a3";
            this.inp28a3.Precision = 4;
            this.inp28a3.Size = new System.Drawing.Size(643, 21);
            this.inp28a3.TabIndex = 33;
            this.inp28a3.TitleText = "其他核素的去污因子：";
            this.inp28a3.UnitText = "";
            this.inp28a3.Value = "";
            this.inp28a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp28a2
            // 
            this.inp28a2.BackColor = System.Drawing.Color.Transparent;
            this.inp28a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp28a2.IsScientific = false;
            this.inp28a2.Location = new System.Drawing.Point(51, 147);
            this.inp28a2.Maximum = 1E+25D;
            this.inp28a2.Minimum = 1D;
            this.inp28a2.Name = "inp28a2";
            this.inp28a2.Precision = 4;
            this.inp28a2.Size = new System.Drawing.Size(643, 21);
            this.inp28a2.TabIndex = 32;
            this.inp28a2.TitleText = "铯、铷的去污因子：";
            this.inp28a2.UnitText = "";
            this.inp28a2.Value = "";
            this.inp28a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp28a1
            // 
            this.inp28a1.BackColor = System.Drawing.Color.Transparent;
            this.inp28a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp28a1.IsScientific = false;
            this.inp28a1.Location = new System.Drawing.Point(51, 99);
            this.inp28a1.Maximum = 1E+25D;
            this.inp28a1.Minimum = 1D;
            this.inp28a1.Name = "inp28a1";
            this.inp28a1.Precision = 4;
            this.inp28a1.Size = new System.Drawing.Size(643, 21);
            this.inp28a1.TabIndex = 31;
            this.inp28a1.TitleText = "碘的去污因子：";
            this.inp28a1.UnitText = "";
            this.inp28a1.Value = "";
            this.inp28a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // u27
            // 
            this.u27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u27.FormattingEnabled = true;
            this.u27.Items.AddRange(new object[] {
            "加仑/天（gal/d）",
            "立方米/小时（m^3/h）"});
            this.u27.Location = new System.Drawing.Point(559, 52);
            this.u27.Name = "u27";
            this.u27.Size = new System.Drawing.Size(90, 20);
            this.u27.TabIndex = 30;
            this.u27.SelectedIndexChanged += new System.EventHandler(this.selectChangeU27);
            // 
            // inp27
            // 
            this.inp27.BackColor = System.Drawing.Color.Transparent;
            this.inp27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp27.IsScientific = false;
            this.inp27.Location = new System.Drawing.Point(51, 51);
            this.inp27.Maximum = 1E+25D;
            this.inp27.Minimum = 0D;
            this.inp27.Name = "inp27";
            this.inp27.Precision = 4;
            this.inp27.Size = new System.Drawing.Size(643, 21);
            this.inp27.TabIndex = 29;
            this.inp27.TitleText = "再生剂废水流量：";
            this.inp27.UnitText = "";
            this.inp27.Value = "";
            this.inp27.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // InpPanel_GALE_para8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_GALE_para8";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
