/*
 * Fills four numeric input boxes from a source string when InitParas is called. Each value is
 * looked up by variable name through CalcDataHandle_M310.ReadTable2Para, after the constructor has
 * built the boxes.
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
    public sealed class InpPanel_M310_gas_para6 : InpPanel
    {
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBox1;
        public CustomTextBoxGroup inp31;
        public CustomTextBoxGroup inp32;
        public CustomTextBoxGroup inp33;
        public CustomTextBoxGroup inp34;

        public InpPanel_M310_gas_para6(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
        }

        public override void InitParas(string source)
        {
            // Holds the key being read, so the rethrown exception names it; boxes read before a
            // failure keep their new values.
            string varName = "";
            try
            {
                varName = "PCCSN";
                inp31.Value = CalcDataHandle_M310.ReadTable2Para(varName, source);

                varName = "QBRS";
                inp32.Value = CalcDataHandle_M310.ReadTable2Para(varName, source);

                // The key has a literal backslash followed by s between the two words, not a
                // space. It is passed to ReadTable2Para, and shown in any error message, in that
                // form.
                varName = "NOBLE\\sGAS";
                inp33.Value = CalcDataHandle_M310.ReadTable2Para(varName, source);

                varName = "IODINE";
                inp34.Value = CalcDataHandle_M310.ReadTable2Para(varName, source);
            }
            catch (Exception)
            {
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
        /// Only inp31 is typed as a positive integer; the other three boxes take positive values up
        /// to 1.0E+25.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp34 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp33 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp32 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp31 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.inp34);
            this.groupBox1.Controls.Add(this.inp33);
            this.groupBox1.Controls.Add(this.inp32);
            this.groupBox1.Controls.Add(this.inp31);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数（6）";
            this.inp34.BackColor = System.Drawing.Color.Transparent;
            this.inp34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp34.IsScientific = false;
            this.inp34.Location = new System.Drawing.Point(33, 268);
            this.inp34.Maximum = 1.0E+25D;
            this.inp34.Minimum = 0D;
            this.inp34.Name = "inp34";
            this.inp34.Precision = 4;
            this.inp34.Size = new System.Drawing.Size(641, 21);
            this.inp34.TabIndex = 7;
            this.inp34.TitleText = "碘总排放量：";
            this.inp34.UnitText = "GBq";
            this.inp34.Value = "";
            this.inp34.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveValue;
            this.inp33.BackColor = System.Drawing.Color.Transparent;
            this.inp33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp33.IsScientific = false;
            this.inp33.Location = new System.Drawing.Point(33, 191);
            this.inp33.Maximum = 1.0E+25D;
            this.inp33.Minimum = 0D;
            this.inp33.Name = "inp33";
            this.inp33.Precision = 4;
            this.inp33.Size = new System.Drawing.Size(641, 21);
            this.inp33.TabIndex = 6;
            this.inp33.TitleText = "惰性气体总排放量：";
            this.inp33.UnitText = "GBq";
            this.inp33.Value = "";
            this.inp33.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveValue;
            this.inp32.BackColor = System.Drawing.Color.Transparent;
            this.inp32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp32.IsScientific = false;
            this.inp32.Location = new System.Drawing.Point(33, 114);
            this.inp32.Maximum = 1.0E+25D;
            this.inp32.Minimum = 0D;
            this.inp32.Name = "inp32";
            this.inp32.Precision = 4;
            this.inp32.Size = new System.Drawing.Size(641, 21);
            this.inp32.TabIndex = 5;
            this.inp32.TitleText = "一回路冷却剂经硼回收系统处理年排放量：";
            this.inp32.UnitText = "t";
            this.inp32.Value = "";
            this.inp32.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.PositiveValue;
            this.inp31.BackColor = System.Drawing.Color.Transparent;
            this.inp31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp31.IsScientific = false;
            this.inp31.Location = new System.Drawing.Point(33, 37);
            this.inp31.Maximum = 1.0E+25D;
            this.inp31.Minimum = 0D;
            this.inp31.Name = "inp31";
            this.inp31.Precision = 4;
            this.inp31.Size = new System.Drawing.Size(641, 21);
            this.inp31.TabIndex = 4;
            this.inp31.TitleText = "一回路完全脱气的冷停堆次数：";
            this.inp31.UnitText = "";
            this.inp31.Value = "";
            this.inp31.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.IntPositiveValue;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_M310_gas_para6";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
