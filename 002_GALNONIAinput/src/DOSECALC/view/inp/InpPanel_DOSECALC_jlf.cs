using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using GALNONIA.input.common.view;
using GALNONIA.input.DOSECALC.fun;

namespace GALNONIA.input.DOSECALC.view.inp
{
    /// <summary>
    /// 剂量转换因子（jlf）输入面板。
    /// </summary>
    public sealed class InpPanel_DOSECALC_jlf : InpPanel
    {
        /// <summary>
        /// 各核素的剂量转换因子表格数据：nuclides, air, ground, inhalation, thyroid, lamta, Vg。
        /// </summary>
        private DataTable _dataTable = null;

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomDataGridView.CustomDataGridView jlf_datagd;
        private System.ComponentModel.IContainer components = null;

        public InpPanel_DOSECALC_jlf(CalcPanelManager_DOSECALC calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            _dataTable = new DataTable();
            string[] columnNames = { "nuclides", "air", "ground", "inhalation", "thyroid", "lamta", "Vg" };
            foreach (string columnName in columnNames)
            {
                _dataTable.Columns.Add(new DataColumn(columnName));
            }
            jlf_datagd.DataSource = _dataTable;
        }

        public void InitPanel()
        {
            _dataTable.Rows.Clear();
        }

        /// <summary>
        /// 根据jlf文件各行内容设置表格：前两行为列名和单位，第三行起每行为一个核素和6个因子。
        /// </summary>
        /// <param name="fileMap">输入文件的各行内容。</param>
        public override void InitParas(List<string> fileMap)
        {
            int line = 2;
            // Mono的DataGridView在已绑定的空表上逐行添加时会少显示一行：先解除绑定，填完再绑定。
            jlf_datagd.DataSource = null;
            try
            {
                for (int i = 2; i < fileMap.Count; i++)
                {
                    line = i + 1;
                    string[] arr = Regex.Split(fileMap[i].Trim(), @"\s+");
                    DataRow dr = _dataTable.NewRow();
                    for (int ci = 0; ci < 7; ci++)
                    {
                        dr[ci] = arr[ci];
                    }
                    _dataTable.Rows.Add(dr);
                }
            }
            catch (Exception)
            {
                throw new Exception("jlf文件第" + line + "行格式错误。");
            }
            finally
            {
                jlf_datagd.DataSource = _dataTable;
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.jlf_datagd = new ControlDll.CustomDataGridView.CustomDataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jlf_datagd)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.jlf_datagd);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "剂量转换因子";
            // 
            // jlf_datagd
            // 
            this.jlf_datagd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.jlf_datagd.BackgroundColor = System.Drawing.SystemColors.Control;
            this.jlf_datagd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jlf_datagd.Name = "jlf_datagd";
            this.jlf_datagd.RowTemplate.Height = 23;
            // 
            // InpPanel_DOSECALC_jlf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_DOSECALC_jlf";
            this.Size = new System.Drawing.Size(673, 427);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jlf_datagd)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
