/*
 * Shows input cards 18 to 20 of a GALE input file as editable fields and lets the clean-waste flow
 * be shown in gal/d or m^3/h. InitParas fills the fields from fileMap and keeps the flow, in
 * gal/d, in data1. The u18a1 handler then redisplays the flow from data1 in the unit picked.
 */
using GALNONIA.input.GALE.fun;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.GALE.view.inp
{
    /// <summary>
    /// 写入输入卡(5)的输入面板,其中包括：
    /// 第18输入卡：洁净废水流量、主冷却剂活度。
    /// 第19输入卡：碘去污因子、铯和铷去污因子、其他核素去污因子。
    /// 第20输入卡：洁净废水的累积时间、洁净废水的处理及释放时间、洁净废水的释放份额。
    /// </summary>
    public class InpPanel_GALE_para5 : InpPanel
    {
        /// <summary>
        /// Clean-waste flow in gal/d; 1000 here shows as 0.1577 when m^3/h is selected.
        /// </summary>
        private double data1;
        public InpPanel_GALE_para5()
        {
            InitializeComponent();
        }

        public InpPanel_GALE_para5(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            // This constructor leaves u18a1 unselected; InitUnit or InitParas sets it.
            InitializeComponent();
        }

        public override void InitUnit(int unit)
        {
            u18a1.SelectedIndex = unit;
        }

        public override void InitParas(List<string> fileMap)
        {
            try
            {
                  // This runs before the fields are loaded, so a handler it raises sees the old
                  // text; data1 is reset below.
                  u18a1.SelectedIndex = ((CalcPanelManager_GALE)_calcPanelManager).unit;
                  // Card 18 is fileMap entry 17, card 19 is 18 and card 20 is 19.
                  inp18a1.Value = CalcDataHandle.HandleDecimal(42, 8, fileMap[17]).ToString();
                  inp18a2.Value = CalcDataHandle.HandleDecimal(57, 6, fileMap[17]).ToString();
                  inp19a1.Value = CalcDataHandle.HandleDecimal(21, 8, fileMap[18]).ToString();
                  inp19a2.Value = CalcDataHandle.HandleDecimal(34, 8, fileMap[18]).ToString();
                  inp19a3.Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[18]).ToString();
                  inp20a1.Value = CalcDataHandle.HandleDecimal(28, 6, fileMap[19]).ToString();
                  inp20a2.Value = CalcDataHandle.HandleDecimal(48, 6, fileMap[19]).ToString();
                  inp20a3.Value = CalcDataHandle.HandleDecimal(72, 6, fileMap[19]).ToString();
                //防止 u18a1 默认先加"inp18a1.Value-(加仑/天)", 
                //然后再根据单位将数据转换成"0.0001577 *inp18a1.value (立方米/小时)"再加一次    
                data1 = double.Parse(inp18a1.Value);

                //IIASA版用加仑/天
                if (((CalcPanelManager_GALE)_calcPanelManager).ChineseUnit)
                {
                    // data1 keeps gal/d; only the shown text becomes m^3/h.
                    inp18a1.Value = (data1*0.0001577).ToString();
                }
            }
            catch (Exception e)
            {
                // An index past the list end or unparsable flow text also lands here.
                throw new Exception("输入文件第18-20输入卡格式错误。");
            }
        }

        private void selectChangeU18a1(object sender, EventArgs e)
        {
            // The flag is true when gal/d is now picked, meaning the text was in m^3/h before the
            // change.
            data1 = CalcDataHandle.BaseValueOf(inp18a1.Value, data1, 0.0001577, u18a1.SelectedIndex != 1);
            // Index 1 is m^3/h by item order; any other index shows gal/d.
            if (u18a1.SelectedIndex == 1)
                inp18a1.Value = (data1 * 0.0001577).ToString();
            else
                inp18a1.Value = data1.ToString();
        }

        #region 以下是组件自动生成代码
        private IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ComboBox u18a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp18a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp20a3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp20a2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp20a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp19a3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp19a2;
        /// <summary>
        /// On this panel the three decontamination factors have a minimum of 1, while inp18a2 and
        /// inp20a3 are held between 0 and 1.
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp19a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp18a2;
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

        /// <summary> 
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp20a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp20a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp20a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp19a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp19a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp19a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp18a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.u18a1 = new System.Windows.Forms.ComboBox();
            this.inp18a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp20a3);
            this.groupBox1.Controls.Add(this.inp20a2);
            this.groupBox1.Controls.Add(this.inp20a1);
            this.groupBox1.Controls.Add(this.inp19a3);
            this.groupBox1.Controls.Add(this.inp19a2);
            this.groupBox1.Controls.Add(this.inp19a1);
            this.groupBox1.Controls.Add(this.inp18a2);
            this.groupBox1.Controls.Add(this.u18a1);
            this.groupBox1.Controls.Add(this.inp18a1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(5)(洁净废水)";
            // 
            // inp20a3
            // 
            this.inp20a3.BackColor = System.Drawing.Color.Transparent;
            this.inp20a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp20a3.IsScientific = false;
            this.inp20a3.Location = new System.Drawing.Point(51, 338);
            this.inp20a3.Maximum = 1D;
            this.inp20a3.Minimum = 0D;
            this.inp20a3.Name = "inp20a3";
            this.inp20a3.Precision = 4;
            this.inp20a3.Size = new System.Drawing.Size(643, 21);
            this.inp20a3.TabIndex = 21;
            this.inp20a3.TitleText = "洁净废水的释放份额：";
            this.inp20a3.UnitText = "";
            this.inp20a3.Value = "";
            this.inp20a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp20a2
            // 
            this.inp20a2.BackColor = System.Drawing.Color.Transparent;
            this.inp20a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp20a2.IsScientific = false;
            this.inp20a2.Location = new System.Drawing.Point(51, 297);
            this.inp20a2.Maximum = 1E+25D;
            this.inp20a2.Minimum = 0D;
            this.inp20a2.Name = "inp20a2";
            this.inp20a2.Precision = 4;
            this.inp20a2.Size = new System.Drawing.Size(643, 21);
            this.inp20a2.TabIndex = 20;
            this.inp20a2.TitleText = "洁净废水的处理及释放时间：";
            this.inp20a2.UnitText = "天";
            this.inp20a2.Value = "";
            this.inp20a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp20a1
            // 
            this.inp20a1.BackColor = System.Drawing.Color.Transparent;
            this.inp20a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp20a1.IsScientific = false;
            this.inp20a1.Location = new System.Drawing.Point(51, 256);
            this.inp20a1.Maximum = 1E+25D;
            this.inp20a1.Minimum = 0D;
            this.inp20a1.Name = "inp20a1";
            this.inp20a1.Precision = 4;
            this.inp20a1.Size = new System.Drawing.Size(643, 21);
            this.inp20a1.TabIndex = 19;
            this.inp20a1.TitleText = "洁净废水的累积时间：";
            this.inp20a1.UnitText = "天";
            this.inp20a1.Value = "";
            this.inp20a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp19a3
            // 
            this.inp19a3.BackColor = System.Drawing.Color.Transparent;
            this.inp19a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp19a3.IsScientific = false;
            this.inp19a3.Location = new System.Drawing.Point(51, 215);
            this.inp19a3.Maximum = 1E+25D;
            this.inp19a3.Minimum = 1D;
            this.inp19a3.Name = "inp19a3";
            this.inp19a3.Precision = 4;
            this.inp19a3.Size = new System.Drawing.Size(643, 21);
            this.inp19a3.TabIndex = 18;
            this.inp19a3.TitleText = "其他核素的去污因子：";
            this.inp19a3.UnitText = "";
            this.inp19a3.Value = "";
            this.inp19a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp19a2
            // 
            this.inp19a2.BackColor = System.Drawing.Color.Transparent;
            this.inp19a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp19a2.IsScientific = false;
            this.inp19a2.Location = new System.Drawing.Point(51, 174);
            this.inp19a2.Maximum = 1E+25D;
            this.inp19a2.Minimum = 1D;
            this.inp19a2.Name = "inp19a2";
            this.inp19a2.Precision = 4;
            this.inp19a2.Size = new System.Drawing.Size(643, 21);
            this.inp19a2.TabIndex = 17;
            this.inp19a2.TitleText = "铯、铷的去污因子：";
            this.inp19a2.UnitText = "";
            this.inp19a2.Value = "";
            this.inp19a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp19a1
            // 
            this.inp19a1.BackColor = System.Drawing.Color.Transparent;
            this.inp19a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp19a1.IsScientific = false;
            this.inp19a1.Location = new System.Drawing.Point(51, 133);
            this.inp19a1.Maximum = 1E+25D;
            this.inp19a1.Minimum = 1D;
            this.inp19a1.Name = "inp19a1";
            this.inp19a1.Precision = 4;
            this.inp19a1.Size = new System.Drawing.Size(643, 21);
            this.inp19a1.TabIndex = 16;
            this.inp19a1.TitleText = "碘的去污因子：";
            this.inp19a1.UnitText = "";
            this.inp19a1.Value = "";
            this.inp19a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // inp18a2
            // 
            this.inp18a2.BackColor = System.Drawing.Color.Transparent;
            this.inp18a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp18a2.IsScientific = false;
            this.inp18a2.Location = new System.Drawing.Point(51, 92);
            this.inp18a2.Maximum = 1D;
            this.inp18a2.Minimum = 0D;
            this.inp18a2.Name = "inp18a2";
            this.inp18a2.Precision = 4;
            this.inp18a2.Size = new System.Drawing.Size(643, 21);
            this.inp18a2.TabIndex = 15;
            this.inp18a2.TitleText = "主冷却剂相对活度：";
            this.inp18a2.UnitText = "";
            this.inp18a2.Value = "";
            this.inp18a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // u18a1
            // 
            this.u18a1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.u18a1.FormattingEnabled = true;
            this.u18a1.Items.AddRange(new object[] {
            "加仑/天（gal/d）",
            "立方米/小时（m^3/h）"});
            this.u18a1.Location = new System.Drawing.Point(559, 51);
            this.u18a1.Name = "u18a1";
            this.u18a1.Size = new System.Drawing.Size(90, 20);
            this.u18a1.TabIndex = 14;
            this.u18a1.SelectedIndexChanged += new System.EventHandler(this.selectChangeU18a1);
            // 
            // inp18a1
            // 
            this.inp18a1.BackColor = System.Drawing.Color.Transparent;
            this.inp18a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp18a1.IsScientific = false;
            this.inp18a1.Location = new System.Drawing.Point(51, 51);
            this.inp18a1.Maximum = 1E+25D;
            this.inp18a1.Minimum = 0D;
            this.inp18a1.Name = "inp18a1";
            this.inp18a1.Precision = 4;
            this.inp18a1.Size = new System.Drawing.Size(643, 21);
            this.inp18a1.TabIndex = 13;
            this.inp18a1.TitleText = "洁净废水流量：";
            this.inp18a1.UnitText = "";
            this.inp18a1.Value = "";
            this.inp18a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.realNumB;
            // 
            // InpPanel_GALE_para5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_GALE_para5";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
