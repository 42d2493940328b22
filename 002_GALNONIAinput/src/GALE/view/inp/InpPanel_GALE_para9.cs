/*
 * Loads the inputs of cards 30 to 36 into a panel of eight text boxes and one drop-down. InitParas
 * reads one fileMap line per card, entries 29 to 35, and cards 35 and 36 each supply two fields.
 * No unit conversion takes place, so InitUnit leaves the panel unchanged and values appear exactly
 * as read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlDll.CustomComboBoxGroup;
using ControlDll.CustomTextBoxGroup;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.GALE.view.inp
{
    public class InpPanel_GALE_para9 : InpPanel
    {
        #region 变量及属性声明
        private GroupBox groupBox1;
        public CustomTextBoxGroup inp36a2;
        public CustomTextBoxGroup inp36a1;
        public CustomTextBoxGroup inp35a2;
        public CustomTextBoxGroup inp35a1;
        public CustomTextBoxGroup inp34;
        public CustomTextBoxGroup inp33;
        public CustomTextBoxGroup inp32;
        public CustomTextBoxGroup inp31;
        /// <summary>
        /// Holds the integer from card 30 that selects among the three degassing options; it starts
        /// at -1 until InitParas sets it.
        /// </summary>
        public CustomComboBoxGroup inp30;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造方法 

        public InpPanel_GALE_para9()
        {
            InitializeComponent();
        }
        public InpPanel_GALE_para9(CalcPanelManager calcPanelManager)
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
        }
        /// <summary>
        /// 初始化输入文件的参数
        /// </summary>
        /// <param name="fileMap"></param>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                // Card 30 (fileMap[29]) gives an integer through HandleInt. It is assigned without
                // ToString because inp30.Value is numeric.
                inp30.Value = CalcDataHandle.HandleInt(80, 1, fileMap[29]);
                inp31.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[30]).ToString();
                inp32.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[31]).ToString();
                inp33.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[32]).ToString();
                // Cards 34 to 36 feed controls limited to 0 through 100. Cards 31 to 33 are times
                // in days with an upper limit of 1E+25.
                inp34.Value = CalcDataHandle.HandleDecimal(39, 3, fileMap[33]).ToString();
                inp35a1.Value = CalcDataHandle.HandleDecimal(47, 3, fileMap[34]).ToString();
                inp35a2.Value = CalcDataHandle.HandleDecimal(56, 3, fileMap[34]).ToString();
                inp36a1.Value = CalcDataHandle.HandleDecimal(47, 3, fileMap[35]).ToString();
                inp36a2.Value = CalcDataHandle.HandleDecimal(56, 3, fileMap[35]).ToString();
            }
            catch (Exception)
            {
                // Any failure while reading cards 30 to 36, such as a missing line, ends here as
                // this single message, and the original exception is not kept.
                throw new Exception("输入文件第30-36输入卡格式错误。");
            }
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
            this.inp30 = new ControlDll.CustomComboBoxGroup.CustomComboBoxGroup();
            this.inp36a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp36a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp35a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp35a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp34 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp33 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp32 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp31 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp30);
            this.groupBox1.Controls.Add(this.inp36a2);
            this.groupBox1.Controls.Add(this.inp36a1);
            this.groupBox1.Controls.Add(this.inp35a2);
            this.groupBox1.Controls.Add(this.inp35a1);
            this.groupBox1.Controls.Add(this.inp34);
            this.groupBox1.Controls.Add(this.inp33);
            this.groupBox1.Controls.Add(this.inp32);
            this.groupBox1.Controls.Add(this.inp31);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(9)";
            // 
            // inp30
            // 
            this.inp30.ComboBox_Items.AddRange(new object[] {
            "非连续脱气",
            "连续脱气并流入气态放射性废物系统中",
            "在容控箱连续扫气"});
            this.inp30.IsScientific = false;
            this.inp30.Location = new System.Drawing.Point(51, 50);
            this.inp30.Maximum = 0D;
            this.inp30.Minimum = 0D;
            this.inp30.Name = "inp30";
            this.inp30.Precision = 4;
            this.inp30.Size = new System.Drawing.Size(643, 23);
            this.inp30.TabIndex = 30;
            this.inp30.TitleText = "下泄连续脱气：";
            this.inp30.UnitText = "";
            this.inp30.Value = -1;
            this.inp30.ValueType = ControlDll.CustomComboBoxGroup.ComboBoxValueType.Int;
            // 
            // inp36a2
            // 
            this.inp36a2.BackColor = System.Drawing.Color.Transparent;
            this.inp36a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp36a2.IsScientific = false;
            this.inp36a2.Location = new System.Drawing.Point(51, 341);
            this.inp36a2.Maximum = 100D;
            this.inp36a2.Minimum = 0D;
            this.inp36a2.Name = "inp36a2";
            this.inp36a2.Precision = 4;
            this.inp36a2.Size = new System.Drawing.Size(643, 21);
            this.inp36a2.TabIndex = 38;
            this.inp36a2.TitleText = "辅助厂房释放的粒子的去除效率：";
            this.inp36a2.UnitText = "";
            this.inp36a2.Value = "";
            this.inp36a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp36a1
            // 
            this.inp36a1.BackColor = System.Drawing.Color.Transparent;
            this.inp36a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp36a1.IsScientific = false;
            this.inp36a1.Location = new System.Drawing.Point(51, 305);
            this.inp36a1.Maximum = 100D;
            this.inp36a1.Minimum = 0D;
            this.inp36a1.Name = "inp36a1";
            this.inp36a1.Precision = 4;
            this.inp36a1.Size = new System.Drawing.Size(643, 21);
            this.inp36a1.TabIndex = 37;
            this.inp36a1.TitleText = "辅助厂房释放碘的去除效率：";
            this.inp36a1.UnitText = "";
            this.inp36a1.Value = "";
            this.inp36a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp35a2
            // 
            this.inp35a2.BackColor = System.Drawing.Color.Transparent;
            this.inp35a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp35a2.IsScientific = false;
            this.inp35a2.Location = new System.Drawing.Point(51, 269);
            this.inp35a2.Maximum = 100D;
            this.inp35a2.Minimum = 0D;
            this.inp35a2.Name = "inp35a2";
            this.inp35a2.Precision = 4;
            this.inp35a2.Size = new System.Drawing.Size(643, 21);
            this.inp35a2.TabIndex = 36;
            this.inp35a2.TitleText = "燃料装卸厂房释放的粒子的去除效率：";
            this.inp35a2.UnitText = "";
            this.inp35a2.Value = "";
            this.inp35a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp35a1
            // 
            this.inp35a1.BackColor = System.Drawing.Color.Transparent;
            this.inp35a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp35a1.IsScientific = false;
            this.inp35a1.Location = new System.Drawing.Point(51, 233);
            this.inp35a1.Maximum = 100D;
            this.inp35a1.Minimum = 0D;
            this.inp35a1.Name = "inp35a1";
            this.inp35a1.Precision = 4;
            this.inp35a1.Size = new System.Drawing.Size(643, 21);
            this.inp35a1.TabIndex = 35;
            this.inp35a1.TitleText = "燃料装卸厂房释放碘的去除效率：";
            this.inp35a1.UnitText = "";
            this.inp35a1.Value = "";
            this.inp35a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp34
            // 
            this.inp34.BackColor = System.Drawing.Color.Transparent;
            this.inp34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp34.IsScientific = false;
            this.inp34.Location = new System.Drawing.Point(51, 197);
            this.inp34.Maximum = 100D;
            this.inp34.Minimum = 0D;
            this.inp34.Name = "inp34";
            this.inp34.Precision = 4;
            this.inp34.Size = new System.Drawing.Size(643, 21);
            this.inp34.TabIndex = 34;
            this.inp34.TitleText = "HEPA过滤器的粒子去除效率：";
            this.inp34.UnitText = "";
            this.inp34.Value = "";
            this.inp34.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp33
            // 
            this.inp33.BackColor = System.Drawing.Color.Transparent;
            this.inp33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp33.IsScientific = false;
            this.inp33.Location = new System.Drawing.Point(51, 161);
            this.inp33.Maximum = 1E+25D;
            this.inp33.Minimum = 0D;
            this.inp33.Name = "inp33";
            this.inp33.Precision = 4;
            this.inp33.Size = new System.Drawing.Size(643, 21);
            this.inp33.TabIndex = 33;
            this.inp33.TitleText = "衰变灌充满时间：";
            this.inp33.UnitText = "天";
            this.inp33.Value = "";
            this.inp33.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp32
            // 
            this.inp32.BackColor = System.Drawing.Color.Transparent;
            this.inp32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp32.IsScientific = false;
            this.inp32.Location = new System.Drawing.Point(51, 125);
            this.inp32.Maximum = 1E+25D;
            this.inp32.Minimum = 0D;
            this.inp32.Name = "inp32";
            this.inp32.Precision = 4;
            this.inp32.Size = new System.Drawing.Size(643, 21);
            this.inp32.TabIndex = 32;
            this.inp32.TitleText = "氪的滞留时间：";
            this.inp32.UnitText = "天";
            this.inp32.Value = "";
            this.inp32.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp31
            // 
            this.inp31.BackColor = System.Drawing.Color.Transparent;
            this.inp31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp31.IsScientific = false;
            this.inp31.Location = new System.Drawing.Point(51, 89);
            this.inp31.Maximum = 1E+25D;
            this.inp31.Minimum = 0D;
            this.inp31.Name = "inp31";
            this.inp31.Precision = 4;
            this.inp31.Size = new System.Drawing.Size(643, 21);
            this.inp31.TabIndex = 31;
            this.inp31.TitleText = "氙的滞留时间：";
            this.inp31.UnitText = "天";
            this.inp31.Value = "";
            this.inp31.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // InpPanel_GALE_para9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_GALE_para9";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
