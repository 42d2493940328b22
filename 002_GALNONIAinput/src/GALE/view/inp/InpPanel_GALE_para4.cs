/*
 * Shows input cards 15 to 17 of a GALE input file as editable fields and lets the drain flow be
 * shown in gal/d or m^3/h. InitParas fills every field from fileMap and keeps the flow, in gal/d,
 * in data1. The u15a1 handler later redisplays the flow from data1 in the unit picked, so data1 is
 * the state both methods share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.GALE.fun;

namespace GALNONIA.input.GALE.view.inp
{
    /// <summary>
    /// 写入输入卡(4)的输入面板,其中包括：
    /// 第15输入卡：设备疏水流量、主冷却剂活度。
    /// 第16输入卡：碘去污因子、铯和铷去污因子、其他核素去污因子。
    /// 第17输入卡：调硼疏水的累积时间、调硼疏水的处理及释放时间、调硼疏水的释放份额。
    /// </summary>
    public class InpPanel_GALE_para4 : InpPanel
    {
        /// <summary>
        /// Drain flow in gal/d; the shown text is derived from it, e.g. 1000 here shows as 0.1577
        /// when m^3/h is selected.
        /// </summary>
        private double data1;
        public InpPanel_GALE_para4()
        {
            InitializeComponent();
        }

        public InpPanel_GALE_para4(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            // Takes the unit index from the manager; the cast requires it to be a
            // CalcPanelManager_GALE.
            u15a1.SelectedIndex = ((CalcPanelManager_GALE)_calcPanelManager).unit;
        }

        public override void InitUnit(int unit)
        {
            // A real change of index raises selectChangeU15a1, which rewrites inp15a1 in the new
            // unit.
            u15a1.SelectedIndex = unit;
        }

        public override void InitParas(List<string> fileMap)
        {
            try
            {
                // This runs before the fields are loaded, so any handler it raises sees the old
                // text; data1 is reset below from the file value.
                u15a1.SelectedIndex = ((CalcPanelManager_GALE)_calcPanelManager).unit;
                // fileMap is zero-based, so card 15 is entry 14, card 16 is 15 and card 17 is 16.
                inp15a1.Value = CalcDataHandle.HandleDecimal(42, 8, fileMap[14]).ToString();
                inp15a2.Value =  CalcDataHandle.HandleDecimal(57, 6, fileMap[14]).ToString();
                inp16a1.Value =  CalcDataHandle.HandleDecimal(21, 8, fileMap[15]).ToString();
                inp16a2.Value =  CalcDataHandle.HandleDecimal(34, 8, fileMap[15]).ToString();
                inp16a3.Value =  CalcDataHandle.HandleDecimal(47, 8, fileMap[15]).ToString();
                inp17a1.Value =  CalcDataHandle.HandleDecimal(28, 6, fileMap[16]).ToString();
                inp17a2.Value =  CalcDataHandle.HandleDecimal(48, 6, fileMap[16]).ToString();
                inp17a3.Value =  CalcDataHandle.HandleDecimal(72, 6, fileMap[16]).ToString();
               
                //
                //防止 u15a1 默认先加"inp15a1.Value-(加仑/天)", 
                //然后再根据单位将数据转换成"0.0001577 *inp15a1.value (立方米/小时)"再加一次    
                data1 = double.Parse(inp15a1.Value);
                //
                //IIASA版用加仑/天
                if (((CalcPanelManager_GALE)_calcPanelManager).ChineseUnit)
                {
                    // Only the shown text is converted and data1 stays in gal/d, e.g. 2000 gal/d
                    // shows as 0.3154.
                    inp15a1.Value = (data1*0.0001577).ToString();
                }
            }
            catch (Exception e)
            {
                // Any failure above, such as fewer than 17 entries or text double.Parse rejects,
                // ends in this one message.
                throw new Exception("输入文件第15-17输入卡格式错误。");
            }
        }

        /// <summary>
        /// Index 1 is m^3/h and index 0 is gal/d, following the order of the Items list. The value
        /// is rebuilt from data1, after a value the user typed has been taken up into it.
        /// </summary>
        private void selectChangeU15a1(object sender, EventArgs e)
        {
            // The flag is true when gal/d is now picked, meaning the text was in m^3/h before the
            // change.
            data1 = CalcDataHandle.BaseValueOf(inp15a1.Value, data1, 0.0001577, u15a1.SelectedIndex != 1);
            if (u15a1.SelectedIndex == 1)
                inp15a1.Value = (data1*0.0001577).ToString();
            else
                inp15a1.Value = data1.ToString();
        }

        #region 以下是组件自动生成代码
        private IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ComboBox u15a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp17a3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp17a2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp17a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp16a3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp16a2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp16a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp15a2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp15a1;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when called with disposing true, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp17a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp17a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp17a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp16a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp16a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp16a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp15a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.u15a1 = new System.Windows.Forms.ComboBox();
            this.inp15a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp17a3);
            this.groupBox1.Controls.Add(this.inp17a2);
            this.groupBox1.Controls.Add(this.inp17a1);
            this.groupBox1.Controls.Add(this.inp16a3);
            this.groupBox1.Controls.Add(this.inp16a2);
            this.groupBox1.Controls.Add(this.inp16a1);
            this.groupBox1.Controls.Add(this.inp15a2);
            this.groupBox1.Controls.Add(this.u15a1);
            this.groupBox1.Controls.Add(this.inp15a1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(4)(设备疏水废水)";
            // 
            // inp17a3
            // 
            this.inp17a3.BackColor = System.Drawing.Color.Transparent;
            this.inp17a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp17a3.IsScientific = false;
            this.inp17a3.Location = new System.Drawing.Point(51, 338);
            this.inp17a3.Maximum = 1D;
            this.inp17a3.Minimum = 0D;
            this.inp17a3.Name = "inp17a3";
            this.inp17a3.Precision = 4;
            this.inp17a3.Size = new System.Drawing.Size(643, 21);
            this.inp17a3.TabIndex = 18;
            this.inp17a3.TitleText = "调硼疏水的释放份额：";
            this.inp17a3.UnitText = "";
            this.inp17a3.Value = "";
            this.inp17a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp17a2
            // 
            this.inp17a2.BackColor = System.Drawing.Color.Transparent;
            this.inp17a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp17a2.IsScientific = false;
            this.inp17a2.Location = new System.Drawing.Point(51, 297);
            this.inp17a2.Maximum = 1E+25D;
            this.inp17a2.Minimum = 0D;
            this.inp17a2.Name = "inp17a2";
            this.inp17a2.Precision = 4;
            this.inp17a2.Size = new System.Drawing.Size(643, 21);
            this.inp17a2.TabIndex = 17;
            this.inp17a2.TitleText = "调硼疏水的处理及释放时间：";
            this.inp17a2.UnitText = "天";
            this.inp17a2.Value = "";
            this.inp17a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp17a1
            // 
            this.inp17a1.BackColor = System.Drawing.Color.Transparent;
            this.inp17a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp17a1.IsScientific = false;
            this.inp17a1.Location = new System.Drawing.Point(51, 256);
            this.inp17a1.Maximum = 1E+25D;
            this.inp17a1.Minimum = 0D;
            this.inp17a1.Name = "inp17a1";
            this.inp17a1.Precision = 4;
            this.inp17a1.Size = new System.Drawing.Size(643, 21);
            this.inp17a1.TabIndex = 16;
            this.inp17a1.TitleText = "调硼疏水的累积时间：";
            this.inp17a1.UnitText = "天";
            this.inp17a1.Value = "";
            this.inp17a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp16a3
            // 
            this.inp16a3.BackColor = System.Drawing.Color.Transparent;
            this.inp16a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp16a3.IsScientific = false;
            this.inp16a3.Location = new System.Drawing.Point(51, 215);
            this.inp16a3.Maximum = 1E+25D;
            this.inp16a3.Minimum = 0D;
            this.inp16a3.Name = "inp16a3";
            this.inp16a3.Precision = 4;
            this.inp16a3.Size = new System.Drawing.Size(643, 21);
            this.inp16a3.TabIndex = 15;
            this.inp16a3.TitleText = "其他核素的去污因子：";
            this.inp16a3.UnitText = "";
            this.inp16a3.Value = "";
            this.inp16a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp16a2
            // 
            this.inp16a2.BackColor = System.Drawing.Color.Transparent;
            this.inp16a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp16a2.IsScientific = false;
            this.inp16a2.Location = new System.Drawing.Point(51, 174);
            this.inp16a2.Maximum = 1E+25D;
            this.inp16a2.Minimum = 0D;
            this.inp16a2.Name = "inp16a2";
            this.inp16a2.Precision = 4;
            this.inp16a2.Size = new System.Drawing.Size(643, 21);
            this.inp16a2.TabIndex = 14;
            this.inp16a2.TitleText = "铯、铷的去污因子：";
            this.inp16a2.UnitText = "";
            this.inp16a2.Value = "";
            this.inp16a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp16a1
            // 
            this.inp16a1.BackColor = System.Drawing.Color.Transparent;
            this.inp16a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp16a1.IsScientific = false;
            this.inp16a1.Location = new System.Drawing.Point(51, 133);
            this.inp16a1.Maximum = 1E+25D;
            this.inp16a1.Minimum = 0D;
            this.inp16a1.Name = "inp16a1";
            this.inp16a1.Precision = 4;
            this.inp16a1.Size = new System.Drawing.Size(643, 21);
            this.inp16a1.TabIndex = 13;
            this.inp16a1.TitleText = "碘的去污因子：";
            this.inp16a1.UnitText = "";
            this.inp16a1.Value = "";
            this.inp16a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp15a2
            // 
            this.inp15a2.BackColor = System.Drawing.Color.Transparent;
            this.inp15a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp15a2.IsScientific = false;
            this.inp15a2.Location = new System.Drawing.Point(51, 92);
            this.inp15a2.Maximum = 1E+25D;
            this.inp15a2.Minimum = 0D;
            this.inp15a2.Name = "inp15a2";
            this.inp15a2.Precision = 4;
            this.inp15a2.Size = new System.Drawing.Size(643, 21);
            this.inp15a2.TabIndex = 12;
            this.inp15a2.TitleText = "主冷却剂相对活度：";
            this.inp15a2.UnitText = "";
            this.inp15a2.Value = "";
            this.inp15a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // u15a1
            // 
            this.u15a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u15a1.FormattingEnabled = true;
            this.u15a1.Items.AddRange(new object[] {
            "加仑/天（gal/d）",
            "立方米/小时（m^3/h）"});
            this.u15a1.Location = new System.Drawing.Point(559, 51);
            this.u15a1.Name = "u15a1";
            this.u15a1.Size = new System.Drawing.Size(90, 20);
            this.u15a1.TabIndex = 11;
            this.u15a1.SelectedIndexChanged += new System.EventHandler(this.selectChangeU15a1);
            // 
            // inp15a1
            // 
            this.inp15a1.BackColor = System.Drawing.Color.Transparent;
            this.inp15a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp15a1.IsScientific = false;
            this.inp15a1.Location = new System.Drawing.Point(51, 51);
            this.inp15a1.Maximum = 1E+25D;
            this.inp15a1.Minimum = 0D;
            this.inp15a1.Name = "inp15a1";
            this.inp15a1.Precision = 4;
            this.inp15a1.Size = new System.Drawing.Size(643, 21);
            this.inp15a1.TabIndex = 10;
            this.inp15a1.TitleText = "设备疏水流量：";
            this.inp15a1.UnitText = "";
            this.inp15a1.Value = "";
            this.inp15a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // InpPanel_GALE_para4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_GALE_para4";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
