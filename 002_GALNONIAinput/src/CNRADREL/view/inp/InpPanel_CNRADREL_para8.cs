/*
 * Shows seven decimal input boxes in one group box and fills them from entries 32 to 35 of the
 * loaded input file, starting where the card-7 panel stops. InitParas reads one or two numbers per
 * line through CalcDataHandle.HandleDecimal and writes them as strings into the boxes. Any failure
 * becomes one format error for input card 8.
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
    public class InpPanel_CNRADREL_para8 : InpPanel
    {
        private System.Windows.Forms.GroupBox groupBox1;
        public CustomTextBoxGroup inp3_11b;
        public CustomTextBoxGroup inp3_11a;
        public CustomTextBoxGroup inp3_10;
        public CustomTextBoxGroup inp3_9b;
        public CustomTextBoxGroup inp3_9a;
        public CustomTextBoxGroup inp3_8b;
        public CustomTextBoxGroup inp3_8a;
        private System.ComponentModel.IContainer components = null;

        public InpPanel_CNRADREL_para8()
        {
            this.InitializeComponent();
        }

        public InpPanel_CNRADREL_para8(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            this.InitializeComponent();
            this._calcPanelManager = calcPanelManager;
        }

        /// <summary>
        /// Index 35 is read, so fileMap needs at least 36 entries. The second value on a line uses
        /// 27 as the first argument instead of 7.
        /// </summary>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                inp3_8a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[32]).ToString();
                inp3_8b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[32]).ToString();
                inp3_9a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[33]).ToString();
                inp3_9b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[33]).ToString();
                inp3_10.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[34]).ToString();
                inp3_11a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[35]).ToString();
                inp3_11b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[35]).ToString();
            }
            catch (Exception)
            {
                // The cause, such as a missing entry or a bad number, is discarded and replaced by
                // this fixed message.
                throw new Exception("输入文件第8输入卡格式错误。");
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

        /// <summary>
        /// Layout is suspended while the seven boxes are created, configured and added to
        /// groupBox1. It is then resumed once at the end, so the panel lays out after every
        /// property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp3_11b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_11a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_10 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_9b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_9a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_8b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_8a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp3_11b);
            this.groupBox1.Controls.Add(this.inp3_11a);
            this.groupBox1.Controls.Add(this.inp3_10);
            this.groupBox1.Controls.Add(this.inp3_9b);
            this.groupBox1.Controls.Add(this.inp3_9a);
            this.groupBox1.Controls.Add(this.inp3_8b);
            this.groupBox1.Controls.Add(this.inp3_8a);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "废液处理系统参数(3)";
            // 
            // inp3_11b
            // 
            this.inp3_11b.BackColor = System.Drawing.Color.Transparent;
            this.inp3_11b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_11b.IsScientific = false;
            this.inp3_11b.Location = new System.Drawing.Point(25, 339);
            this.inp3_11b.Maximum = 1E+25;
            this.inp3_11b.Minimum = 0;
            this.inp3_11b.Name = "inp3_11b";
            this.inp3_11b.Precision = 4;
            this.inp3_11b.Size = new System.Drawing.Size(669, 21);
            this.inp3_11b.TabIndex = 6;
            this.inp3_11b.TitleText = "过滤装置的处理及排放时间";
            this.inp3_11b.UnitText = "h";
            this.inp3_11b.Value = "";
            this.inp3_11b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_11a
            // 
            this.inp3_11a.BackColor = System.Drawing.Color.Transparent;
            this.inp3_11a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_11a.IsScientific = false;
            this.inp3_11a.Location = new System.Drawing.Point(25, 290);
            this.inp3_11a.Maximum = 1E+25;
            this.inp3_11a.Minimum = 0;
            this.inp3_11a.Name = "inp3_11a";
            this.inp3_11a.Precision = 4;
            this.inp3_11a.Size = new System.Drawing.Size(669, 21);
            this.inp3_11a.TabIndex = 5;
            this.inp3_11a.TitleText = "地面疏水前置贮槽的积累时间";
            this.inp3_11a.UnitText = "h";
            this.inp3_11a.Value = "";
            this.inp3_11a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_10
            // 
            this.inp3_10.BackColor = System.Drawing.Color.Transparent;
            this.inp3_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_10.IsScientific = false;
            this.inp3_10.Location = new System.Drawing.Point(25, 241);
            this.inp3_10.Maximum = 1E+25;
            this.inp3_10.Minimum = 0;
            this.inp3_10.Name = "inp3_10";
            this.inp3_10.Precision = 4;
            this.inp3_10.Size = new System.Drawing.Size(669, 21);
            this.inp3_10.TabIndex = 4;
            this.inp3_10.TitleText = "CaseB下化学疏水的处理量";
            this.inp3_10.UnitText = "t/cy";
            this.inp3_10.Value = "";
            this.inp3_10.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_9b
            // 
            this.inp3_9b.BackColor = System.Drawing.Color.Transparent;
            this.inp3_9b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_9b.IsScientific = false;
            this.inp3_9b.Location = new System.Drawing.Point(25, 192);
            this.inp3_9b.Maximum = 1E+25;
            this.inp3_9b.Minimum = 0;
            this.inp3_9b.Name = "inp3_9b";
            this.inp3_9b.Precision = 4;
            this.inp3_9b.Size = new System.Drawing.Size(669, 21);
            this.inp3_9b.TabIndex = 3;
            this.inp3_9b.TitleText = "地面疏水相当于主冷却剂比活度的分数";
            this.inp3_9b.UnitText = "";
            this.inp3_9b.Value = "";
            this.inp3_9b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_9a
            // 
            this.inp3_9a.BackColor = System.Drawing.Color.Transparent;
            this.inp3_9a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_9a.IsScientific = false;
            this.inp3_9a.Location = new System.Drawing.Point(25, 143);
            this.inp3_9a.Maximum = 1E+25;
            this.inp3_9a.Minimum = 0;
            this.inp3_9a.Name = "inp3_9a";
            this.inp3_9a.Precision = 4;
            this.inp3_9a.Size = new System.Drawing.Size(669, 21);
            this.inp3_9a.TabIndex = 2;
            this.inp3_9a.TitleText = "一个循环周期内地面疏水的处理量";
            this.inp3_9a.UnitText = "t/cy";
            this.inp3_9a.Value = "";
            this.inp3_9a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_8b
            // 
            this.inp3_8b.BackColor = System.Drawing.Color.Transparent;
            this.inp3_8b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_8b.IsScientific = false;
            this.inp3_8b.Location = new System.Drawing.Point(25, 94);
            this.inp3_8b.Maximum = 1E+25;
            this.inp3_8b.Minimum = 0;
            this.inp3_8b.Name = "inp3_8b";
            this.inp3_8b.Precision = 4;
            this.inp3_8b.Size = new System.Drawing.Size(669, 21);
            this.inp3_8b.TabIndex = 1;
            this.inp3_8b.TitleText = "蒸发装置的处理及排放时间";
            this.inp3_8b.UnitText = "h";
            this.inp3_8b.Value = "";
            this.inp3_8b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // inp3_8a
            // 
            this.inp3_8a.BackColor = System.Drawing.Color.Transparent;
            this.inp3_8a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_8a.IsScientific = false;
            this.inp3_8a.Location = new System.Drawing.Point(25, 45);
            this.inp3_8a.Maximum = 1E+25;
            this.inp3_8a.Minimum = 0;
            this.inp3_8a.Name = "inp3_8a";
            this.inp3_8a.Precision = 4;
            this.inp3_8a.Size = new System.Drawing.Size(669, 21);
            this.inp3_8a.TabIndex = 0;
            this.inp3_8a.TitleText = "化学疏水前置贮槽的积累时间";
            this.inp3_8a.UnitText = "h";
            this.inp3_8a.Value = "";
            this.inp3_8a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Decimal;
            // 
            // InpPanel_CNRADREL_para8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para8";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
