/*
 * Shows and loads one input card's six numeric parameters in a 700 by 400 panel titled boron
 * recovery system parameters (2). InitParas takes the input file as a list of lines and fills the
 * text boxes from entries 18 to 20: two values from 18, three from 19 and one from 20. Each value
 * goes through CalcDataHandle.HandleDecimal and is stored as a string. InitializeComponent must
 * run before InitParas, because InitParas writes into the controls it creates.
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
    public class InpPanel_CNRADREL_para4 : InpPanel
    {
        private GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_9;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_8c;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_8b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_8a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_7b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp2_7a;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public InpPanel_CNRADREL_para4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the manager to the base class and also stores it in _calcPanelManager once the
        /// controls exist.
        /// </summary>
        public InpPanel_CNRADREL_para4(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
            _calcPanelManager = calcPanelManager;
        }

        public override void InitParas(List<string> fileMap)
        {
            try
            {

                // On one line the first argument steps by 20 (7, 27, 47) while the second stays 8,
                // so the a, b and c fields of a card come from the same line at that spacing.
                inp2_7a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[18]).ToString();
                inp2_7b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[18]).ToString();

                inp2_8a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[19]).ToString();
                inp2_8b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[19]).ToString();
                inp2_8c.Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[19]).ToString();

                inp2_9.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[20]).ToString();

            }
            catch (Exception e)
            {
                // Any failure, such as a list with 20 or fewer entries or a value HandleDecimal
                // rejects, becomes one exception whose message names input card 4. The original
                // exception is not passed on.
                throw new Exception("输入文件第4输入卡格式错误。");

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
        /// Every field accepts values from 0 to 1E+25 with precision 4. The two circulation times
        /// carry the unit h, and the decontamination factors have no unit.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp2_9 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_8c = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_8b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_8a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_7b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2_7a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp2_9);
            this.groupBox1.Controls.Add(this.inp2_8c);
            this.groupBox1.Controls.Add(this.inp2_8b);
            this.groupBox1.Controls.Add(this.inp2_8a);
            this.groupBox1.Controls.Add(this.inp2_7b);
            this.groupBox1.Controls.Add(this.inp2_7a);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "硼回收系统参数(2)";
            // 
            // inp2_9
            // 
            this.inp2_9.BackColor = System.Drawing.Color.Transparent;
            this.inp2_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_9.IsScientific = false;
            this.inp2_9.Location = new System.Drawing.Point(25, 340);
            this.inp2_9.Maximum = 1E+25;
            this.inp2_9.Minimum = 0D;
            this.inp2_9.Name = "inp2_9";
            this.inp2_9.Precision = 4;
            this.inp2_9.Size = new System.Drawing.Size(658, 41);
            this.inp2_9.TabIndex = 5;
            this.inp2_9.TitleText = "化容系统前置过滤器对腐蚀产物的去污因子";
            this.inp2_9.UnitText = "";
            this.inp2_9.Value = "";
            this.inp2_9.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp2_8c
            // 
            this.inp2_8c.BackColor = System.Drawing.Color.Transparent;
            this.inp2_8c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_8c.IsScientific = false;
            this.inp2_8c.Location = new System.Drawing.Point(25, 281);
            this.inp2_8c.Maximum = 1E+25;
            this.inp2_8c.Minimum = 0D;
            this.inp2_8c.Name = "inp2_8c";
            this.inp2_8c.Precision = 4;
            this.inp2_8c.Size = new System.Drawing.Size(658, 41);
            this.inp2_8c.TabIndex = 4;
            this.inp2_8c.TitleText = "化容系统对其他核素的去污因子";
            this.inp2_8c.UnitText = "";
            this.inp2_8c.Value = "";
            this.inp2_8c.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp2_8b
            // 
            this.inp2_8b.BackColor = System.Drawing.Color.Transparent;
            this.inp2_8b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_8b.IsScientific = false;
            this.inp2_8b.Location = new System.Drawing.Point(25, 222);
            this.inp2_8b.Maximum = 1E+25;
            this.inp2_8b.Minimum = 0D;
            this.inp2_8b.Name = "inp2_8b";
            this.inp2_8b.Precision = 4;
            this.inp2_8b.Size = new System.Drawing.Size(658, 41);
            this.inp2_8b.TabIndex = 3;
            this.inp2_8b.TitleText = "化容系统对铯的去污因子";
            this.inp2_8b.UnitText = "";
            this.inp2_8b.Value = "";
            this.inp2_8b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp2_8a
            // 
            this.inp2_8a.BackColor = System.Drawing.Color.Transparent;
            this.inp2_8a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_8a.IsScientific = false;
            this.inp2_8a.Location = new System.Drawing.Point(25, 163);
            this.inp2_8a.Maximum = 1E+25;
            this.inp2_8a.Minimum = 0D;
            this.inp2_8a.Name = "inp2_8a";
            this.inp2_8a.Precision = 4;
            this.inp2_8a.Size = new System.Drawing.Size(658, 41);
            this.inp2_8a.TabIndex = 2;
            this.inp2_8a.TitleText = "化容系统对碘的去污因子";
            this.inp2_8a.UnitText = "";
            this.inp2_8a.Value = "";
            this.inp2_8a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp2_7b
            // 
            this.inp2_7b.BackColor = System.Drawing.Color.Transparent;
            this.inp2_7b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_7b.IsScientific = false;
            this.inp2_7b.Location = new System.Drawing.Point(25, 104);
            this.inp2_7b.Maximum = 1E+25;
            this.inp2_7b.Minimum = 0D;
            this.inp2_7b.Name = "inp2_7b";
            this.inp2_7b.Precision = 4;
            this.inp2_7b.Size = new System.Drawing.Size(658, 41);
            this.inp2_7b.TabIndex = 1;
            this.inp2_7b.TitleText = "冷停堆时应进入硼回收系统的废液中腐蚀产物在进入之前在化容系统与主回路之间的循环时间";
            this.inp2_7b.UnitText = "h";
            this.inp2_7b.Value = "";
            this.inp2_7b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp2_7a
            // 
            this.inp2_7a.BackColor = System.Drawing.Color.Transparent;
            this.inp2_7a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2_7a.IsScientific = false;
            this.inp2_7a.Location = new System.Drawing.Point(25, 45);
            this.inp2_7a.Maximum = 1E+25;
            this.inp2_7a.Minimum = 0D;
            this.inp2_7a.Name = "inp2_7a";
            this.inp2_7a.Precision = 4;
            this.inp2_7a.Size = new System.Drawing.Size(658, 41);
            this.inp2_7a.TabIndex = 0;
            this.inp2_7a.TitleText = "冷停堆时应进入硼回收系统的废液中裂变产物在进入之前在化容系统与主回路之间的循环时间";
            this.inp2_7a.UnitText = "h";
            this.inp2_7a.Value = "";
            this.inp2_7a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // InpPanel_CNRADREL_para4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para4";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
