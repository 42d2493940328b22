/*
 * Holds the inputs for the dose calculation: an hours value for ground deposition and a nuclide
 * table whose columns are the nuclide name and five time spans from 0-2h to 4-30d. A DataTable
 * built once in the constructor is bound to the grid, and every later step works on it. InitParas
 * fills it from input-file lines, the add button appends nuclide names picked in a dialog, and the
 * clear button empties it. InitPanel resets the file-import flag and drops all rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using GALNONIA.constant;
using GALNONIA.input.common.view;
using GALNONIA.input.DOSECALC.fun;
using System.Text.RegularExpressions;

namespace GALNONIA.input.DOSECALC.view.inp
{
    /// <summary>
    /// 核素源项输入面板。
    /// </summary>
    public sealed partial class InpPanel_DOSECALC_source : InpPanel
    {
        /// <summary>
        /// 核素信息单元表格数据。
        /// </summary>
        private DataTable _dataTable = null;
        
        /// <summary>
        /// 是否是通过文件的方式导入核素的。
        /// </summary>
        public bool IsFileInp_Nuclide { get; set; }

        public InpPanel_DOSECALC_source(CalcPanelManager_DOSECALC calcPanelManager)
            : base(calcPanelManager)
        {
            // InitializeComponent must come first, because InitNuclideMap indexes the designer's
            // grid columns by position.
            InitializeComponent();
            InitNuclideMap();
        }

        public void InitPanel()
        {
            IsFileInp_Nuclide = false;

            _dataTable.Rows.Clear();
        }

        /// <summary>
        /// 初始化核素表格的datagridview的DataSource。
        /// </summary>
        private void InitNuclideMap()
        {
            // The table is bound while it still has no columns, and AutoGenerateColumns is false,
            // so the grid keeps only its six designer columns.
            _dataTable = new DataTable();
            dg_nuclide.DataSource = _dataTable;
            dg_nuclide.AutoGenerateColumns = false;
            string[] columnNames = { "nuclides", "0-2h", "2-8h", "8-24h", "1-4d", "4-30d" };
            for (int i = 0; i < columnNames.Length; i++)
            {
                _dataTable.Columns.Add(new DataColumn(columnNames[i]));
                // Grid column i is tied to table column i by name, so these names must stay in the
                // same order as the designer columns.
                dg_nuclide.Columns[i].DataPropertyName = columnNames[i];
            }

            dg_nuclide.Select();
        }

        /// <summary>
        /// 根据输入文件各行内容设置面板参数：第一行为评价时间，第三行起为各核素在各时段的数据。
        /// </summary>
        /// <param name="fileMap">输入文件的各行内容。</param>
        public override void InitParas(List<string> fileMap)
        {
            // Holds the 1-based file line used in the error message; it stays 1 when the first
            // line fails to parse.
            int line = 1;
            // Mono的DataGridView在已绑定的空表上逐行添加时会少显示一行：先解除绑定，填完再绑定。
            dg_nuclide.DataSource = null;
            try
            {
                //评价时间
                inp1.Value = Convert.ToInt32(fileMap[0].Trim()).ToString();

                // Starts at index 2, so the second file line is never read; nuclide rows begin on
                // the third line.
                for (int i = 2; i < fileMap.Count; i++)
                {
                    line = i + 1;

                    // A line needs at least six whitespace-separated tokens, such as "I-131 1 2 3
                    // 4 5"; fewer throws an index error, which is reported as a format error on
                    // that line, and extra tokens are ignored.
                    string[] arrNuclide = Regex.Split(fileMap[i].Trim(), @"\s+");
                    DataRow drNuclide = _dataTable.NewRow();
                    for (int ci = 0; ci < 6; ci++)
                    {
                        drNuclide[ci] = arrNuclide[ci];
                    }
                    // Rows are appended to any rows already in the table, and rows added before a
                    // failing line stay there.
                    _dataTable.Rows.Add(drNuclide);
                }
            }
            catch (Exception)
            {         
                throw new Exception("输入文件第" + line + "行格式错误。");
            }
            finally
            {
                // Runs on success and on failure, so the grid is always bound to the table again.
                dg_nuclide.DataSource = _dataTable;
            }
        }

        private void button_clear_Click(object sender, EventArgs e)
        {
            DataTable table = (DataTable)dg_nuclide.DataSource;
            // Clear removes every row and keeps the six columns, so the grid layout survives.
            table.Clear();
        }

        private void SelectNuclideForm_Click(object sender, EventArgs e)
        {
            string path = SystemConst.NUCLIDEINFOPATH + "\\" + "DOSECALC_N.ini";
            SelectNuclideForm form = new SelectNuclideForm(path, "DOSECALC");
            if (form.ShowDialog() == DialogResult.OK)
            {
                List<string> nuclidesDesc = form.nuclide;
                foreach (string val in nuclidesDesc)
                {
                    DataRow dr1 = _dataTable.NewRow();
                    // Only the name column is set; the five time-span cells stay empty for the
                    // user to fill in.
                    dr1[0] = val;
                    _dataTable.Rows.Add(dr1);
                }
            }
        }

    }
}
