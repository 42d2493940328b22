/*
 * Input panel for the first input card: a daughter-nuclide switch in an up-down box and three
 * double inputs for coolant mass, letdown flow and steam generator water mass. InitParas fills
 * these from fixed columns of fileMap entries 1, 3, 4 and 5 through CalcDataHandle.HandleDecimal.
 * Any failure is reported as a single format error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.CNRADREL.view.inp
{
    /// <summary>
    /// 总体参数(1)：是否计算子核、主冷却剂质量、下泄流量、蒸汽发生器水相总质量
    /// </summary>
    public class InpPanel_CNRADREL_para1 : InpPanel
    {
        private GroupBox groupBox1;
        public ControlDll.CustomnumericUpDownBoxGroup.CustomnumericUpDownBoxGroup inp0_1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp1_1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp1_3;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp1_4;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This constructor does not assign _calcPanelManager; only the overload below does.
        /// </summary>
        public InpPanel_CNRADREL_para1()
        {
            InitializeComponent();
        }

        public InpPanel_CNRADREL_para1(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
            _calcPanelManager = calcPanelManager;
        }

        /// <summary>
        /// 输入文件中读取数据初始化参数：DAUGHT在第1行第8列，WP、FD、WS在第3至5行第7列
        /// </summary>
        /// <param name="fileMap"></param>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                // The up-down box takes the decimal directly. The text boxes below take its string
                // form. The designer limits this box to 0 to 1 with precision 0.
                inp0_1.Value = CalcDataHandle.HandleDecimal(8, 3, fileMap[1]);
                // Entries 3, 4 and 5 use the same arguments, so all three values come from the
                // same position in their lines.
                inp1_1.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[3]).ToString();
                inp1_3.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[4]).ToString();
                inp1_4.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[5]).ToString();
            }
            catch (Exception)
            {
                // Any failure, including a fileMap with fewer than six entries, becomes this
                // message and the original exception is not kept. Inputs set before the failing
                // line keep their new values.
                throw new Exception("输入文件第1输入卡格式错误。");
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp0_1 = new ControlDll.CustomnumericUpDownBoxGroup.CustomnumericUpDownBoxGroup();
            this.inp1_1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp1_3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp1_4 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp1_4);
            this.groupBox1.Controls.Add(this.inp1_3);
            this.groupBox1.Controls.Add(this.inp1_1);
            this.groupBox1.Controls.Add(this.inp0_1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "总体参数(1)";
            // 
            // inp0_1
            // 
            this.inp0_1.BackColor = System.Drawing.Color.Transparent;
            this.inp0_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp0_1.IsScientific = false;
            this.inp0_1.Location = new System.Drawing.Point(25, 45);
            this.inp0_1.Maximum = 1M;
            this.inp0_1.Minimum = 0M;
            this.inp0_1.Name = "inp0_1";
            this.inp0_1.Precision = 0;
            this.inp0_1.Size = new System.Drawing.Size(658, 41);
            this.inp0_1.TabIndex = 0;
            this.inp0_1.TitleText = "是否需要计算子核（0为不计算，1为计算）";
            this.inp0_1.UnitText = "";
            // 
            // inp1_1
            // 
            this.inp1_1.BackColor = System.Drawing.Color.Transparent;
            this.inp1_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp1_1.IsScientific = false;
            this.inp1_1.Location = new System.Drawing.Point(25, 104);
            this.inp1_1.Maximum = 1E+25;
            this.inp1_1.Minimum = 0D;
            this.inp1_1.Name = "inp1_1";
            this.inp1_1.Precision = 4;
            this.inp1_1.Size = new System.Drawing.Size(658, 41);
            this.inp1_1.TabIndex = 1;
            this.inp1_1.TitleText = "运行中主冷却剂质量";
            this.inp1_1.UnitText = "t";
            this.inp1_1.Value = "";
            this.inp1_1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp1_3
            // 
            this.inp1_3.BackColor = System.Drawing.Color.Transparent;
            this.inp1_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp1_3.IsScientific = false;
            this.inp1_3.Location = new System.Drawing.Point(25, 163);
            this.inp1_3.Maximum = 1E+25;
            this.inp1_3.Minimum = 0D;
            this.inp1_3.Name = "inp1_3";
            this.inp1_3.Precision = 4;
            this.inp1_3.Size = new System.Drawing.Size(658, 41);
            this.inp1_3.TabIndex = 2;
            this.inp1_3.TitleText = "主冷却剂下泄流流量";
            this.inp1_3.UnitText = "t/h";
            this.inp1_3.Value = "";
            this.inp1_3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp1_4
            // 
            this.inp1_4.BackColor = System.Drawing.Color.Transparent;
            this.inp1_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp1_4.IsScientific = false;
            this.inp1_4.Location = new System.Drawing.Point(25, 222);
            this.inp1_4.Maximum = 1E+25;
            this.inp1_4.Minimum = 0D;
            this.inp1_4.Name = "inp1_4";
            this.inp1_4.Precision = 4;
            this.inp1_4.Size = new System.Drawing.Size(658, 41);
            this.inp1_4.TabIndex = 3;
            this.inp1_4.TitleText = "蒸汽发生器水相总质量";
            this.inp1_4.UnitText = "t";
            this.inp1_4.Value = "";
            this.inp1_4.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // InpPanel_CNRADREL_para1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para1";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
