/*
 * Shows input cards 24 to 26 of a GALE input file as seven editable fields. InitParas reads fixed
 * fields from fileMap entries 23 to 25 into the text boxes. Unlike the flow card on panel 6, it
 * does no unit handling or conversion. Any read failure surfaces as one exception naming cards
 * 24-26.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.GALE.view.inp
{
    /// <summary>
    /// GALE计算输入项7：去污废水
    /// </summary>
    public class InpPanel_GALE_para7 : InpPanel
    {
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// inp26a1 and inp26a2 are labelled in days. inp26a3 is a share, bounded 0 to 1 in the
        /// designer.
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp26a3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp26a2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp26a1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp25a3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp25a2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp25a1;
        /// <summary>
        /// The designer bounds this share to 0..1. The three decontamination factors inp25a1 to
        /// inp25a3 instead have a minimum of 1.
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp24;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public InpPanel_GALE_para7()
        {
            InitializeComponent();
        }

        public InpPanel_GALE_para7(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
        }

        #region 初始化参数
        /// <summary>
        /// 初始化输入项的参数
        /// </summary>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                //第24行 第1列数据
                inp24.Value = CalcDataHandle.HandleDecimal(73, 8, fileMap[23]).ToString();//可过滤float的非法字符

                //第25行 第1,2,3列数据
                inp25a1.Value = CalcDataHandle.HandleDecimal(21, 8, fileMap[24]).ToString();//可过滤float的非法字符
                // Cards 25 and 26 use the same argument pairs as cards 22 and 23 on panel 6, so
                // the two panels read identically laid-out cards.
                inp25a2.Value = CalcDataHandle.HandleDecimal(34, 8, fileMap[24]).ToString();//可过滤float的非法字符
                inp25a3.Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[24]).ToString();//可过滤float的非法字符

                //第26行 第1,2,3列数据
                inp26a1.Value = CalcDataHandle.HandleDecimal(28, 6, fileMap[25]).ToString();//可过滤float的非法字符
                inp26a2.Value = CalcDataHandle.HandleDecimal(48, 6, fileMap[25]).ToString();//可过滤float的非法字符
                inp26a3.Value = CalcDataHandle.HandleDecimal(72, 6, fileMap[25]).ToString();//可过滤float的非法字符
            }
            catch (Exception)
            {
                // This replaces whatever failed above, such as an index beyond the list or an
                // unparsable field, so callers see only this message.
                throw (new Exception("输入文件第24-26输入卡格式错误。"));

            }
        }
        #endregion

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp26a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp26a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp26a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp25a3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp25a2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp25a1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp24 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp26a3);
            this.groupBox1.Controls.Add(this.inp26a2);
            this.groupBox1.Controls.Add(this.inp26a1);
            this.groupBox1.Controls.Add(this.inp25a3);
            this.groupBox1.Controls.Add(this.inp25a2);
            this.groupBox1.Controls.Add(this.inp25a1);
            this.groupBox1.Controls.Add(this.inp24);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(7)(去污废水)";
            // 
            // inp26a3
            // 
            this.inp26a3.BackColor = System.Drawing.Color.Transparent;
            this.inp26a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp26a3.IsScientific = false;
            this.inp26a3.Location = new System.Drawing.Point(51, 339);
            this.inp26a3.Maximum = 1D;
            this.inp26a3.Minimum = 0D;
            this.inp26a3.Name = "inp26a3";
            this.inp26a3.Precision = 4;
            this.inp26a3.Size = new System.Drawing.Size(643, 21);
            this.inp26a3.TabIndex = 26;
            this.inp26a3.TitleText = "去污废水的释放份额：";
            this.inp26a3.UnitText = "";
            this.inp26a3.Value = "";
            this.inp26a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp26a2
            // 
            this.inp26a2.BackColor = System.Drawing.Color.Transparent;
            this.inp26a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp26a2.IsScientific = false;
            this.inp26a2.Location = new System.Drawing.Point(51, 291);
            this.inp26a2.Maximum = 1E+25D;
            this.inp26a2.Minimum = 0D;
            this.inp26a2.Name = "inp26a2";
            this.inp26a2.Precision = 4;
            this.inp26a2.Size = new System.Drawing.Size(643, 21);
            this.inp26a2.TabIndex = 25;
            this.inp26a2.TitleText = "去污废水的处理及释放时间：";
            this.inp26a2.UnitText = "天";
            this.inp26a2.Value = "";
            this.inp26a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp26a1
            // 
            this.inp26a1.BackColor = System.Drawing.Color.Transparent;
            this.inp26a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp26a1.IsScientific = false;
            this.inp26a1.Location = new System.Drawing.Point(51, 243);
            this.inp26a1.Maximum = 1E+25D;
            this.inp26a1.Minimum = 0D;
            this.inp26a1.Name = "inp26a1";
            this.inp26a1.Precision = 4;
            this.inp26a1.Size = new System.Drawing.Size(643, 21);
            this.inp26a1.TabIndex = 24;
            this.inp26a1.TitleText = "去污废水的累积时间：";
            this.inp26a1.UnitText = "天";
            this.inp26a1.Value = "";
            this.inp26a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp25a3
            // 
            this.inp25a3.BackColor = System.Drawing.Color.Transparent;
            this.inp25a3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp25a3.IsScientific = false;
            this.inp25a3.Location = new System.Drawing.Point(51, 195);
            this.inp25a3.Maximum = 1E+25D;
            this.inp25a3.Minimum = 1D;
            this.inp25a3.Name = "inp25a3";
            this.inp25a3.Precision = 4;
            this.inp25a3.Size = new System.Drawing.Size(643, 21);
            this.inp25a3.TabIndex = 23;
            this.inp25a3.TitleText = "其他核素的去污因子：";
            this.inp25a3.UnitText = "";
            this.inp25a3.Value = "";
            this.inp25a3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp25a2
            // 
            this.inp25a2.BackColor = System.Drawing.Color.Transparent;
            this.inp25a2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp25a2.IsScientific = false;
            this.inp25a2.Location = new System.Drawing.Point(51, 147);
            this.inp25a2.Maximum = 1E+25D;
            this.inp25a2.Minimum = 1D;
            this.inp25a2.Name = "inp25a2";
            this.inp25a2.Precision = 4;
            this.inp25a2.Size = new System.Drawing.Size(643, 21);
            this.inp25a2.TabIndex = 22;
            this.inp25a2.TitleText = "铯、铷的去污因子：";
            this.inp25a2.UnitText = "";
            this.inp25a2.Value = "";
            this.inp25a2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp25a1
            // 
            this.inp25a1.BackColor = System.Drawing.Color.Transparent;
            this.inp25a1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp25a1.IsScientific = false;
            this.inp25a1.Location = new System.Drawing.Point(51, 99);
            this.inp25a1.Maximum = 1E+25D;
            this.inp25a1.Minimum = 1D;
            this.inp25a1.Name = "inp25a1";
            this.inp25a1.Precision = 4;
            this.inp25a1.Size = new System.Drawing.Size(643, 21);
            this.inp25a1.TabIndex = 21;
            this.inp25a1.TitleText = "碘的去污因子：";
            this.inp25a1.UnitText = "";
            this.inp25a1.Value = "";
            this.inp25a1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // inp24
            // 
            this.inp24.BackColor = System.Drawing.Color.Transparent;
            this.inp24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp24.IsScientific = false;
            this.inp24.Location = new System.Drawing.Point(51, 51);
            this.inp24.Maximum = 1D;
            this.inp24.Minimum = 0D;
            this.inp24.Name = "inp24";
            this.inp24.Precision = 4;
            this.inp24.Size = new System.Drawing.Size(643, 21);
            this.inp24.TabIndex = 20;
            this.inp24.TitleText = "去污废水的处理份额：";
            this.inp24.UnitText = "";
            this.inp24.Value = "";
            this.inp24.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.FloatType;
            // 
            // InpPanel_GALE_para7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_GALE_para7";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
