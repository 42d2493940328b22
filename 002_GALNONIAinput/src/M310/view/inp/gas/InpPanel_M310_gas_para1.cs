/*
 * Input panel holding six numeric fields in one group box. InitParas fills them from a source text
 * by looking up a variable name for each field with CalcDataHandle_M310.ReadTable2Para. Every
 * field accepts non-scientific doubles from 0 to 1E+25 with precision 4.
 */
using ControlDll.CustomTextBoxGroup;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.M310.fun;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALNONIA.input.M310.view.inp.gas {
    public sealed class InpPanel_M310_gas_para1 : InpPanel {
        private GroupBox groupBox1;
        public CustomTextBoxGroup inp6;
        public CustomTextBoxGroup inp5;
        public CustomTextBoxGroup inp4;
        public CustomTextBoxGroup inp3;
        public CustomTextBoxGroup inp2;
        public CustomTextBoxGroup inp1;


        // 用于创建设计器
        private IContainer components = null;
        public InpPanel_M310_gas_para1(CalcPanelManager calcPanelManager)
            : base(calcPanelManager) {
            InitializeComponent();
        }

        // 从源文件中加载参数值
        public override void InitParas(string source) {
            string strTemp = "";
            try {
                strTemp = "TFC";
                inp1.Value= CalcDataHandle_M310.ReadTable2Para(strTemp, source);
                strTemp = "QCVC";
                inp2.Value = CalcDataHandle_M310.ReadTable2Para(strTemp, source);
                strTemp = "PCM";
                inp3.Value = CalcDataHandle_M310.ReadTable2Para(strTemp, source);
                strTemp = "QBRSNO";
                inp4.Value = CalcDataHandle_M310.ReadTable2Para(strTemp, source);
                strTemp = "QBRST";
                inp5.Value = CalcDataHandle_M310.ReadTable2Para(strTemp, source);
                strTemp = "TCVC";
                inp6.Value = CalcDataHandle_M310.ReadTable2Para(strTemp, source);
            } catch(Exception) {
                throw new Exception("输入文件中变量（" + strTemp + "）输入错误。");
            }
        }
        // 清除所有资源
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        // 对话框启动时进行初始化 
        // 如果要在代码中更正此方法
        // 请始终使此代码与组件设计器保持一致
        private void InitializeComponent() {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp6 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp5 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp3 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp6);
            this.groupBox1.Controls.Add(this.inp5);
            this.groupBox1.Controls.Add(this.inp4);
            this.groupBox1.Controls.Add(this.inp3);
            this.groupBox1.Controls.Add(this.inp2);
            this.groupBox1.Controls.Add(this.inp1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数(1)";
            // 
            // inp6
            // 
            this.inp6.BackColor = System.Drawing.Color.Transparent;
            this.inp6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp6.IsScientific = false;
            this.inp6.Location = new System.Drawing.Point(35, 339);
            this.inp6.Maximum = 1E+25D;
            this.inp6.Minimum = 0D;
            this.inp6.Name = "inp6";
            this.inp6.Precision = 4;
            this.inp6.Size = new System.Drawing.Size(659, 21);
            this.inp6.TabIndex = 11;
            this.inp6.TitleText = "QBRST到硼回收系统前化容系统的运行时间：";
            this.inp6.UnitText = "h";
            this.inp6.Value = "";
            this.inp6.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp5
            // 
            this.inp5.BackColor = System.Drawing.Color.Transparent;
            this.inp5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp5.IsScientific = false;
            this.inp5.Location = new System.Drawing.Point(35, 278);
            this.inp5.Maximum = 1E+25D;
            this.inp5.Minimum = 0D;
            this.inp5.Name = "inp5";
            this.inp5.Precision = 4;
            this.inp5.Size = new System.Drawing.Size(659, 21);
            this.inp5.TabIndex = 10;
            this.inp5.TitleText = "瞬态运行时输送到硼回收系统的年处理量：";
            this.inp5.UnitText = "t";
            this.inp5.Value = "";
            this.inp5.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp4
            // 
            this.inp4.BackColor = System.Drawing.Color.Transparent;
            this.inp4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4.IsScientific = false;
            this.inp4.Location = new System.Drawing.Point(35, 217);
            this.inp4.Maximum = 1E+25D;
            this.inp4.Minimum = 0D;
            this.inp4.Name = "inp4";
            this.inp4.Precision = 4;
            this.inp4.Size = new System.Drawing.Size(659, 21);
            this.inp4.TabIndex = 9;
            this.inp4.TitleText = "稳态运行时输送到硼回收系统的年处理量：";
            this.inp4.UnitText = "t";
            this.inp4.Value = "";
            this.inp4.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp3
            // 
            this.inp3.BackColor = System.Drawing.Color.Transparent;
            this.inp3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp3.IsScientific = false;
            this.inp3.Location = new System.Drawing.Point(35, 156);
            this.inp3.Maximum = 1E+25D;
            this.inp3.Minimum = 0D;
            this.inp3.Name = "inp3";
            this.inp3.Precision = 4;
            this.inp3.Size = new System.Drawing.Size(659, 21);
            this.inp3.TabIndex = 8;
            this.inp3.TitleText = "一回路冷却剂的质量：";
            this.inp3.UnitText = "t";
            this.inp3.Value = "";
            this.inp3.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp2
            // 
            this.inp2.BackColor = System.Drawing.Color.Transparent;
            this.inp2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp2.IsScientific = false;
            this.inp2.Location = new System.Drawing.Point(35, 95);
            this.inp2.Maximum = 1E+25D;
            this.inp2.Minimum = 0D;
            this.inp2.Name = "inp2";
            this.inp2.Precision = 4;
            this.inp2.Size = new System.Drawing.Size(659, 21);
            this.inp2.TabIndex = 7;
            this.inp2.TitleText = "容积控制系统的流量：";
            this.inp2.UnitText = "t/h";
            this.inp2.Value = "";
            this.inp2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp1
            // 
            this.inp1.BackColor = System.Drawing.Color.Transparent;
            this.inp1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp1.IsScientific = false;
            this.inp1.Location = new System.Drawing.Point(35, 34);
            this.inp1.Maximum = 1E+25D;
            this.inp1.Minimum = 0D;
            this.inp1.Name = "inp1";
            this.inp1.Precision = 4;
            this.inp1.Size = new System.Drawing.Size(659, 21);
            this.inp1.TabIndex = 6;
            this.inp1.TitleText = "废气处理系统压缩机的泄漏率：";
            this.inp1.UnitText = "t/h";
            this.inp1.Value = "";
            this.inp1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // InpPanel_M310_gas_para1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_gas_para1";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
