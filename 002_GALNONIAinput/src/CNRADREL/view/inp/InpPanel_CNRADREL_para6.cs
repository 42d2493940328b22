/*
 * Shows and loads input card 6 in a 700 by 400 panel titled waste liquid treatment system
 * parameters (1). InitParas reads entries 25, 26 and 27 of the input file's line list. It fills
 * two boxes from 25, one from 26 and three from 27, each through CalcDataHandle.HandleDecimal and
 * then ToString. The controls built by InitializeComponent must exist before these assignments
 * run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.CNRADREL.view.inp
{
    public class InpPanel_CNRADREL_para6 : InpPanel
    {
        private GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp3_3c;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp3_3b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp3_3a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp3_2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp3_1b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp3_1a;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public InpPanel_CNRADREL_para6()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives the manager to the base class and also assigns it to _calcPanelManager after
        /// building the controls.
        /// </summary>
        public InpPanel_CNRADREL_para6(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
            _calcPanelManager = calcPanelManager;
        }

        public override void InitParas(List<string> fileMap)
        {
            try
            {

                // The first argument picks the field on a line, in steps of 20 (7, 27, 47), and
                // the second stays 8. For example, entry 27 yields the a, b and c decontamination
                // factors.
                inp3_1a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[25]).ToString();
                inp3_1b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[25]).ToString();

                inp3_2.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[26]).ToString();

                inp3_3a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[27]).ToString();
                inp3_3b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[27]).ToString();
                inp3_3c.Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[27]).ToString();
            }
            catch (Exception e)
            {
                // Any exception, such as from a list of 27 or fewer entries or a bad field, is
                // replaced by one whose message names input card 6.
                throw new Exception("输入文件第6输入卡格式错误。");

            }

        }

        #region 组件设计器生成的代码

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

        /// <summary>
        /// inp3_1b is capped at 1 because it holds a fraction of the primary coolant specific
        /// activity. The other boxes allow up to 1E+25, and the two processing amounts use the unit
        /// t/cy.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp3_3c = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_3b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_3a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_1b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3_1a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp3_3c);
            this.groupBox1.Controls.Add(this.inp3_3b);
            this.groupBox1.Controls.Add(this.inp3_3a);
            this.groupBox1.Controls.Add(this.inp3_2);
            this.groupBox1.Controls.Add(this.inp3_1b);
            this.groupBox1.Controls.Add(this.inp3_1a);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "废液处理系统参数(1)";
            // 
            // inp3_3c
            // 
            this.inp3_3c.BackColor = System.Drawing.Color.Transparent;
            this.inp3_3c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_3c.IsScientific = false;
            this.inp3_3c.Location = new System.Drawing.Point(25, 350);
            this.inp3_3c.Maximum = 1E+25;
            this.inp3_3c.Minimum = 0D;
            this.inp3_3c.Name = "inp3_3c";
            this.inp3_3c.Precision = 4;
            this.inp3_3c.Size = new System.Drawing.Size(657, 21);
            this.inp3_3c.TabIndex = 5;
            this.inp3_3c.TitleText = "除盐装置对工艺疏水中其他核素的去污因子";
            this.inp3_3c.UnitText = "";
            this.inp3_3c.Value = "";
            this.inp3_3c.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp3_3b
            // 
            this.inp3_3b.BackColor = System.Drawing.Color.Transparent;
            this.inp3_3b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_3b.IsScientific = false;
            this.inp3_3b.Location = new System.Drawing.Point(25, 289);
            this.inp3_3b.Maximum = 1E+25;
            this.inp3_3b.Minimum = 0D;
            this.inp3_3b.Name = "inp3_3b";
            this.inp3_3b.Precision = 4;
            this.inp3_3b.Size = new System.Drawing.Size(657, 21);
            this.inp3_3b.TabIndex = 4;
            this.inp3_3b.TitleText = "除盐装置对工艺疏水中铯的去污因子";
            this.inp3_3b.UnitText = "";
            this.inp3_3b.Value = "";
            this.inp3_3b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp3_3a
            // 
            this.inp3_3a.BackColor = System.Drawing.Color.Transparent;
            this.inp3_3a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_3a.IsScientific = false;
            this.inp3_3a.Location = new System.Drawing.Point(25, 228);
            this.inp3_3a.Maximum = 1E+25;
            this.inp3_3a.Minimum = 0D;
            this.inp3_3a.Name = "inp3_3a";
            this.inp3_3a.Precision = 4;
            this.inp3_3a.Size = new System.Drawing.Size(657, 21);
            this.inp3_3a.TabIndex = 3;
            this.inp3_3a.TitleText = "除盐装置对工艺疏水中碘的去污因子";
            this.inp3_3a.UnitText = "";
            this.inp3_3a.Value = "";
            this.inp3_3a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp3_2
            // 
            this.inp3_2.BackColor = System.Drawing.Color.Transparent;
            this.inp3_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_2.IsScientific = false;
            this.inp3_2.Location = new System.Drawing.Point(25, 167);
            this.inp3_2.Maximum = 1E+25;
            this.inp3_2.Minimum = 0D;
            this.inp3_2.Name = "inp3_2";
            this.inp3_2.Precision = 4;
            this.inp3_2.Size = new System.Drawing.Size(657, 21);
            this.inp3_2.TabIndex = 2;
            this.inp3_2.TitleText = "CaseB下工艺疏水的处理量";
            this.inp3_2.UnitText = "t/cy";
            this.inp3_2.Value = "";
            this.inp3_2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp3_1b
            // 
            this.inp3_1b.BackColor = System.Drawing.Color.Transparent;
            this.inp3_1b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_1b.IsScientific = false;
            this.inp3_1b.Location = new System.Drawing.Point(25, 106);
            this.inp3_1b.Maximum = 1D;
            this.inp3_1b.Minimum = 0D;
            this.inp3_1b.Name = "inp3_1b";
            this.inp3_1b.Precision = 4;
            this.inp3_1b.Size = new System.Drawing.Size(657, 21);
            this.inp3_1b.TabIndex = 1;
            this.inp3_1b.TitleText = "工艺疏水相当于主冷却剂比活度的分数";
            this.inp3_1b.UnitText = "";
            this.inp3_1b.Value = "";
            this.inp3_1b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp3_1a
            // 
            this.inp3_1a.BackColor = System.Drawing.Color.Transparent;
            this.inp3_1a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3_1a.IsScientific = false;
            this.inp3_1a.Location = new System.Drawing.Point(25, 45);
            this.inp3_1a.Maximum = 1E+25;
            this.inp3_1a.Minimum = 0D;
            this.inp3_1a.Name = "inp3_1a";
            this.inp3_1a.Precision = 4;
            this.inp3_1a.Size = new System.Drawing.Size(657, 29);
            this.inp3_1a.TabIndex = 0;
            this.inp3_1a.TitleText = "一个循环周期内工艺疏水的处理量(CaseA)";
            this.inp3_1a.UnitText = "t/cy";
            this.inp3_1a.Value = "";
            this.inp3_1a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // InpPanel_CNRADREL_para6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para6";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
