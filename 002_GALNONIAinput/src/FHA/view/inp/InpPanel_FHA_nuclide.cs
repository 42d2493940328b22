/*
 * Holds the nuclide table, bound to a four-column DataTable, and six iodine factor boxes that
 * InitParas fills from the same lines. From index 4 on, blank lines are skipped, an iodine line
 * ending in 'o' only sets the second factor group and adds no row, one ending in 'e' sets the
 * first group and adds a row with the suffix removed, and any other line adds a row. InitParas
 * appends, so InitPanel clears the table and the import choice before a reload. IsFileInp_Nuclide
 * and the enabled state of the import controls follow the check box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.FHA.view.inp
{
    /// <summary>
    /// 核素输入面板：核素表（或导入的核素文件）以及碘的形态份额、净化系数和过滤系数。
    /// 第1组系数写入元素碘（核素名后加e）的行，第2组写入有机碘（核素名后加o）的行。
    /// </summary>
    public sealed class InpPanel_FHA_nuclide : InpPanel
    {
        /// <summary>
        /// 核素信息表格数据：nuclide, Ae(100h), T1/2, f。
        /// </summary>
        private DataTable _dataTable = null;

        /// <summary>
        /// 是否是通过文件的方式导入核素的。
        /// </summary>
        public bool IsFileInp_Nuclide { get; set; }

        private GroupBox groupBox_iodine;
        private CheckBox checkBox_import;
        private Button button_import;
        public TextBox textBox_import_nuclides;
        public ControlDll.CustomDataGridView.CustomDataGridView dg_nuclide;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup shape1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup clean1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup filter1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup shape2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup clean2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup filter2;
        private System.ComponentModel.IContainer components = null;

        public InpPanel_FHA_nuclide(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            _dataTable = new DataTable();
            string[] columnNames = { "nuclide", "Ae(100h)", "T1/2", "f" };
            foreach (string columnName in columnNames)
            {
                _dataTable.Columns.Add(new DataColumn(columnName));
            }
            dg_nuclide.DataSource = _dataTable;
        }

        public void InitPanel()
        {
            checkBox_import.Checked = false;
            textBox_import_nuclides.Text = "";
            _dataTable.Rows.Clear();
        }

        /// <summary>
        /// 根据输入文件各行内容设置核素表：前三行为参数，第四行为表头，第五行起为核素行。
        /// 元素碘行（如I131e）的f1~f3为第1组碘系数，有机碘行（如I131o）的f1~f3为第2组碘系数。
        /// </summary>
        public override void InitParas(List<string> fileMap)
        {
            int line = 4;
            // Mono的DataGridView在已绑定的空表上逐行添加时会少显示一行：先解除绑定，填完再绑定。
            dg_nuclide.DataSource = null;
            try
            {
                for (int i = 4; i < fileMap.Count; i++)
                {
                    line = i + 1;
                    if (fileMap[i].Trim() == "")
                        continue;
                    string[] arr = Regex.Split(fileMap[i].Trim(), @"\s+");
                    string name = arr[0];
                    // The first character is upper-cased before comparing, so 'i131e' counts as
                    // iodine, while the suffix checks below are case-sensitive; the name is never
                    // empty because blank lines were skipped.
                    bool isIodine = name.Substring(0, 1).ToUpper() == "I";
                    // For example 'I131o 0 0 0 0.05 10 100' sets shape2, clean2 and filter2 to
                    // 0.05, 10 and 100; such a line needs at least seven tokens.
                    if (isIodine && name.EndsWith("o"))
                    {
                        shape2.Value = arr[4];
                        clean2.Value = arr[5];
                        filter2.Value = arr[6];
                        continue;
                    }
                    // For example 'I131e 1.2E4 8.02 0.3 0.9 100 50' adds the row I131, 1.2E4,
                    // 8.02, 0.3 and sets the first group to 0.9, 100 and 50; a later line of the
                    // same kind overwrites these factors.
                    if (isIodine && name.EndsWith("e"))
                    {
                        name = name.Substring(0, name.Length - 1);
                        shape1.Value = arr[4];
                        clean1.Value = arr[5];
                        filter1.Value = arr[6];
                    }
                    // Only the first four tokens go into the table, and a line with fewer throws.
                    DataRow dr = _dataTable.NewRow();
                    dr[0] = name;
                    dr[1] = arr[1];
                    dr[2] = arr[2];
                    dr[3] = arr[3];
                    _dataTable.Rows.Add(dr);
                }
            }
            catch (Exception)
            {
                // Rows and factor values set before the failing line are kept.
                throw new PlatException("输入文件第" + line + "行格式错误。");
            }
            finally
            {
                dg_nuclide.DataSource = _dataTable;
            }
        }

        private void checkBox_import_CheckedChanged(object sender, EventArgs e)
        {
            IsFileInp_Nuclide = checkBox_import.Checked;
            textBox_import_nuclides.Enabled = checkBox_import.Checked;
            button_import.Enabled = checkBox_import.Checked;
            dg_nuclide.Enabled = !checkBox_import.Checked;
        }

        private void button_import_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "All Files (*.*)|*.*";
            if (file.ShowDialog(this) == DialogResult.OK)
            {
                textBox_import_nuclides.Text = file.FileName;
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
        /// Each box takes a double between 0 and 1E+25, starts at '1' and is added to
        /// groupBox_iodine, which must already exist; InitializeComponent places the six boxes 29
        /// pixels apart.
        /// </summary>
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup CreateFactor(string name, string title, int y)
        {
            ControlDll.CustomTextBoxGroup.CustomTextBoxGroup factor = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            factor.Name = name;
            factor.TitleText = title;
            factor.UnitText = "";
            factor.Minimum = 0D;
            factor.Maximum = 1E+25D;
            factor.Value = "1";
            factor.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            factor.Location = new System.Drawing.Point(9, y);
            factor.Size = new System.Drawing.Size(623, 21);
            this.groupBox_iodine.Controls.Add(factor);
            return factor;
        }

        /// <summary>
        /// Docked controls are laid out from the last added to the first, so panel_import and
        /// groupBox_iodine take the top and bottom before dg_nuclide, added first, fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_import = new System.Windows.Forms.CheckBox();
            this.textBox_import_nuclides = new System.Windows.Forms.TextBox();
            this.button_import = new System.Windows.Forms.Button();
            this.groupBox_iodine = new System.Windows.Forms.GroupBox();
            this.dg_nuclide = new ControlDll.CustomDataGridView.CustomDataGridView();
            Panel panel_import = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dg_nuclide)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_import
            // 
            panel_import.Dock = System.Windows.Forms.DockStyle.Top;
            panel_import.Height = 36;
            panel_import.Controls.Add(this.checkBox_import);
            panel_import.Controls.Add(this.textBox_import_nuclides);
            panel_import.Controls.Add(this.button_import);
            // 
            // checkBox_import
            // 
            this.checkBox_import.AutoSize = true;
            this.checkBox_import.Location = new System.Drawing.Point(9, 10);
            this.checkBox_import.Name = "checkBox_import";
            this.checkBox_import.Text = "从文件导入核素";
            this.checkBox_import.CheckedChanged += new System.EventHandler(this.checkBox_import_CheckedChanged);
            // 
            // textBox_import_nuclides
            // 
            this.textBox_import_nuclides.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_import_nuclides.Enabled = false;
            this.textBox_import_nuclides.Location = new System.Drawing.Point(130, 8);
            this.textBox_import_nuclides.Name = "textBox_import_nuclides";
            this.textBox_import_nuclides.Size = new System.Drawing.Size(300, 21);
            // 
            // button_import
            // 
            this.button_import.Enabled = false;
            this.button_import.Location = new System.Drawing.Point(440, 7);
            this.button_import.Name = "button_import";
            this.button_import.Size = new System.Drawing.Size(56, 23);
            this.button_import.Text = "浏览";
            this.button_import.Click += new System.EventHandler(this.button_import_Click);
            // 
            // groupBox_iodine
            // 
            this.groupBox_iodine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox_iodine.Height = 200;
            this.groupBox_iodine.Name = "groupBox_iodine";
            this.groupBox_iodine.Text = "碘的参数";
            this.shape1 = CreateFactor("shape1", "元素碘形态份额", 20);
            this.clean1 = CreateFactor("clean1", "元素碘净化系数", 49);
            this.filter1 = CreateFactor("filter1", "元素碘过滤系数", 78);
            this.shape2 = CreateFactor("shape2", "有机碘形态份额", 107);
            this.clean2 = CreateFactor("clean2", "有机碘净化系数", 136);
            this.filter2 = CreateFactor("filter2", "有机碘过滤系数", 165);
            // 
            // dg_nuclide
            // 
            this.dg_nuclide.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_nuclide.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dg_nuclide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_nuclide.Name = "dg_nuclide";
            this.dg_nuclide.RowTemplate.Height = 23;
            // 
            // InpPanel_FHA_nuclide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dg_nuclide);
            this.Controls.Add(this.groupBox_iodine);
            this.Controls.Add(panel_import);
            this.Name = "InpPanel_FHA_nuclide";
            this.Size = new System.Drawing.Size(673, 427);
            ((System.ComponentModel.ISupportInitialize)(this.dg_nuclide)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
