/*
 * Base panel for whitespace-separated table files: a subclass passes the file name, group title,
 * header line count and column names, and the constructor binds the grid to a DataTable with those
 * columns. InitParas appends rows without clearing, so reloading without calling InitPanel first
 * keeps the earlier rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using GALNONIA.input.common.view;
using GALNONIA.input.DOSECALC.fun;

namespace GALNONIA.input.DOSECALC.view.inp
{
    /// <summary>
    /// 表格式输入文件（jlf、pavanout）的输入面板：文件前几行为表头，其后每行为表格的一行。
    /// </summary>
    public class InpPanel_DOSECALC_table : InpPanel
    {
        /// <summary>
        /// 表格数据，列由子类给出。
        /// </summary>
        private DataTable _dataTable = null;

        /// <summary>
        /// 文件名（用于错误提示）和表头行数。
        /// </summary>
        private readonly string _fileName;
        private readonly int _headerLines;

        private System.Windows.Forms.GroupBox groupBox1;
        protected ControlDll.CustomDataGridView.CustomDataGridView datagd;
        private System.ComponentModel.IContainer components = null;

        protected InpPanel_DOSECALC_table(CalcPanelManager_DOSECALC calcPanelManager, string fileName, string title, int headerLines, string[] columnNames)
            : base(calcPanelManager)
        {
            _fileName = fileName;
            _headerLines = headerLines;
            InitializeComponent();
            this.groupBox1.Text = title;
            // For example 'jlf' gives the grid name 'jlf_datagd'.
            this.datagd.Name = fileName + "_datagd";
            _dataTable = new DataTable();
            foreach (string columnName in columnNames)
            {
                _dataTable.Columns.Add(new DataColumn(columnName));
            }
            datagd.DataSource = _dataTable;
        }

        public void InitPanel()
        {
            _dataTable.Rows.Clear();
        }

        /// <summary>
        /// 根据文件各行内容设置表格：跳过表头行，其后每行按表格列数取值。
        /// </summary>
        /// <param name="fileMap">输入文件的各行内容。</param>
        public override void InitParas(List<string> fileMap)
        {
            int line = _headerLines;
            // Mono的DataGridView在已绑定的空表上逐行添加时会少显示一行：先解除绑定，填完再绑定。
            datagd.DataSource = null;
            try
            {
                for (int i = _headerLines; i < fileMap.Count; i++)
                {
                    line = i + 1;
                    // Tokens beyond the column count are ignored; fewer tokens, including the
                    // single empty token of a blank line, throw when a column has no value and
                    // become the format error below.
                    string[] arr = Regex.Split(fileMap[i].Trim(), @"\s+");
                    DataRow dr = _dataTable.NewRow();
                    for (int ci = 0; ci < _dataTable.Columns.Count; ci++)
                    {
                        dr[ci] = arr[ci];
                    }
                    _dataTable.Rows.Add(dr);
                }
            }
            catch (Exception)
            {
                // Rows added before the failing line stay in the table, and the finally block
                // rebinds the grid whether or not parsing failed.
                throw new Exception(_fileName + "文件第" + line + "行格式错误。");
            }
            finally
            {
                datagd.DataSource = _dataTable;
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
            this.datagd = new ControlDll.CustomDataGridView.CustomDataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagd)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.datagd);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            // 
            // datagd
            // 
            this.datagd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagd.BackgroundColor = System.Drawing.SystemColors.Control;
            this.datagd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datagd.RowTemplate.Height = 23;
            // 
            // InpPanel_DOSECALC_table
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = GetType().Name;
            this.Size = new System.Drawing.Size(673, 427);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagd)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
