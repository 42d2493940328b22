/*
 * Fills a docked group of six numeric input boxes from a source string when InitParas is called.
 * Each value is looked up by variable name through CalcDataHandle_M310.ReadTable2Para. The
 * constructor runs InitializeComponent first, because InitParas writes into the boxes it creates.
 */
#region

using System;
using System.Windows.Forms;
using ControlDll.CustomTextBoxGroup;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.M310.fun;

#endregion

namespace GALNONIA.input.M310.view.inp.gas
{
    ///<summary>
    ///     气载放射性源项设备参数输入面板
    ///</summary>
    public sealed class InpPanel_M310_gas_para5 : InpPanel
    {
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBox1;
        public CustomTextBoxGroup inp25;
        public CustomTextBoxGroup inp26;
        public CustomTextBoxGroup inp27;
        public CustomTextBoxGroup inp28;
        public CustomTextBoxGroup inp29;
        public CustomTextBoxGroup inp30;

        public InpPanel_M310_gas_para5(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
        }

        public override void InitParas(string source)
        {
            // Set before each read so that, if any read or assignment throws, the catch can name
            // the variable that failed; boxes read earlier have already been filled.
            string varName = "";
            try
            {
                varName = "DFUITE";
                inp25.Value = CalcDataHandle_M310.ReadTable2Para(varName, source);

                varName = "QCOND";
                inp26.Value = CalcDataHandle_M310.ReadTable2Para(varName, source);

                varName = "SFCOND";
                inp27.Value = CalcDataHandle_M310.ReadTable2Para(varName, source);

                varName = "FH";
                inp28.Value = CalcDataHandle_M310.ReadTable2Para(varName, source);

                varName = "QFSG";
                inp29.Value = CalcDataHandle_M310.ReadTable2Para(varName, source);

                varName = "SGM";
                inp30.Value = CalcDataHandle_M310.ReadTable2Para(varName, source);
            }
            catch (Exception)
            {
                // The original exception is replaced, so only the variable name reaches the
                // message.
                throw new Exception("输入文件中变量（" + varName + "）输入错误。");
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
        /// Sets each box's range: inp27 and inp28 accept 0 to 1, the other four accept 0 to
        /// 1.0E+25, all as positive values.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp30 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp29 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp28 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp27 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp26 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp25 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.inp30);
            this.groupBox1.Controls.Add(this.inp29);
            this.groupBox1.Controls.Add(this.inp28);
            this.groupBox1.Controls.Add(this.inp27);
            this.groupBox1.Controls.Add(this.inp26);
            this.groupBox1.Controls.Add(this.inp25);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数（5）";
            this.inp30.BackColor = System.Drawing.Color.Transparent;
            this.inp30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp30.IsScientific = false;
            this.inp30.Location = new System.Drawing.Point(33, 340);
            this.inp30.Maximum = 1.0E+25D;
            this.inp30.Minimum = 0D;
            this.inp30.Name = "inp30";
            this.inp30.Precision = 4;
            this.inp30.Size = new System.Drawing.Size(650, 21);
            this.inp30.TabIndex = 11;
            this.inp30.TitleText = "一台蒸汽发生器中水的质量：";
            this.inp30.UnitText = "t";
            this.inp30.Value = "";
            this.inp30.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveValue;
            this.inp29.BackColor = System.Drawing.Color.Transparent;
            this.inp29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp29.IsScientific = false;
            this.inp29.Location = new System.Drawing.Point(33, 279);
            this.inp29.Maximum = 1.0E+25D;
            this.inp29.Minimum = 0D;
            this.inp29.Name = "inp29";
            this.inp29.Precision = 4;
            this.inp29.Size = new System.Drawing.Size(650, 21);
            this.inp29.TabIndex = 10;
            this.inp29.TitleText = "一台蒸汽发生器的排污流量：";
            this.inp29.UnitText = "t/h";
            this.inp29.Value = "";
            this.inp29.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveValue;
            this.inp28.BackColor = System.Drawing.Color.Transparent;
            this.inp28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp28.IsScientific = false;
            this.inp28.Location = new System.Drawing.Point(33, 218);
            this.inp28.Maximum = 1D;
            this.inp28.Minimum = 0D;
            this.inp28.Name = "inp28";
            this.inp28.Precision = 4;
            this.inp28.Size = new System.Drawing.Size(650, 21);
            this.inp28.TabIndex = 9;
            this.inp28.TitleText = "蒸汽的水汽比：";
            this.inp28.UnitText = "";
            this.inp28.Value = "";
            this.inp28.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveValue;
            this.inp27.BackColor = System.Drawing.Color.Transparent;
            this.inp27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp27.IsScientific = false;
            this.inp27.Location = new System.Drawing.Point(33, 157);
            this.inp27.Maximum = 1D;
            this.inp27.Minimum = 0D;
            this.inp27.Name = "inp27";
            this.inp27.Precision = 4;
            this.inp27.Size = new System.Drawing.Size(650, 21);
            this.inp27.TabIndex = 8;
            this.inp27.TitleText = "冷凝器中碘的汽水分配因子：";
            this.inp27.UnitText = "";
            this.inp27.Value = "";
            this.inp27.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveValue;
            this.inp26.BackColor = System.Drawing.Color.Transparent;
            this.inp26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp26.IsScientific = false;
            this.inp26.Location = new System.Drawing.Point(33, 96);
            this.inp26.Maximum = 1.0E+25D;
            this.inp26.Minimum = 0D;
            this.inp26.Name = "inp26";
            this.inp26.Precision = 4;
            this.inp26.Size = new System.Drawing.Size(650, 21);
            this.inp26.TabIndex = 7;
            this.inp26.TitleText = "一台有破损蒸汽发生器的冷凝器流量：";
            this.inp26.UnitText = "t/h";
            this.inp26.Value = "";
            this.inp26.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveValue;
            this.inp25.BackColor = System.Drawing.Color.Transparent;
            this.inp25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp25.IsScientific = false;
            this.inp25.Location = new System.Drawing.Point(33, 35);
            this.inp25.Maximum = 1.0E+25D;
            this.inp25.Minimum = 0D;
            this.inp25.Name = "inp25";
            this.inp25.Precision = 4;
            this.inp25.Size = new System.Drawing.Size(650, 21);
            this.inp25.TabIndex = 6;
            this.inp25.TitleText = "一回路至二回路泄漏时间：";
            this.inp25.UnitText = "h";
            this.inp25.Value = "";
            this.inp25.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveValue;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_gas_para5";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
