/*
 * Shows and loads input card 5 in a 700 by 400 panel titled boron recovery system parameters (3).
 * InitParas reads entries 21, 22 and 23 of the input file's line list. It takes three
 * decontamination factors from 21, two times from 22 and one discharge share from 23. Each value
 * passes through CalcDataHandle.HandleDecimal and is written as a string into the matching text
 * box. The controls that InitializeComponent builds in the constructors must exist before
 * InitParas assigns their Value.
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
    public class InpPanel_CNRADREL_para5 : InpPanel
    {
        private GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_12;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_11b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_11a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_10c;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_10b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_10a;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public InpPanel_CNRADREL_para5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands the manager to the base constructor and also keeps it in _calcPanelManager.
        /// </summary>
        public InpPanel_CNRADREL_para5(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
            _calcPanelManager = calcPanelManager;
        }

        public override void InitParas(List<string> fileMap)
        {
            try
            {

                // The a, b and c fields of entry 21 are read with first arguments 7, 27 and 47,
                // which are 20 apart, and the same second argument 8.
                inp2_10a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[21]).ToString();
                inp2_10b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[21]).ToString();
                inp2_10c.Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[21]).ToString();

                inp2_11a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[22]).ToString();
                inp2_11b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[22]).ToString();

                inp2_12.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[23]).ToString();
            }
            catch (Exception e)
            {
                // A missing entry (a list of 23 or fewer) or an unparsable field both surface as
                // one exception naming input card 5, without the underlying cause.
                throw new Exception("输入文件第5输入卡格式错误。");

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
        /// All six boxes accept 0 to 1E+25 at precision 4. Only the accumulation time and the
        /// treatment and discharge time carry the unit h.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp2_12 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_11b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_11a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_10c = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_10b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_10a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp2_12);
            this.groupBox1.Controls.Add(this.inp2_11b);
            this.groupBox1.Controls.Add(this.inp2_11a);
            this.groupBox1.Controls.Add(this.inp2_10c);
            this.groupBox1.Controls.Add(this.inp2_10b);
            this.groupBox1.Controls.Add(this.inp2_10a);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "硼回收系统参数(3)";
            // 
            // inp2_12
            // 
            this.inp2_12.BackColor = System.Drawing.Color.Transparent;
            this.inp2_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_12.IsScientific = false;
            this.inp2_12.Location = new System.Drawing.Point(25, 345);
            this.inp2_12.Maximum = 1E+25;
            this.inp2_12.Minimum = 0D;
            this.inp2_12.Name = "inp2_12";
            this.inp2_12.Precision = 4;
            this.inp2_12.Size = new System.Drawing.Size(669, 21);
            this.inp2_12.TabIndex = 5;
            this.inp2_12.TitleText = "硼回收系统的排放份额";
            this.inp2_12.UnitText = "";
            this.inp2_12.Value = "";
            this.inp2_12.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp2_11b
            // 
            this.inp2_11b.BackColor = System.Drawing.Color.Transparent;
            this.inp2_11b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_11b.IsScientific = false;
            this.inp2_11b.Location = new System.Drawing.Point(25, 285);
            this.inp2_11b.Maximum = 1E+25;
            this.inp2_11b.Minimum = 0D;
            this.inp2_11b.Name = "inp2_11b";
            this.inp2_11b.Precision = 4;
            this.inp2_11b.Size = new System.Drawing.Size(669, 21);
            this.inp2_11b.TabIndex = 4;
            this.inp2_11b.TitleText = "硼回收系统的处理及排放时间";
            this.inp2_11b.UnitText = "h";
            this.inp2_11b.Value = "";
            this.inp2_11b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp2_11a
            // 
            this.inp2_11a.BackColor = System.Drawing.Color.Transparent;
            this.inp2_11a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_11a.IsScientific = false;
            this.inp2_11a.Location = new System.Drawing.Point(25, 225);
            this.inp2_11a.Maximum = 1E+25;
            this.inp2_11a.Minimum = 0D;
            this.inp2_11a.Name = "inp2_11a";
            this.inp2_11a.Precision = 4;
            this.inp2_11a.Size = new System.Drawing.Size(669, 21);
            this.inp2_11a.TabIndex = 3;
            this.inp2_11a.TitleText = "硼回收系统前置贮槽积累时间";
            this.inp2_11a.UnitText = "h";
            this.inp2_11a.Value = "";
            this.inp2_11a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp2_10c
            // 
            this.inp2_10c.BackColor = System.Drawing.Color.Transparent;
            this.inp2_10c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_10c.IsScientific = false;
            this.inp2_10c.Location = new System.Drawing.Point(25, 165);
            this.inp2_10c.Maximum = 1E+25;
            this.inp2_10c.Minimum = 0D;
            this.inp2_10c.Name = "inp2_10c";
            this.inp2_10c.Precision = 4;
            this.inp2_10c.Size = new System.Drawing.Size(669, 21);
            this.inp2_10c.TabIndex = 2;
            this.inp2_10c.TitleText = "硼回收系统对其他核素的去污因子";
            this.inp2_10c.UnitText = "";
            this.inp2_10c.Value = "";
            this.inp2_10c.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp2_10b
            // 
            this.inp2_10b.BackColor = System.Drawing.Color.Transparent;
            this.inp2_10b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_10b.IsScientific = false;
            this.inp2_10b.Location = new System.Drawing.Point(25, 105);
            this.inp2_10b.Maximum = 1E+25;
            this.inp2_10b.Minimum = 0D;
            this.inp2_10b.Name = "inp2_10b";
            this.inp2_10b.Precision = 4;
            this.inp2_10b.Size = new System.Drawing.Size(669, 21);
            this.inp2_10b.TabIndex = 1;
            this.inp2_10b.TitleText = "硼回收系统对铯的去污因子";
            this.inp2_10b.UnitText = "";
            this.inp2_10b.Value = "";
            this.inp2_10b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp2_10a
            // 
            this.inp2_10a.BackColor = System.Drawing.Color.Transparent;
            this.inp2_10a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_10a.IsScientific = false;
            this.inp2_10a.Location = new System.Drawing.Point(25, 45);
            this.inp2_10a.Maximum = 1E+25;
            this.inp2_10a.Minimum = 0D;
            this.inp2_10a.Name = "inp2_10a";
            this.inp2_10a.Precision = 4;
            this.inp2_10a.Size = new System.Drawing.Size(669, 21);
            this.inp2_10a.TabIndex = 0;
            this.inp2_10a.TitleText = "硼回收系统对碘的去污因子";
            this.inp2_10a.UnitText = "";
            this.inp2_10a.Value = "";
            this.inp2_10a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // InpPanel_CNRADREL_para5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para5";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
