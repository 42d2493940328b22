using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.ZGT.view.inp
{
    /// <summary>
    /// 单个模型（保守或现实）的9个输入参数子面板。
    /// </summary>
    public sealed class InpPanel_ZGT_paras1 : InpPanel
    {
        public InpPanel_ZGT_paras1(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入文件第1行为9个以逗号分隔的参数。
        /// </summary>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                // Fewer than nine items throw at the first missing index. Items beyond the ninth
                // are ignored. For example, "1.5, 2,..." gives items[1] = " 2", which is trimmed
                // before parsing.
                string[] items = fileMap[0].Split(',');
                // The value is parsed as a double and cast to decimal. NumericUpDown rejects
                // values outside Minimum..Maximum, so a negative number (the Minimum is left at
                // its default) or one above 1E+15 also lands in the catch.
                inp1.Value = (decimal)double.Parse(items[0].Trim());
                inp2.Value = (decimal)double.Parse(items[1].Trim());
                inp3.Value = (decimal)double.Parse(items[2].Trim());
                inp4.Value = (decimal)double.Parse(items[3].Trim());
                inp5.Value = (decimal)double.Parse(items[4].Trim());
                inp6.Value = (decimal)double.Parse(items[5].Trim());
                inp7.Value = (decimal)double.Parse(items[6].Trim());
                inp8.Value = (decimal)double.Parse(items[7].Trim());
                inp9.Value = (decimal)double.Parse(items[8].Trim());
            }
            catch (Exception)
            {
                throw new Exception("输入文件第1行格式错误。");
            }
        }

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

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox_paras;
        public NumericUpDown inp1;
        public NumericUpDown inp2;
        public NumericUpDown inp3;
        public NumericUpDown inp4;
        public NumericUpDown inp5;
        public NumericUpDown inp6;
        public NumericUpDown inp7;
        public NumericUpDown inp8;
        public NumericUpDown inp9;

        /// <summary>
        /// Label i is placed at y = 27 + 28i and box i at y = 25 + 28i, so the ninth box sits at y
        /// = 249 in the 300-pixel panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_paras = new System.Windows.Forms.GroupBox();
            this.inp1 = new System.Windows.Forms.NumericUpDown();
            this.inp2 = new System.Windows.Forms.NumericUpDown();
            this.inp3 = new System.Windows.Forms.NumericUpDown();
            this.inp4 = new System.Windows.Forms.NumericUpDown();
            this.inp5 = new System.Windows.Forms.NumericUpDown();
            this.inp6 = new System.Windows.Forms.NumericUpDown();
            this.inp7 = new System.Windows.Forms.NumericUpDown();
            this.inp8 = new System.Windows.Forms.NumericUpDown();
            this.inp9 = new System.Windows.Forms.NumericUpDown();
            this.groupBox_paras.SuspendLayout();
            this.SuspendLayout();
            // 
            // inp1 ... inp9, each with its label 参数1 ... 参数9
            // 
            NumericUpDown[] inps = { inp1, inp2, inp3, inp4, inp5, inp6, inp7, inp8, inp9 };
            for (int i = 0; i < inps.Length; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(20, 27 + 28 * i);
                label.Text = "参数" + (i + 1);
                inps[i].DecimalPlaces = 4;
                inps[i].Maximum = new decimal(1E+15);
                inps[i].Location = new System.Drawing.Point(120, 25 + 28 * i);
                inps[i].Name = "inp" + (i + 1);
                inps[i].Size = new System.Drawing.Size(134, 21);
                this.groupBox_paras.Controls.Add(label);
                this.groupBox_paras.Controls.Add(inps[i]);
            }
            // 
            // groupBox_paras
            // 
            this.groupBox_paras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_paras.Name = "groupBox_paras";
            this.groupBox_paras.Text = "输入参数";
            // 
            // InpPanel_ZGT_paras1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_paras);
            this.Name = "InpPanel_ZGT_paras1";
            this.Size = new System.Drawing.Size(400, 300);
            this.groupBox_paras.ResumeLayout(false);
            this.groupBox_paras.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
