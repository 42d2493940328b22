/*
 * Shows a nuclide grid bound to a DataTable whose columns are supplied by the caller, and a
 * checkbox that switches input to a chosen file. The public constructor supplies the six default
 * columns; the protected one lets a subclass pass its own column names. InitParas appends one row
 * per non-blank file line from the third line on, and InitPanel clears the rows and unchecks the
 * box. Checking the box enables the path box and browse button and disables the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ControlDll.CustomDataGridView;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.RCV.fun;

namespace GALNONIA.input.RCV.view.inp
{
    /// <summary>
    /// RCV2-核素输入面板：核素表格，或选择核素文件。ZGT的核素子面板以其他列名沿用本面板。
    /// </summary>
    public class InpPanel_RCV2 : InpPanel
    {
        /// <summary>
        /// 核素表格数据：nuclide, as, T1/2, fp1, vf, fi。
        /// </summary>
        private DataTable _dataTable;

        /// <summary>
        /// 是否是通过文件的方式导入核素的。
        /// </summary>
        public bool IsFileInp_Nuclide
        {
            get { return checkBox_fileNuclide.Checked; }
            set { checkBox_fileNuclide.Checked = value; }
        }

        public InpPanel_RCV2(CalcPanelManager_RCV calcPanelManager)
            : this(calcPanelManager, new string[] { "nuclide", "as", "T1/2", "fp1", "vf", "fi" })
        {
        }

        protected InpPanel_RCV2(CalcPanelManager calcPanelManager, string[] columnNames)
            : base(calcPanelManager)
        {
            InitializeComponent();
            _dataTable = new DataTable();
            foreach (string columnName in columnNames)
            {
                _dataTable.Columns.Add(new DataColumn(columnName));
            }
            // The grid shows the same DataTable instance that InitParas and InitPanel modify.
            dg_nuclide.DataSource = _dataTable;
        }

        public void InitPanel()
        {
            // If the box was checked, this raises CheckedChanged, which re-enables the grid and
            // disables the file controls.
            IsFileInp_Nuclide = false;
            // InitParas appends rows and never clears them, so call this first when reloading or
            // earlier rows stay in the table.
            _dataTable.Rows.Clear();
        }

        /// <summary>
        /// 第1行为参数，第2行为表头，第3行起为核素行（每行项数同表格列数）。
        /// </summary>
        public override void InitParas(List<string> fileMap)
        {
            int line = 3;
            // Mono's grid leaves out the last row added to a table it is bound to, so the rows
            // are added unbound and the table is bound again afterwards.
            dg_nuclide.DataSource = null;
            try
            {
                // Index 2 skips the parameter line and the header line. The line variable holds i
                // + 1, the one-based line number used in the error message.
                for (int i = 2; i < fileMap.Count; i++)
                {
                    line = i + 1;
                    if (fileMap[i].Trim().Length == 0)
                    {
                        continue;
                    }
                    // Runs of any whitespace separate the items. Items past the column count are
                    // ignored, and too few items throw at 375. For example, "Co-60 1.0 5.27"
                    // against six columns fails at ci = 3. Rows added before the failing line
                    // remain in the table.
                    string[] arrNuclide = Regex.Split(fileMap[i].Trim(), @"\s+");
                    DataRow drNuclide = _dataTable.NewRow();
                    for (int ci = 0; ci < _dataTable.Columns.Count; ci++)
                    {
                        drNuclide[ci] = arrNuclide[ci];
                    }
                    _dataTable.Rows.Add(drNuclide);
                }
            }
            catch (Exception)
            {
                throw new Exception("输入文件第" + line + "行格式错误。");
            }
            finally
            {
                // This runs in finally, so the grid is rebound even when a line fails and then
                // shows the rows added so far.
                dg_nuclide.DataSource = _dataTable;
            }
        }

        //核素文件与表格输入互斥
        private void checkBox_fileNuclide_CheckedChanged(object sender, EventArgs e)
        {
            textBox_import_nuclides.Enabled = checkBox_fileNuclide.Checked;
            button_open.Enabled = checkBox_fileNuclide.Checked;
            dg_nuclide.Enabled = !checkBox_fileNuclide.Checked;
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "所有文件 (*.*)|*.*";
            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Only the chosen path is stored here; the file itself is not read.
                textBox_import_nuclides.Text = fileDialog.FileName;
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
        private GroupBox groupBox1;
        private Panel panel_file;
        private CheckBox checkBox_fileNuclide;
        private Button button_open;
        public TextBox textBox_import_nuclides;
        public CustomDataGridView dg_nuclide;

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel_file = new System.Windows.Forms.Panel();
            this.checkBox_fileNuclide = new System.Windows.Forms.CheckBox();
            this.textBox_import_nuclides = new System.Windows.Forms.TextBox();
            this.button_open = new System.Windows.Forms.Button();
            this.dg_nuclide = new ControlDll.CustomDataGridView.CustomDataGridView();
            this.groupBox1.SuspendLayout();
            this.panel_file.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dg_nuclide);
            this.groupBox1.Controls.Add(this.panel_file);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "核素参数";
            // 
            // panel_file
            // 
            this.panel_file.Controls.Add(this.checkBox_fileNuclide);
            this.panel_file.Controls.Add(this.textBox_import_nuclides);
            this.panel_file.Controls.Add(this.button_open);
            this.panel_file.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_file.Name = "panel_file";
            this.panel_file.Size = new System.Drawing.Size(400, 40);
            // 
            // checkBox_fileNuclide
            // 
            this.checkBox_fileNuclide.AutoSize = true;
            this.checkBox_fileNuclide.Location = new System.Drawing.Point(9, 12);
            this.checkBox_fileNuclide.Name = "checkBox_fileNuclide";
            this.checkBox_fileNuclide.Text = "核素文件导入";
            this.checkBox_fileNuclide.CheckedChanged += new System.EventHandler(this.checkBox_fileNuclide_CheckedChanged);
            // 
            // textBox_import_nuclides
            // 
            this.textBox_import_nuclides.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_import_nuclides.Enabled = false;
            this.textBox_import_nuclides.Location = new System.Drawing.Point(109, 10);
            this.textBox_import_nuclides.Name = "textBox_import_nuclides";
            this.textBox_import_nuclides.Size = new System.Drawing.Size(204, 21);
            // 
            // button_open
            // 
            this.button_open.Enabled = false;
            this.button_open.Location = new System.Drawing.Point(319, 9);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(56, 23);
            this.button_open.Text = "浏览";
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // dg_nuclide
            // 
            this.dg_nuclide.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_nuclide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_nuclide.Name = "dg_nuclide";
            // 
            // InpPanel_RCV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = GetType().Name;
            this.Size = new System.Drawing.Size(400, 300);
            this.panel_file.ResumeLayout(false);
            this.panel_file.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
