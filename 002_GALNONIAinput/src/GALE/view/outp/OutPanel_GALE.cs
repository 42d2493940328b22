/*
 * Fills the GALE output panel from result files in the project's OutputFile folder. Calculation
 * unit 1 feeds the liquid-effluent views and unit 0 the gaseous ones. For each unit, the code
 * reads the unit's second output file as a status file, and only when its trimmed text is exactly
 * "OK" does it parse the unit's first output file. LoadResult rebuilds the table tabs first and
 * then the text tabs. Table building cuts report sections out of the file text with regular
 * expressions, splits their lines on whitespace and copies the tokens into DataTables with fixed
 * column headers. Each table is wrapped in a CustomDataGridView keyed by the table name, giving
 * three grids on the gaseous tab and one on the liquid tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ControlDll.CustomDataGridView;
using System.Text.RegularExpressions;
using GALNONIA.input.common.fun;
using ControlDll.CustomChart;
using GALNONIA.input.common.view;
using GALNONIA.exception;
using GALNONIA.main.info;

namespace GALNONIA.input.GALE.view.outp
{
    /// <summary>
    /// Overrides LoadResult from OutPanel and fills its tc_table and tc_text tab controls; the two
    /// dictionaries hold the grids shown on the liquid and gaseous table tabs.
    /// </summary>
    public class OutPanel_GALE : OutPanel
    {
        //气态排出物总量的表格
        private Dictionary<String, CustomDataGridView> _dataTableViews_gas;
        //液态排出物总量的表格
        private Dictionary<String, CustomDataGridView> _dataTableViews_liq;


        public OutPanel_GALE(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {

        }

        /// <summary>
        /// Tables load before text, so an exception while building tables also leaves the text tabs
        /// unbuilt. Any exception from either step is swallowed and replaced by one fixed message
        /// asking the user to check the output file path and format.
        /// </summary>
        protected override void LoadResult()
        {
            try
            {
                LoadResultTable();//加载表格类型的数据

                LoadResultText();//加载文本类型的数据
            }
            catch (Exception ex)
            {
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。");
            }
        }

        /// <summary>
        /// Rebuilds the text tabs in the same order as the tables: liquid (unit 1) first, then
        /// gaseous (unit 0).
        /// </summary>
        private void LoadResultText()
        {
            tc_text.TabPages.Clear();

            // The path is ProjectInfo.Path, the current program's DisplayName and "OutputFile"
            // joined with backslashes, so Path "P" and DisplayName "N" give "P\N\OutputFile\" plus
            // the file name.
            String path = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName +
                    "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[1].FileName;

            String fileStr = CalcDataHandle.ReadFile(path);
            // Any other content, including an empty file or extra text beside "OK", skips this tab
            // without a message.
            if (fileStr.Trim() == "OK")
            {
                CalcPramFileInfo fileInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0];
                String pathTemp = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName +
                "\\OutputFile\\" + fileInfo.FileName;
                TabPage tabPage = new TabPage(fileInfo.FileDescName);
                // The liquid result goes through CreateResultText_GALE, while the gaseous one
                // below uses the generic CreateResultText.
                tabPage.Controls.Add(CalcViewHandle.CreateResultText_GALE(pathTemp));
                tc_text.TabPages.Add(tabPage);
            }

            String pathGas = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName +
                    "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;

            String fileStrGas = CalcDataHandle.ReadFile(pathGas);
            if (fileStrGas.Trim() == "OK")
            {
                CalcPramFileInfo fileInfoGas = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
                String pathGasTemp = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName +
                "\\OutputFile\\" + fileInfoGas.FileName;
                TabPage tabPageGas = new TabPage(fileInfoGas.FileDescName);
                tabPageGas.Controls.Add(CalcViewHandle.CreateResultText(pathGasTemp));
                tc_text.TabPages.Add(tabPageGas);
            }
        }

        private void LoadResultTable()
        {
            tc_table.TabPages.Clear();

            // One variable is reused for both tabs; each branch assigns a new control to it, so
            // the two tabs never share a grid.
            CustomMulDataGridView tableView;

            String path = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName +
                    "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[1].FileName;

            String fileStr = CalcDataHandle.ReadFile(path);
            if (fileStr.Trim() == "OK")
            {
                // The dictionary is recreated only inside the "OK" branch, so a failed status
                // check leaves the field holding whatever an earlier load put there.
                _dataTableViews_liq = new Dictionary<string, CustomDataGridView>();
                CalcPramFileInfo fileInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0];
                String pathTemp = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName +
                "\\OutputFile\\" + fileInfo.FileName;
                String fileStrTemp = CalcDataHandle.ReadFile(pathTemp);
                CustomDataGridView dataGridView = CreateDataTable_effluents(fileStrTemp);
                // Grids are keyed by their Name, which each creator sets to its table name;
                // Dictionary.Add would throw on a repeated name, and that throw would be caught in
                // LoadResult.
                _dataTableViews_liq.Add(dataGridView.Name, dataGridView);


                tableView = new CustomMulDataGridView(_dataTableViews_liq);  //调用自定义DataGridView
                TabPage tabPage = new TabPage(fileInfo.FileDescName);

                tableView.Dock = DockStyle.Fill;
                tabPage.Controls.Add(tableView);
                tc_table.TabPages.Add(tabPage);
            }

            String pathGas = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName +
                    "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;

            String fileStrGas = CalcDataHandle.ReadFile(pathGas);
            if (fileStrGas.Trim() == "OK")
            {
                _dataTableViews_gas = new Dictionary<string, CustomDataGridView>();
                CalcPramFileInfo fileInfoGas = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
                String pathGasTemp = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName +
                "\\OutputFile\\" + fileInfoGas.FileName;
                String fileStrGasTemp = CalcDataHandle.ReadFile(pathGasTemp);

                // The gaseous tab gets three grids from the same file text, added in this order:
                // iodine, noble gases, airborne particles.
                CustomDataGridView dataGridViewIodine = CreateDataTable_iodine(fileStrGasTemp);
                _dataTableViews_gas.Add(dataGridViewIodine.Name, dataGridViewIodine);

                CustomDataGridView dataGridView = CreateDataTable_effulent(fileStrGasTemp);
                _dataTableViews_gas.Add(dataGridView.Name, dataGridView);

                CustomDataGridView dataGridViewParticle = CreateDataTable_particle(fileStrGasTemp);
                _dataTableViews_gas.Add(dataGridViewParticle.Name, dataGridViewParticle);

                tableView = new CustomMulDataGridView(_dataTableViews_gas);  //调用自定义DataGridView
                TabPage tabPageGas = new TabPage(fileInfoGas.FileDescName);

                tableView.Dock = DockStyle.Fill;
                tabPageGas.Controls.Add(tableView);
                tc_table.TabPages.Add(tabPageGas);
            }
        }

        private CustomDataGridView CreateDataTable_iodine(String fileStr)
        {
            // Eight columns: the nuclide, six release routes and the annual total, split on commas
            // and trimmed.
            String columnTitle = "核素,燃料装卸厂房通风系统(Ci/a),反应堆厂房通风系统(Ci/a),核辅助厂房通风系统(Ci/a),汽轮机厂房排污系统(Ci/a),排污通风除气(Ci/a),凝汽器通风除气(Ci/a),年排放总量(Ci/a)";
            String tableName = "碘的各种核素的放射性年排放量";

            DataTable dataTable = new DataTable(tableName);
            String[] arr = Regex.Split(columnTitle.Trim(), ",");
            for (int t = 0; t < arr.Length; t++) //增加列
            {
                dataTable.Columns.Add(new DataColumn(arr[t].Trim()));
            }

            // Takes the report section from the header row containing PRIMARY, SECONDARY and
            // BUILDING VENTILATION up to the first line that holds only "1". The match is lazy, so
            // it stops at the first such line.
            Match matchResult = Regex.Match(fileStr, @"\s+PRIMARY\s+SECONDARY\s+BUILDING VENTILATION[\s\S]*?\r\n1\r\n");
            if (matchResult.Success)
            {
                // The whole section is kept separately because the summary lines scanned below lie
                // outside the dashed table.
                List<String> lineList_Block = CalcDataHandle.LoadInpSource(matchResult.Groups[0].Value);

                // Narrows the section to the part that starts at a long dashed rule and ends at
                // the first "-" followed by whitespace. Exponents such as "E-03" are followed by
                // digits, so they do not end it.
                Match matchResult1 = Regex.Match(matchResult.Groups[0].Value, @"----------------------------------------------------------------------------------------------------------------------------------\s+[\s\S]*?-\s+");
                if (matchResult1.Success)
                {
                    List<String> lineList = CalcDataHandle.LoadInpSource(matchResult1.Groups[0].Value);
                    // More than two entries means at least one data line between the first and
                    // last entries, which are skipped as the rules.
                    if (lineList.Count > 2)
                    {
                        for (int t = 1; t < lineList.Count - 1; t++)
                        {
                            String[] arrValue = Regex.Split(lineList[t].Trim(), @"\s+");
                            DataRow row = dataTable.NewRow();

                            // Drops the first token and passes the rest on, so tokens "A B C"
                            // become {"B", "C"} for FillRowValue.
                            String[] arrFillValue = new String[arrValue.Length - 1];
                            for (int t1 = 1; t1 < arrValue.Length; t1++)
                                arrFillValue[t1 - 1] = arrValue[t1];

                            CalcDataHandle.FillRowValue(ref row, arrFillValue, 1, 2);
                            dataTable.Rows.Add(row);
                        }
                    }
                }

                // Each summary line found adds its own row with only the label and one value
                // filled, placed after the nuclide rows; a label repeated in the section adds a
                // repeated row.
                for (int t = 0; t < lineList_Block.Count; t++)
                {
                    String line = lineList_Block[t].Trim();
                    // Trim removes only the outer spaces, so this literal has to keep the leading
                    // "0" and the exact run of inner spaces that appear in the file.
                    if (line.StartsWith("0                              TOTAL H-3 RELEASED VIA GASEOUS PATHWAY"))
                    {
                        DataRow row = dataTable.NewRow();
                        row[0] = "氚的年排放量(Ci/a)";
                        row[1] = CalcDataHandle.MathValueWithEqual(line);
                        dataTable.Rows.Add(row);
                    }

                    if (line.StartsWith("C-14 RELEASED VIA GASEOUS PATHWAY"))
                    {
                        DataRow row = dataTable.NewRow();
                        row[0] = "C 14的年排放量(Ci/a)";
                        row[1] = CalcDataHandle.MathValueWithEqual(line);
                        dataTable.Rows.Add(row);
                    }

                    if (line.StartsWith("AR-41 RELEASED VIA CONTAINMENT VENT"))
                    {
                        DataRow row = dataTable.NewRow();
                        row[0] = "AR 41的年排放量(Ci/a)";
                        row[1] = CalcDataHandle.MathValueWithEqual(line);
                        dataTable.Rows.Add(row);
                    }
                }
            }

            // Rows.Count is read after the summary rows are appended, so those rows are included
            // in the value passed.
            CustomDataGridView dataGridView = new CustomDataGridView(dataTable, 2, 8, dataTable.Rows.Count - 2);
            dataGridView.Name = tableName;
            return dataGridView;
        }

        private CustomDataGridView CreateDataTable_effulent(String fileStr)
        {
            String columnTitle = "核素,停堆扫气(Ci/a),运行扫气(Ci/a),反应堆厂房通风系统(Ci/a),核辅助厂房通风系统(Ci/a),汽轮机厂房通风系统(Ci/a),排污通风系统除气(Ci/a),凝汽器排放(Ci/a),年排放总量(Ci/a)";
            String tableName = "惰性气体的放射性年排放量";

            DataTable dataTable = new DataTable(tableName);
            String[] arr = Regex.Split(columnTitle.Trim(), ",");
            for (int t = 0; t < arr.Length; t++) //增加列
            {
                dataTable.Columns.Add(new DataColumn(arr[t].Trim()));
            }

            // Same section rule as the iodine table, but the header must also contain GAS
            // STRIPPING.
            Match matchResult = Regex.Match(fileStr, @"\s+PRIMARY\s+SECONDARY\s+GAS\s+STRIPPING\s+BUILDING\s+VENTILATION[\s\S]*?\r\n1\r\n");
            if (matchResult.Success)
            {
                Match matchResult1 = Regex.Match(matchResult.Groups[0].Value, @"----------------------------------------------------------------------------------------------------------------------------------\s+[\s\S]*?-\s+");
                if (matchResult1.Success)
                {
                    List<String> lineList = CalcDataHandle.LoadInpSource(matchResult1.Groups[0].Value);
                    // This loop stops before the last two entries: the final rule and the line
                    // just before it, which the second loop reads as the total.
                    for (int t = 1; t < lineList.Count - 2; t++)
                    {
                        String[] arrValue = Regex.Split(lineList[t].Trim(), @"\s+");
                        DataRow row = dataTable.NewRow();
                        String[] arrFillValue = new String[arrValue.Length - 1];
                        for (int t1 = 1; t1 < arrValue.Length; t1++)
                            arrFillValue[t1 - 1] = arrValue[t1];

                        CalcDataHandle.FillRowValue(ref row, arrFillValue, 1, 2);
                        dataTable.Rows.Add(row);
                    }

                    // Only lines that start with "0" and then TOTAL NOBLE GASES, after trimming,
                    // become the total row; only its first column after the label is filled.
                    for (int t = 1; t < lineList.Count - 1; t++)
                    {
                        String line = lineList[t].Trim();
                        if (Regex.IsMatch(line, @"^0\s+TOTAL NOBLE GASES"))
                        {
                            String[] arr1 = Regex.Split(line, @"\s+");
                            DataRow row = dataTable.NewRow();
                            row[0] = "全部惰性气体";
                            // The printer-control "0" and the label "TOTAL NOBLE GASES" take tokens
                            // 0 to 3, so index 4 is the first number on that line.
                            row[1] = arr1[4];
                            dataTable.Rows.Add(row);
                        }
                    }
                }
            }

            // Nine value-bearing columns here, against eight for the iodine table.
            CustomDataGridView dataGridView = new CustomDataGridView(dataTable, 2, 9, dataTable.Rows.Count);
            dataGridView.Name = tableName;
            return dataGridView;
        }

        private CustomDataGridView CreateDataTable_particle(String fileStr)
        {
            String columnTitle = "核素,废气系统(Ci/a),反应堆厂房通风系统(Ci/a),核辅助厂房通风系统(Ci/a),燃料装卸厂房通风系统(Ci/a),年排放总量(Ci/a)";
            String tableName = "气载粒子的各种核素的放射性年排放量";

            DataTable dataTable = new DataTable(tableName);
            String[] arr = Regex.Split(columnTitle.Trim(), ",");
            for (int t = 0; t < arr.Length; t++) //增加列
            {
                dataTable.Columns.Add(new DataColumn(arr[t].Trim()));
            }

            // The match is greedy: it runs from the WASTE GAS and BUILDING VENTILATION header to
            // the last "-" in the whole text, not to the next page line.
            Match matchResult = Regex.Match(fileStr, @"\s+WASTE GAS\s+BUILDING VENTILATION[\s\S]*\-");
            if (matchResult.Success)
            {
                // From the first dashed rule to the end of the section; all entries except the
                // first and last become rows, and nothing checks the entry count beforehand.
                Match matchResult1 = Regex.Match(matchResult.Groups[0].Value, @"----------------------------------------------------------------------------------------------------------------------------------\s+[\s\S]*");
                if (matchResult1.Success)
                {
                    List<String> lineList = CalcDataHandle.LoadInpSource(matchResult1.Groups[0].Value);
                    for (int t = 1; t < lineList.Count - 1; t++)
                    {
                        String line = lineList[t].Trim();
                        String[] arrValue = Regex.Split(line, @"\s+");
                        String[] arrFillValue = new String[arrValue.Length - 1];
                        for (int t1 = 1; t1 < arrValue.Length; t1++)
                            arrFillValue[t1 - 1] = arrValue[t1];
                        DataRow row = dataTable.NewRow();
                        // Uses the overload without the two extra arguments passed for the iodine
                        // and noble-gas rows.
                        CalcDataHandle.FillRowValue(ref row, arrFillValue);
                        dataTable.Rows.Add(row);
                    }
                }
            }

            // The grid is built with only the table, unlike the other three grids.
            CustomDataGridView dataGridView = new CustomDataGridView(dataTable);
            dataGridView.Name = tableName;
            return dataGridView;
        }

        private CustomDataGridView CreateDataTable_effluents(String fileStr)
        {
            // Nine columns: the nuclide, four source systems, the total into the discharge line,
            // the annual release, the laundry-waste release and the overall total.
            String columnTitle = "核素,硼回收系统(Ci/a),混合液态废物系统(Ci/a),二回路系统(Ci/a),汽轮机厂房地板疏水(Ci/a),流入排放管道的总量(Ci/a),年排放量(Ci),洗涤费水年排放量(Ci),年排放总量(Ci)";
            String tableName = "液态排放物的放射性活度和年排放量";

            DataTable dataTable = new DataTable(tableName);
            String[] arr = Regex.Split(columnTitle.Trim(), ",");
            for (int t = 0; t < arr.Length; t++) //增加列
            {
                dataTable.Columns.Add(new DataColumn(arr[t].Trim()));
            }

            // Multiline lets "^" match at any line start. The greedy pattern runs to the last
            // "0FISSION PRODUCTS" in the text, so the fission heading becomes the block's last
            // entry and is skipped.
            Match matchResult = Regex.Match(fileStr, @"^ CORROSION AND ACTIVATION PRODUCTS[\s\S]*0FISSION PRODUCTS", RegexOptions.Multiline);
            if (matchResult.Success)
            {
                List<String> lineList = CalcDataHandle.LoadInpSource(matchResult.Groups[0].Value);
                if (lineList.Count > 2)
                {
                    for (int t = 1; t < lineList.Count - 1; t++)
                    {
                        String[] arrValue = Regex.Split(lineList[t].Trim(), @"\s+");
                        DataRow row = dataTable.NewRow();
                        // Unlike the gaseous tables, the full token array, first token included,
                        // goes to FillRowValue_GALE_Liq.
                        CalcDataHandle.FillRowValue_GALE_Liq(ref row, arrValue);
                        dataTable.Rows.Add(row);
                    }
                }
            }

            // Second block: from the fission-products heading to the last "(CONTINUED)" in the
            // text, handled the same way, so fission rows follow the corrosion and activation
            // rows.
            Match matchResult1 = Regex.Match(fileStr, @"^0FISSION PRODUCTS[\s\S]*\(CONTINUED\)", RegexOptions.Multiline);
            if (matchResult1.Success)
            {
                List<String> lineList = CalcDataHandle.LoadInpSource(matchResult1.Groups[0].Value);
                if (lineList.Count > 2)
                {
                    for (int t = 1; t < lineList.Count - 1; t++)
                    {
                        String[] arrValue = Regex.Split(lineList[t].Trim(), @"\s+");
                        DataRow row = dataTable.NewRow();
                        CalcDataHandle.FillRowValue_GALE_Liq(ref row, arrValue);
                        dataTable.Rows.Add(row);
                    }
                }
            }

            // Third block: an empty line, a line holding only "1", then the LIQUID EFFLUENTS
            // (CONTINUED) heading, and everything after it to the end of the text.
            Match matchResult2 = Regex.Match(fileStr, @"^\r\n1\r\n\s+LIQUID EFFLUENTS \(CONTINUED\)[\s\S]*", RegexOptions.Multiline);
            if (matchResult2.Success)
            {
                List<String> lineList = CalcDataHandle.LoadInpSource(matchResult2.Groups[0].Value);
                if (lineList.Count > 2)
                {
                    // Every entry after the heading is checked, including the last one; entries
                    // matching none of the three tests are ignored.
                    for (int t = 1; t < lineList.Count; t++)
                    {
                        // StartsWith is applied to the entry without trimming, so leading spaces
                        // on the entry stop it from matching.
                        if (lineList[t].StartsWith("ALL OTHERS"))
                        {
                            String[] arrValue = Regex.Split(lineList[t].Trim(), @"\s+");
                            DataRow row = dataTable.NewRow();
                            row[0] = "所有其他核素(Ci/a)";
                            // Tokens 0 to 3 are skipped and tokens 4 to 11 fill the eight value
                            // columns, so the line needs at least twelve tokens.
                            row[1] = arrValue[4];
                            row[2] = arrValue[5];
                            row[3] = arrValue[6];
                            row[4] = arrValue[7];
                            row[5] = arrValue[8];
                            row[6] = arrValue[9];
                            row[7] = arrValue[10];
                            row[8] = arrValue[11];
                            dataTable.Rows.Add(row);
                        }
                        else if (lineList[t].StartsWith("(EXCEPT TRITIUM)"))
                        {
                            String[] arrValue = Regex.Split(lineList[t].Trim(), @"\s+");
                            DataRow row = dataTable.NewRow();
                            row[0] = "除氚以外的全部核素(Ci/a)";
                            row[1] = arrValue[4];
                            row[2] = arrValue[5];
                            row[3] = arrValue[6];
                            row[4] = arrValue[7];
                            row[5] = arrValue[8];
                            row[6] = arrValue[9];
                            row[7] = arrValue[10];
                            row[8] = arrValue[11];
                            dataTable.Rows.Add(row);
                        }
                        else if (lineList[t].Contains("TRITIUM RELEASE"))
                        {
                            String[] arrValue = Regex.Split(lineList[t].Trim(), @"\s+");
                            DataRow row = dataTable.NewRow();
                            row[0] = "氚(Ci/a)";
                            // When token 3 is four asterisks, the cell is filled with the text "<
                            // 1.0E-5" instead of the raw token.
                            if (arrValue[3].Equals("****"))
                            {
                                row[1] = "< 1.0E-5";
                            }
                            else
                            {
                                row[1] = arrValue[3];
                            }
                            dataTable.Rows.Add(row);
                        }
                    }
                }
            }

            // Built with the same arguments as the noble-gas grid, with the row count covering
            // every block and summary row added above.
            CustomDataGridView dataGridView = new CustomDataGridView(dataTable, 2, 9, dataTable.Rows.Count);
            dataGridView.Name = tableName;
            return dataGridView;
        }
    }
}
