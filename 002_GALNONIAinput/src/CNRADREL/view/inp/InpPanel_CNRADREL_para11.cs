using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.CNRADREL.view.inp
{
    public class InpPanel_CNRADREL_para11 : InpPanel
    {
        private GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp5_2b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp5_2a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp5_1b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp5_1a;

        private System.ComponentModel.IContainer components = null;

        public InpPanel_CNRADREL_para11()
        {
            InitializeComponent();
        }

        public InpPanel_CNRADREL_para11(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
            //赋值
            _calcPanelManager = calcPanelManager;
        }

        /// <summary>
        /// fileMap needs at least 48 entries. On each line, only offsets 7 and 27 are passed to
        /// HandleDecimal.
        /// </summary>
        public override void InitParas(List<string> fileMap)
        {
            //输入文件05卡，严格按照地址取
            try
            {
                //47行
                inp5_1a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[46]).ToString();
                inp5_1b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[46]).ToString();
                //48行
                inp5_2a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[47]).ToString();
                inp5_2b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[47]).ToString();
            }
            catch (Exception)
            {
                // A list that is too short, or any exception from HandleDecimal, ends here with
                // the card 11 message, and the original exception is lost.
                throw new Exception("输入文件第11输入卡格式错误。");
            }
        }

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

        /// <summary>
        /// Only inp5_1a is capped at 1; the other three allow up to 1E+25. All four have minimum 0
        /// and Precision 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp5_2b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp5_2a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp5_1b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp5_1a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp5_2b);
            this.groupBox1.Controls.Add(this.inp5_2a);
            this.groupBox1.Controls.Add(this.inp5_1b);
            this.groupBox1.Controls.Add(this.inp5_1a);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "废气处理系统参数";
            // 
            // inp5_2b
            // 
            this.inp5_2b.BackColor = System.Drawing.Color.Transparent;
            this.inp5_2b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp5_2b.IsScientific = false;
            this.inp5_2b.Location = new System.Drawing.Point(25, 171);
            this.inp5_2b.Maximum = 1E+25D;
            this.inp5_2b.Minimum = 0D;
            this.inp5_2b.Name = "inp5_2b";
            this.inp5_2b.Precision = ((short)(4));
            this.inp5_2b.Size = new System.Drawing.Size(669, 21);
            this.inp5_2b.TabIndex = 3;
            this.inp5_2b.TitleText = "衰变罐的衰变时间";
            this.inp5_2b.UnitText = "h";
            this.inp5_2b.Value = "";
            this.inp5_2b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp5_2a
            // 
            this.inp5_2a.BackColor = System.Drawing.Color.Transparent;
            this.inp5_2a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp5_2a.IsScientific = false;
            this.inp5_2a.Location = new System.Drawing.Point(25, 129);
            this.inp5_2a.Maximum = 1E+25D;
            this.inp5_2a.Minimum = 0D;
            this.inp5_2a.Name = "inp5_2a";
            this.inp5_2a.Precision = ((short)(4));
            this.inp5_2a.Size = new System.Drawing.Size(669, 21);
            this.inp5_2a.TabIndex = 2;
            this.inp5_2a.TitleText = "衰变罐的充满时间";
            this.inp5_2a.UnitText = "h";
            this.inp5_2a.Value = "";
            this.inp5_2a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp5_1b
            // 
            this.inp5_1b.BackColor = System.Drawing.Color.Transparent;
            this.inp5_1b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp5_1b.IsScientific = false;
            this.inp5_1b.Location = new System.Drawing.Point(25, 87);
            this.inp5_1b.Maximum = 1E+25D;
            this.inp5_1b.Minimum = 0D;
            this.inp5_1b.Name = "inp5_1b";
            this.inp5_1b.Precision = ((short)(4));
            this.inp5_1b.Size = new System.Drawing.Size(669, 21);
            this.inp5_1b.TabIndex = 1;
            this.inp5_1b.TitleText = "硼回收系统前置除盐器的去污因子";
            this.inp5_1b.UnitText = "";
            this.inp5_1b.Value = "";
            this.inp5_1b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp5_1a
            // 
            this.inp5_1a.BackColor = System.Drawing.Color.Transparent;
            this.inp5_1a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp5_1a.IsScientific = false;
            this.inp5_1a.Location = new System.Drawing.Point(25, 45);
            this.inp5_1a.Maximum = 1D;
            this.inp5_1a.Minimum = 0D;
            this.inp5_1a.Name = "inp5_1a";
            this.inp5_1a.Precision = ((short)(4));
            this.inp5_1a.Size = new System.Drawing.Size(669, 21);
            this.inp5_1a.TabIndex = 0;
            this.inp5_1a.TitleText = "脱气塔中碘的汽水分配因子";
            this.inp5_1a.UnitText = "";
            this.inp5_1a.Value = "";
            this.inp5_1a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // InpPanel_CNRADREL_para11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para11";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
