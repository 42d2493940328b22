/*
 * Shows GALE input cards 37 to 39 on one panel: card 37's containment volume with a unit list,
 * card 38's two removal efficiencies and a flow with its own unit list, and three values from card
 * 39. InitParas fills the boxes from entries 36 to 38 of the card list. It keeps the volume and
 * flow in data1 and data2 in the card's unit, and scales the shown values when the manager's
 * ChineseUnit flag is set. The two selectChange handlers rebuild the shown volume or flow from
 * data1 or data2 whenever the matching unit list changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
namespace GALNONIA.input.GALE.view.inp
{
    /// <summary>
    /// 输入参数表第十项
    /// </summary> 
    public class InpPanel_GALE_para10 : GALNONIA.input.common.view.InpPanel
    {
        /// <summary>
        /// Containment volume in the card's unit; selectChangeU37 derives the metric display from
        /// this base rather than from the displayed text.
        /// </summary>
        double data1;
        double data2;
        /// 变量声明
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        public ComboBox u38a3;
        public ComboBox u37;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp37;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp39a3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp39a2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp39a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp38a3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp38a2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp38a1;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public InpPanel_GALE_para10()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        /// <param name="calcPanelManager">计算面板管理</param>
        public InpPanel_GALE_para10(CalcPanelManager calcPanelManager):base(calcPanelManager)
        {
            InitializeComponent();
            _calcPanelManager = calcPanelManager;
            // The cast throws InvalidCastException unless the manager passed in is a
            // CalcPanelManager_GALE.
            u37.SelectedIndex = ((GALNONIA.input.GALE.fun.CalcPanelManager_GALE)_calcPanelManager).unit;
            u38a3.SelectedIndex = ((GALNONIA.input.GALE.fun.CalcPanelManager_GALE)_calcPanelManager).unit;
        }

        /// <summary>
        /// 初始化单位
        /// </summary>
        /// <param name="unit">单位变量</param>
        public override void InitUnit(int unit)
        {
            // Both unit lists follow one index; any value other than -1, 0 or 1 makes the ComboBox
            // throw ArgumentOutOfRangeException.
            u37.SelectedIndex = unit;
            u38a3.SelectedIndex = unit;
        }

        /// <summary>
        /// 初始化输入参数
        /// </summary>
        /// <param name="fileMap">参数列表</param>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                // Changing SelectedIndex here can fire the selectChange handlers before the card
                // values below are loaded, so those handlers see the previous box text and base
                // values.
                u37.SelectedIndex = ((GALNONIA.input.GALE.fun.CalcPanelManager_GALE)_calcPanelManager).unit;
                u38a3.SelectedIndex = ((GALNONIA.input.GALE.fun.CalcPanelManager_GALE)_calcPanelManager).unit;
                // fileMap is zero-based, so index 36 holds card 37; each field is read by
                // HandleDecimal with the argument pair shown (73, 8 for the last field, 47, 3 and
                // 56, 3 for the efficiencies).
                inp37.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[36]).ToString();
                inp38a1.Value = CalcDataHandle.HandleDecimal(47, 3, fileMap[37]).ToString();
                inp38a2.Value = CalcDataHandle.HandleDecimal(56, 3, fileMap[37]).ToString();
                inp38a3.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[37]).ToString();
                inp39a1.Value = CalcDataHandle.HandleDecimal(47, 3, fileMap[38]).ToString();
                inp39a2.Value = CalcDataHandle.HandleDecimal(56, 3, fileMap[38]).ToString();
                inp39a3.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[38]).ToString();
                
                // The bases are parsed after the card values are written and before any
                // conversion, so they stay in card units; a blank or non-numeric field throws here
                // and reaches the catch.
                data1 = Double.Parse(inp37.Value);
                data2 = Double.Parse(inp38a3.Value);
                if (((GALNONIA.input.GALE.fun.CalcPanelManager_GALE)_calcPanelManager).ChineseUnit)
                {
                    // Example: a card volume of 2.5 is shown as 70775 when ChineseUnit is set.
                    inp37.Value = (data1 * 28310.0).ToString();
                    inp38a3.Value = (data2 * 1699.0).ToString();
                }
            }
            catch (Exception)
            {
                // Any failure above, including a missing list entry, is replaced by this one
                // message and the original exception is not kept.
                throw new Exception("输入文件第37-39输入卡格式错误。");
            }

        }

        /// <summary>
        /// 下拉框变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectChangeU37(object sender, EventArgs e)
        {
            // Index 1 is the metric entry; index 0 shows the card value unchanged. A value the user
            // typed in the box is taken up first.
            data1 = CalcDataHandle.BaseValueOf(inp37.Value, data1, 28310.0, u37.SelectedIndex != 1);
            // Example: data1 = 2 shows 56620 for index 1, and 2 for index 0 or no selection.
            if (u37.SelectedIndex == 1)
                inp37.Value = (data1 * 28310.0).ToString();
            else
                inp37.Value = data1.ToString();
        }

        /// <summary>
        /// 下拉框变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectChangeU38a3(object sender, EventArgs e)
        {
            // Example: a card flow of 3 is shown as 5097 under index 1 and as 3 otherwise.
            data2 = CalcDataHandle.BaseValueOf(inp38a3.Value, data2, 1699.0, u38a3.SelectedIndex != 1);
            if (u38a3.SelectedIndex == 1)
                inp38a3.Value = (data2 * 1699.0).ToString();
            else
                inp38a3.Value = data2.ToString();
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp39a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp39a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp39a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.u38a3 = new System.Windows.Forms.ComboBox();
            this.inp38a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp38a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp38a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.u37 = new System.Windows.Forms.ComboBox();
            this.inp37 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp39a3);
            this.groupBox1.Controls.Add(this.inp39a2);
            this.groupBox1.Controls.Add(this.inp39a1);
            this.groupBox1.Controls.Add(this.u38a3);
            this.groupBox1.Controls.Add(this.inp38a3);
            this.groupBox1.Controls.Add(this.inp38a2);
            this.groupBox1.Controls.Add(this.inp38a1);
            this.groupBox1.Controls.Add(this.u37);
            this.groupBox1.Controls.Add(this.inp37);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(10)";
            // 
            // inp39a3
            // 
            this.inp39a3.BackColor = System.Drawing.Color.Transparent;
            this.inp39a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp39a3.IsScientific = false;
            this.inp39a3.Location = new System.Drawing.Point(51, 339);
            this.inp39a3.Maximum = 10000000000000000000000000D;
            this.inp39a3.Minimum = 0D;
            this.inp39a3.Name = "inp39a3";
            this.inp39a3.Precision = 4;
            this.inp39a3.Size = new System.Drawing.Size(646, 21);
            this.inp39a3.TabIndex = 15;
            this.inp39a3.TitleText = "功率运行期间每年的大扫气次数：";
            this.inp39a3.UnitText = "次/年";
            this.inp39a3.Value = "";
            this.inp39a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // inp39a2
            // 
            this.inp39a2.BackColor = System.Drawing.Color.Transparent;
            this.inp39a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp39a2.IsScientific = false;
            this.inp39a2.Location = new System.Drawing.Point(51, 291);
            this.inp39a2.Maximum = 100D;
            this.inp39a2.Minimum = 0D;
            this.inp39a2.Name = "inp39a2";
            this.inp39a2.Precision = 4;
            this.inp39a2.Size = new System.Drawing.Size(646, 21);
            this.inp39a2.TabIndex = 14;
            this.inp39a2.TitleText = "安全壳大体积扫气粒子的去除效：";
            this.inp39a2.UnitText = "";
            this.inp39a2.Value = "";
            this.inp39a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // inp39a1
            // 
            this.inp39a1.BackColor = System.Drawing.Color.Transparent;
            this.inp39a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp39a1.IsScientific = false;
            this.inp39a1.Location = new System.Drawing.Point(51, 243);
            this.inp39a1.Maximum = 100D;
            this.inp39a1.Minimum = 0D;
            this.inp39a1.Name = "inp39a1";
            this.inp39a1.Precision = 4;
            this.inp39a1.Size = new System.Drawing.Size(646, 21);
            this.inp39a1.TabIndex = 13;
            this.inp39a1.TitleText = "安全壳大体积扫气碘的去除效率：";
            this.inp39a1.UnitText = "";
            this.inp39a1.Value = "";
            this.inp39a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // u38a3
            // 
            this.u38a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u38a3.FormattingEnabled = true;
            this.u38a3.Items.AddRange(new object[] {
            "1000立方英尺/分钟（1000ft^3/min）",
            "立方里/小时（m^3/h）"});
            this.u38a3.Location = new System.Drawing.Point(558, 195);
            this.u38a3.Name = "u38a3";
            this.u38a3.Size = new System.Drawing.Size(90, 20);
            this.u38a3.TabIndex = 7;
            this.u38a3.SelectedIndexChanged += new System.EventHandler(this.selectChangeU38a3);
            // 
            // inp38a3
            // 
            this.inp38a3.BackColor = System.Drawing.Color.Transparent;
            this.inp38a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp38a3.IsScientific = false;
            this.inp38a3.Location = new System.Drawing.Point(51, 195);
            this.inp38a3.Maximum = 10000000000000000000000000D;
            this.inp38a3.Minimum = 0D;
            this.inp38a3.Name = "inp38a3";
            this.inp38a3.Precision = 4;
            this.inp38a3.Size = new System.Drawing.Size(646, 21);
            this.inp38a3.TabIndex = 12;
            this.inp38a3.TitleText = "通过安全壳清洁系统的流量： ";
            this.inp38a3.UnitText = "";
            this.inp38a3.Value = "";
            this.inp38a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // inp38a2
            // 
            this.inp38a2.BackColor = System.Drawing.Color.Transparent;
            this.inp38a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp38a2.IsScientific = false;
            this.inp38a2.Location = new System.Drawing.Point(51, 147);
            this.inp38a2.Maximum = 100D;
            this.inp38a2.Minimum = 0D;
            this.inp38a2.Name = "inp38a2";
            this.inp38a2.Precision = 4;
            this.inp38a2.Size = new System.Drawing.Size(646, 21);
            this.inp38a2.TabIndex = 11;
            this.inp38a2.TitleText = "安全壳清洁系统粒子的去除效率：";
            this.inp38a2.UnitText = "";
            this.inp38a2.Value = "";
            this.inp38a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // inp38a1
            // 
            this.inp38a1.BackColor = System.Drawing.Color.Transparent;
            this.inp38a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp38a1.IsScientific = false;
            this.inp38a1.Location = new System.Drawing.Point(51, 99);
            this.inp38a1.Maximum = 100D;
            this.inp38a1.Minimum = 0D;
            this.inp38a1.Name = "inp38a1";
            this.inp38a1.Precision = 4;
            this.inp38a1.Size = new System.Drawing.Size(646, 21);
            this.inp38a1.TabIndex = 10;
            this.inp38a1.TitleText = "安全壳大气清洁系统碘的去除效率：";
            this.inp38a1.UnitText = "";
            this.inp38a1.Value = "";
            this.inp38a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // u37
            // 
            this.u37.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u37.FormattingEnabled = true;
            this.u37.Items.AddRange(new object[] {
            "兆立方英尺（MFt^3）",
            "立方米（m^3）"});
            this.u37.Location = new System.Drawing.Point(558, 51);
            this.u37.Name = "u37";
            this.u37.Size = new System.Drawing.Size(90, 20);
            this.u37.TabIndex = 8;
            this.u37.SelectedIndexChanged += new System.EventHandler(this.selectChangeU37);
            // 
            // inp37
            // 
            this.inp37.BackColor = System.Drawing.Color.Transparent;
            this.inp37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp37.IsScientific = false;
            this.inp37.Location = new System.Drawing.Point(51, 51);
            this.inp37.Maximum = 10000000000000000000000000D;
            this.inp37.Minimum = 0D;
            this.inp37.Name = "inp37";
            this.inp37.Precision = 4;
            this.inp37.Size = new System.Drawing.Size(646, 21);
            this.inp37.TabIndex = 9;
            this.inp37.TitleText = "安全壳容积：";
            this.inp37.UnitText = "";
            this.inp37.Value = "";
            this.inp37.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // InpPanel_GALE_para10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_GALE_para10";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
