/*
 * Shows eight decimal input boxes in one group box and fills them from entries 28 to 31 of a
 * loaded input file. InitParas gets the file as a list of text lines. It pulls one to three
 * numbers from each line through CalcDataHandle.HandleDecimal and writes their string form into
 * the matching box. Any failure is reported as one format error for input card 7.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALNONIA.input.common.view;
using ControlDll.CustomTextBoxGroup;
using GALNONIA.input.common.fun;

namespace GALNONIA.input.CNRADREL.view.inp
{
    public class InpPanel_CNRADREL_para7 : InpPanel
    {
        private System.Windows.Forms.GroupBox groupBox1;
        public CustomTextBoxGroup inp3_7c;
        public CustomTextBoxGroup inp3_7b;
        public CustomTextBoxGroup inp3_7a;
        public CustomTextBoxGroup inp3_6;
        public CustomTextBoxGroup inp3_5b;
        public CustomTextBoxGroup inp3_5a;
        public CustomTextBoxGroup inp3_4b;
        public CustomTextBoxGroup inp3_4a;
        private System.ComponentModel.IContainer components = null;

        public InpPanel_CNRADREL_para7()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Used when the panel is built for a CalcPanelManager. The manager is passed to the base
        /// constructor and is also stored in _calcPanelManager.
        /// </summary>
        public InpPanel_CNRADREL_para7(CalcPanelManager calcPanelManager):base(calcPanelManager)
        {
            this.InitializeComponent();
            this._calcPanelManager = calcPanelManager;
        }

        /// <summary>
        /// Index 31 is read, so fileMap needs at least 32 entries. Calls on the same line differ
        /// only in the first argument, 7, 27 or 47, which steps by 20, while 8 stays fixed.
        /// </summary>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                inp3_4a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[28]).ToString();
                inp3_4b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[28]).ToString();
                inp3_5a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[29]).ToString();
                inp3_5b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[29]).ToString();
                inp3_6.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[30]).ToString();
                inp3_7a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[31]).ToString();
                inp3_7b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[31]).ToString();
                inp3_7c.Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[31]).ToString();
            }
            catch (Exception)
            {
                // A short fileMap or a value that fails to parse lands here. The original
                // exception is dropped, so callers see only this message.
                throw new Exception("输入文件第7输入卡格式错误。");
            }
        }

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
            this.inp3_7c = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_7b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_7a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_6 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_5b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_5a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_4b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_4a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp3_7c);
            this.groupBox1.Controls.Add(this.inp3_7b);
            this.groupBox1.Controls.Add(this.inp3_7a);
            this.groupBox1.Controls.Add(this.inp3_6);
            this.groupBox1.Controls.Add(this.inp3_5b);
            this.groupBox1.Controls.Add(this.inp3_5a);
            this.groupBox1.Controls.Add(this.inp3_4b);
            this.groupBox1.Controls.Add(this.inp3_4a);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "废液处理系统参数(2)";
            // 
            // inp3_7c
            // 
            this.inp3_7c.BackColor = System.Drawing.Color.Transparent;
            this.inp3_7c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_7c.IsScientific = false;
            this.inp3_7c.Location = new System.Drawing.Point(25, 332);
            this.inp3_7c.Maximum = 1E+25;
            this.inp3_7c.Minimum = 0;
            this.inp3_7c.Name = "inp3_7c";
            this.inp3_7c.Precision = 4;
            this.inp3_7c.Size = new System.Drawing.Size(669, 21);
            this.inp3_7c.TabIndex = 7;
            this.inp3_7c.TitleText = "蒸发装置对工艺疏水中其他核素的去污因子";
            this.inp3_7c.UnitText = "";
            this.inp3_7c.Value = "";
            this.inp3_7c.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_7b
            // 
            this.inp3_7b.BackColor = System.Drawing.Color.Transparent;
            this.inp3_7b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_7b.IsScientific = false;
            this.inp3_7b.Location = new System.Drawing.Point(25, 291);
            this.inp3_7b.Maximum = 1E+25;
            this.inp3_7b.Minimum = 0;
            this.inp3_7b.Name = "inp3_7b";
            this.inp3_7b.Precision = 4;
            this.inp3_7b.Size = new System.Drawing.Size(669, 21);
            this.inp3_7b.TabIndex = 6;
            this.inp3_7b.TitleText = "蒸发装置对工艺疏水中铯的去污因子";
            this.inp3_7b.UnitText = "";
            this.inp3_7b.Value = "";
            this.inp3_7b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_7a
            // 
            this.inp3_7a.BackColor = System.Drawing.Color.Transparent;
            this.inp3_7a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_7a.IsScientific = false;
            this.inp3_7a.Location = new System.Drawing.Point(25, 250);
            this.inp3_7a.Maximum = 1E+25;
            this.inp3_7a.Minimum = 0;
            this.inp3_7a.Name = "inp3_7a";
            this.inp3_7a.Precision = 4;
            this.inp3_7a.Size = new System.Drawing.Size(669, 21);
            this.inp3_7a.TabIndex = 5;
            this.inp3_7a.TitleText = "蒸发装置对工艺疏水中碘的去污因子";
            this.inp3_7a.UnitText = "";
            this.inp3_7a.Value = "";
            this.inp3_7a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_6
            // 
            this.inp3_6.BackColor = System.Drawing.Color.Transparent;
            this.inp3_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_6.IsScientific = false;
            this.inp3_6.Location = new System.Drawing.Point(25, 209);
            this.inp3_6.Maximum = 1E+25;
            this.inp3_6.Minimum = 0;
            this.inp3_6.Name = "inp3_6";
            this.inp3_6.Precision = 4;
            this.inp3_6.Size = new System.Drawing.Size(669, 21);
            this.inp3_6.TabIndex = 4;
            this.inp3_6.TitleText = "CaseB下化学疏水的处理量";
            this.inp3_6.UnitText = "t/cy";
            this.inp3_6.Value = "";
            this.inp3_6.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_5b
            // 
            this.inp3_5b.BackColor = System.Drawing.Color.Transparent;
            this.inp3_5b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_5b.IsScientific = false;
            this.inp3_5b.Location = new System.Drawing.Point(25, 168);
            this.inp3_5b.Maximum = 1;
            this.inp3_5b.Minimum = 0;
            this.inp3_5b.Name = "inp3_5b";
            this.inp3_5b.Precision = 4;
            this.inp3_5b.Size = new System.Drawing.Size(669, 21);
            this.inp3_5b.TabIndex = 3;
            this.inp3_5b.TitleText = "化学疏水相当于主冷却剂比活度的分数";
            this.inp3_5b.UnitText = "";
            this.inp3_5b.Value = "";
            this.inp3_5b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_5a
            // 
            this.inp3_5a.BackColor = System.Drawing.Color.Transparent;
            this.inp3_5a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_5a.IsScientific = false;
            this.inp3_5a.Location = new System.Drawing.Point(25, 127);
            this.inp3_5a.Maximum = 1E+25;
            this.inp3_5a.Minimum = 0;
            this.inp3_5a.Name = "inp3_5a";
            this.inp3_5a.Precision = 4;
            this.inp3_5a.Size = new System.Drawing.Size(669, 21);
            this.inp3_5a.TabIndex = 2;
            this.inp3_5a.TitleText = "一个循环周期内化学疏水的处理量（CaseA）";
            this.inp3_5a.UnitText = "t/cy";
            this.inp3_5a.Value = "";
            this.inp3_5a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_4b
            // 
            this.inp3_4b.BackColor = System.Drawing.Color.Transparent;
            this.inp3_4b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_4b.IsScientific = false;
            this.inp3_4b.Location = new System.Drawing.Point(25, 86);
            this.inp3_4b.Maximum = 1E+25;
            this.inp3_4b.Minimum = 0;
            this.inp3_4b.Name = "inp3_4b";
            this.inp3_4b.Precision = 4;
            this.inp3_4b.Size = new System.Drawing.Size(669, 21);
            this.inp3_4b.TabIndex = 1;
            this.inp3_4b.TitleText = "除盐系统的处理及排放时间";
            this.inp3_4b.UnitText = "h";
            this.inp3_4b.Value = "";
            this.inp3_4b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_4a
            // 
            this.inp3_4a.BackColor = System.Drawing.Color.Transparent;
            this.inp3_4a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_4a.IsScientific = false;
            this.inp3_4a.Location = new System.Drawing.Point(25, 45);
            this.inp3_4a.Maximum = 1E+25;
            this.inp3_4a.Minimum = 0;
            this.inp3_4a.Name = "inp3_4a";
            this.inp3_4a.Precision = 4;
            this.inp3_4a.Size = new System.Drawing.Size(669, 21);
            this.inp3_4a.TabIndex = 0;
            this.inp3_4a.TitleText = "工艺疏水前置贮槽的积累时间";
            this.inp3_4a.UnitText = "h";
            this.inp3_4a.Value = "";
            this.inp3_4a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // InpPanel_CNRADREL_para7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para7";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
