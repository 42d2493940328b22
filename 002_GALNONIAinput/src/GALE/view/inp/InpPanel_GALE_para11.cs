/*
 * Shows GALE input cards 40 to 43 on one panel: card 40's two removal efficiencies and a
 * continuous purge flow with a unit list, plus one value each from cards 41, 42 and 43. InitParas
 * fills the boxes from entries 39 to 42 of the card list. It stores the purge flow in data in the
 * card's unit and multiplies the shown value by 1.699 when the manager's ChineseUnit flag is set.
 * selectChangeU40 rebuilds the flow display from data each time the unit list changes, so a unit
 * switch depends on InitParas having set data first.
 */
using System;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
namespace GALNONIA.input.GALE.view.inp
{
    /// <summary>
    /// GALE输入参数第11项
    /// </summary> 
    public class InpPanel_GALE_para11 : InpPanel
    {
        /// <summary>
        /// Purge flow as read from card 40 or as last typed, in the card's own unit; selectChangeU40
        /// converts from this value.
        /// </summary>
        private double data;
        #region GALE软件输入参数

        /// <summary>
        /// GALE软件输入参数（43）
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp43;

        /// <summary>
        /// GALE软件输入参数（42）
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp42;

        /// <summary>
        /// GALE软件输入参数（41）
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp41;

        /// <summary>
        /// GALE软件输入参数（40）
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp40a3;

        /// <summary>
        /// GALE软件输入参数（40）
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp40a2;

        /// <summary>
        /// GALE软件输入参数（40）
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp40a1;
        #endregion
        private GroupBox groupBox1;
        /// <summary>
        /// 单位选择框（40）下拉列表
        /// </summary>
        public ComboBox u40a3;

