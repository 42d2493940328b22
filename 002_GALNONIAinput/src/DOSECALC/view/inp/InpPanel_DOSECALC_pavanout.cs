using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using GALNONIA.input.common.view;
using GALNONIA.input.DOSECALC.fun;

namespace GALNONIA.input.DOSECALC.view.inp
{
    /// <summary>
    /// 大气弥散因子（pavanout）输入面板。
    /// </summary>
    public sealed class InpPanel_DOSECALC_pavanout : InpPanel
    {
        /// <summary>
        /// 各方位在各时段的大气弥散因子表格数据：direct, 0-2h, 2-8h, 8-24h, 1-4d, 4-30d。
        /// </summary>
        private DataTable _dataTable = null;

        private System.Windows.Forms.GroupBox groupBox1;
        public ControlDll.CustomDataGridView.CustomDataGridView pavanout_datagd;
        private System.ComponentModel.IContainer components = null;

        public InpPanel_DOSECALC_pavanout(CalcPanelManager_DOSECALC calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            _dataTable = new DataTable();
            string[] columnNames = { "direct", "0-2h", "2-8h", "8-24h", "1-4d", "4-30d" };
            foreach (string columnName in columnNames)
            {
                _dataTable.Columns.Add(new DataColumn(columnName));
            }
            pavanout_datagd.DataSource = _dataTable;
        }

        public void InitPanel()
        {
            _dataTable.Rows.Clear();
        }

        /// <summary>
        /// 根据pavanout文件各行内容设置表格：第一行为列名，第二行起每行为一个方位和5个时段的因子。
        /// </summary>
        /// <param name="fileMap">输入文件的各行内容。</param>
        public override void InitParas(List<string> fileMap)
        {
            int line = 1;
            // Mono的DataGridView在已绑定的空表上逐行添加时会少显示一行：先解除绑定，填完再绑定。
            pavanout_datagd.DataSource = null;
            try
            {
                for (int i = 1; i < fileMap.Count; i++)
                {
                    line = i + 1;
                    string[] arr = Regex.Split(fileMap[i].Trim(), @"\s+");
                    DataRow dr = _dataTable.NewRow();
                    for (int ci = 0; ci < 6; ci++)
                    {
                        dr[ci] = arr[ci];
                    }
                    _dataTable.Rows.Add(dr);
                }
            }
            catch (Exception)
            {
                throw new Exception("pavanout文件第" + line + "行格式错误。");
            }
            finally
            {
                pavanout_datagd.DataSource = _dataTable;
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
            this.pavanout_datagd = new ControlDll.CustomDataGridView.CustomDataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pavanout_datagd)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pavanout_datagd);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "大气弥散因子";
            // 
            // pavanout_datagd
            // 
            this.pavanout_datagd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pavanout_datagd.BackgroundColor = System.Drawing.SystemColors.Control;
            this.pavanout_datagd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pavanout_datagd.Name = "pavanout_datagd";
            this.pavanout_datagd.RowTemplate.Height = 23;
            // 
            // InpPanel_DOSECALC_pavanout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_DOSECALC_pavanout";
            this.Size = new System.Drawing.Size(673, 427);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pavanout_datagd)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