        /// 变量声明
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 第11项输入参数的构造函数
        /// </summary>
        public InpPanel_GALE_para11()
        {
            InitializeComponent();

        }

        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        /// <param name="calcPanelManager">计算管理面板</param>
        public InpPanel_GALE_para11(CalcPanelManager calcPanelManager):base(calcPanelManager)
        {
            // No unit index is chosen here, so u40a3 has no selection until InitUnit or InitParas
            // sets one.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化单位
        /// </summary>
        /// <param name="unit">单位变量</param>
        public override void InitUnit(int unit)
        {
            // A unit index other than -1, 0 or 1 makes the ComboBox throw
            // ArgumentOutOfRangeException.
            u40a3.SelectedIndex = unit;

        }

        /// <summary>
        /// 初始化输入参数
        /// </summary>
        /// <param name="fileMap">参数列表</param>
        public override void InitParas(System.Collections.Generic.List<string> fileMap)
        {
            try
            {
                // Setting the index first can fire selectChangeU40 while inp40a3 still holds its
                // previous text and data its previous base.
                u40a3.SelectedIndex = ((GALNONIA.input.GALE.fun.CalcPanelManager_GALE)_calcPanelManager).unit;
                // Index 39 holds card 40; cards 41 to 43 each contribute only the field read with
                // arguments 73 and 8.
                inp40a1.Value = CalcDataHandle.HandleDecimal(47, 3, fileMap[39]).ToString();
                inp40a2.Value = CalcDataHandle.HandleDecimal(56, 3, fileMap[39]).ToString();
                inp40a3.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[39]).ToString();
                inp41.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[40]).ToString();
                inp42.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[41]).ToString();
                inp43.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[42]).ToString();
                // data is parsed from the unconverted card value, so it stays in the card's unit;
                // an empty or non-numeric field throws and is reported by the catch below.
                data = Double.Parse(inp40a3.Value);
                if (((GALNONIA.input.GALE.fun.CalcPanelManager_GALE)_calcPanelManager).ChineseUnit)
                {
                    // Example: a card flow of 1000 is shown as roughly 1699 when ChineseUnit is
                    // set.
                    inp40a3.Value = (data * 1.699).ToString();
                }
            }
            catch (Exception)
            {
                // Every failure in the block, such as a list with fewer than 43 entries, surfaces
                // as this one message without the original exception.
                throw new Exception("输入文件第40-43输入卡格式错误。");
            }
        }

        /// <summary>
        /// 下拉列表值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectChangeU40(object sender, EventArgs e)
        {
            // Index 1 is metric; a value the user typed is taken up into data before the display
            // is rebuilt from it.
            data = CalcDataHandle.BaseValueOf(inp40a3.Value, data, 1.699, u40a3.SelectedIndex != 1);
            // Example: with data = 200, index 1 shows 200 × 1.699 (about 339.8) and index 0 or no
            // selection shows 200.
            if (u40a3.SelectedIndex == 1)
                inp40a3.Value = (data * 1.699).ToString();
            else
                inp40a3.Value = data.ToString();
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
            this.u40a3 = new System.Windows.Forms.ComboBox();
            this.inp43 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp42 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp41 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp40a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp40a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp40a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.u40a3);
            this.groupBox1.Controls.Add(this.inp43);
            this.groupBox1.Controls.Add(this.inp42);
            this.groupBox1.Controls.Add(this.inp41);
            this.groupBox1.Controls.Add(this.inp40a3);
            this.groupBox1.Controls.Add(this.inp40a2);
            this.groupBox1.Controls.Add(this.inp40a1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(11)";
            // 
            // u40a3
            // 
            this.u40a3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u40a3.FormattingEnabled = true;
            this.u40a3.Items.AddRange(new object[] {
            "立方英尺/分钟（ft^3/min）",
            "立方米/小时（m^3/h）"});
            this.u40a3.Location = new System.Drawing.Point(559, 167);
            this.u40a3.Name = "u40a3";
            this.u40a3.Size = new System.Drawing.Size(90, 20);
            this.u40a3.TabIndex = 9;
            this.u40a3.SelectedIndexChanged += new System.EventHandler(this.selectChangeU40);
            // 
            // inp43
            // 
            this.inp43.BackColor = System.Drawing.Color.Transparent;
            this.inp43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp43.IsScientific = false;
            this.inp43.Location = new System.Drawing.Point(51, 341);
            this.inp43.Maximum = 1D;
            this.inp43.Minimum = 0D;
            this.inp43.Name = "inp43";
            this.inp43.Precision = 4;
            this.inp43.Size = new System.Drawing.Size(643, 21);
            this.inp43.TabIndex = 12;
            this.inp43.TitleText = "洗涤剂废物中剩余放射性核素份额：";
            this.inp43.UnitText = "";
            this.inp43.Value = "";
            this.inp43.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // inp42
            // 
            this.inp42.BackColor = System.Drawing.Color.Transparent;
            this.inp42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp42.IsScientific = false;
            this.inp42.Location = new System.Drawing.Point(51, 283);
            this.inp42.Maximum = 100D;
            this.inp42.Minimum = 0D;
            this.inp42.Name = "inp42";
            this.inp42.Precision = 4;
            this.inp42.Size = new System.Drawing.Size(643, 21);
            this.inp42.TabIndex = 11;
            this.inp42.TitleText = "凝汽器抽气器处理系统碘的去除效率：";
            this.inp42.UnitText = "";
            this.inp42.Value = "";
            this.inp42.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // inp41
            // 
            this.inp41.BackColor = System.Drawing.Color.Transparent;
            this.inp41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp41.IsScientific = false;
            this.inp41.Location = new System.Drawing.Point(51, 225);
            this.inp41.Maximum = 1D;
            this.inp41.Minimum = 0D;
            this.inp41.Name = "inp41";
            this.inp41.Precision = 4;
            this.inp41.Size = new System.Drawing.Size(643, 21);
            this.inp41.TabIndex = 10;
            this.inp41.TitleText = "蒸汽发生器排污罐通风时碘的去除效率：";
            this.inp41.UnitText = "";
            this.inp41.Value = "";
            this.inp41.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // inp40a3
            // 
            this.inp40a3.BackColor = System.Drawing.Color.Transparent;
            this.inp40a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp40a3.IsScientific = false;
            this.inp40a3.Location = new System.Drawing.Point(51, 167);
            this.inp40a3.Maximum = 1E+25D;
            this.inp40a3.Minimum = 0D;
            this.inp40a3.Name = "inp40a3";
            this.inp40a3.Precision = 4;
            this.inp40a3.Size = new System.Drawing.Size(643, 21);
            this.inp40a3.TabIndex = 8;
            this.inp40a3.TitleText = "连续安全壳扫气流量：";
            this.inp40a3.UnitText = "";
            this.inp40a3.Value = "";
            this.inp40a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // inp40a2
            // 
            this.inp40a2.BackColor = System.Drawing.Color.Transparent;
            this.inp40a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp40a2.IsScientific = false;
            this.inp40a2.Location = new System.Drawing.Point(51, 109);
            this.inp40a2.Maximum = 100D;
            this.inp40a2.Minimum = 0D;
            this.inp40a2.Name = "inp40a2";
            this.inp40a2.Precision = 4;
            this.inp40a2.Size = new System.Drawing.Size(643, 21);
            this.inp40a2.TabIndex = 7;
            this.inp40a2.TitleText = "安全壳小扫气粒子的去除效率：";
            this.inp40a2.UnitText = "";
            this.inp40a2.Value = "";
            this.inp40a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // inp40a1
            // 
            this.inp40a1.BackColor = System.Drawing.Color.Transparent;
            this.inp40a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp40a1.IsScientific = false;
            this.inp40a1.Location = new System.Drawing.Point(51, 51);
            this.inp40a1.Maximum = 100D;
            this.inp40a1.Minimum = 0D;
            this.inp40a1.Name = "inp40a1";
            this.inp40a1.Precision = 4;
            this.inp40a1.Size = new System.Drawing.Size(643, 21);
            this.inp40a1.TabIndex = 6;
            this.inp40a1.TitleText = "安全壳小扫气点碘的去除效率：";
            this.inp40a1.UnitText = "";
            this.inp40a1.Value = "";
            this.inp40a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.NonNegative;
            // 
            // InpPanel_GALE_para11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_GALE_para11";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
