/*
 * Turns the text of a results report, passed in whole as one string, into grid tables and charts,
 * with CreateTableN and CreateChartN for the same N reading the same section heading. Each method
 * finds its section with a regular expression that expects \r\n line ends, then reads the captured
 * lines by splitting them on whitespace. Tables keep every field as text in a DataTable wrapped by
 * CustomDataGridView. Charts parse the fields to double and lift zero and tiny positive values to
 * 1E-20 through ConvertToLogarithmZero. Every builder works only from its source argument, so
 * calls can come in any order and be repeated.
 */
using GALNONIA.common;
using GALNONIA.input.common.fun;
using GALNONIA.input.DORAST.fun;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GALNONIA.input.DORAST.fun
{
    /// <summary>
    /// Holds only static members; each builder rescans the whole report string it is given, and
    /// nothing is cached between calls.
    /// </summary>
    public class CalcViewHandle_DORAST
    {
        #region

        /// <summary>
        /// Being static, one reference is shared by every caller of this class and of any subclass,
        /// and it is null until something assigns it.
        /// </summary>
        protected static CalcPanelManager _calcPanelManager;

        /// <summary>
        /// Returns the whitespace-separated tokens that follow the first "Energy Interval" text
        /// (with exactly two spaces after it) up to the end of that line; for "Energy Interval
        /// 0.01~0.1  0.1~0.5\r\n" the result is {"0.01~0.1", "0.1~0.5"}.
        /// </summary>
        public static string[] columnHeadReader(string source)
        {
            string[] strEArray = { "" };
            // The lazy group stops at the first \r\n, so only the rest of that one line is
            // captured; a report that uses bare \n line ends never matches.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"Energy Interval  (?<value>[\s\S]*?)\r\n");
            string strE = m.Groups["value"].Value;

            // When no match is found the group value is empty, and splitting an empty string
            // yields a one-element array holding "" rather than an empty array, so callers see
            // Length 1.
            strEArray = System.Text.RegularExpressions.Regex.Split(strE.Trim(), @"\s+");

            return strEArray;
        }

        /// <summary>
        /// 将等于0或小于1E-20的正值转换为10的较小的指数：1E-20
        /// </summary>
        /// <param name="values"></param>
        public static void ConvertToLogarithmZero(ref List<double> values)
        {
            for (int i = 0; i < values.Count; i++)
            {
                // Worked cases: 0 becomes 1E-20, 3E-25 becomes 1E-20, while 2E-20 and 5.0 stay as
                // they are, and a negative value such as -4 is left untouched because only zero or
                // positive values below the floor are replaced. The list is changed in place, so
                // the caller's own list holds the clamped data after the call.
                if (values[i] == 0 || (values[i] > 0 && values[i] < 1E-20))
                {
                    values[i] = 1E-20;
                }
            }
        }

        #endregion

        #region 表格

        /// <summary>
        /// Builds the five-column per-nuclide activity table from the "# Beta-Activity of Nuclides"
        /// section, with one row per data line holding the nuclide name and its four numbers as
        /// text, in file order. If the section is missing, the table keeps its columns and has no
        /// rows.
        /// </summary>
        public static ControlDll.CustomDataGridView.CustomDataGridView CreateTable1(string source)
        {
            string columnStr = "核素,入口活度(Ci/L),累积活度(Ci),衰变活度(Ci/L),排放活度(Ci/L)";
            string tableText = "核素的放射性活度";

            DataTable dt = new DataTable(tableText);

            // Splitting the fixed header string on commas gives the five column names; their order
            // is the order in which the four numbers of each data line land in columns 1 to 4.
            string[] columns = System.Text.RegularExpressions.Regex.Split(columnStr.Trim(), @",");
            for (int i = 0; i < columns.Length; i++)
            {
                dt.Columns.Add(new System.Data.DataColumn(columns[i].Trim()));
            }

            // Skips the rest of the heading line and the one line after it, then captures
            // consecutive lines that each have at most one leading whitespace character, a name of
            // word characters and hyphens, and exactly four numbers. The capture ends at the first
            // line that breaks this shape. "Nuclides" does not match the "Nuclide Group" heading
            // that CreateTable2 reads, so the two sections stay apart.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Beta\-Activity of Nuclides[\s\S]*?\r\n.*\r\n(?<value>(\s?([\w\-]+(\s+[\d\.Ee\+\-]+){4})\r\n)+)");
            if (m.Success)
            {
                tableText = "核素的放射性活度";

                string text = m.Groups["value"].Value;
                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    string line = tr.ReadLine();
                    while (line != null)
                    {
                        // StringReader.ReadLine strips the \r\n, and lines that are empty after
                        // trimming are passed over without adding a row.
                        if (String.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }

                        System.Data.DataRow dr = dt.NewRow();
                        string[] items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        // A line that does not split into exactly five fields still has its row
                        // appended below, with every cell left as DBNull.
                        if (items.Length == 5)
                        {
                            dr[0] = items[0].Trim();
                            dr[1] = items[1].Trim();
                            dr[2] = items[2].Trim();
                            dr[3] = items[3].Trim();
                            dr[4] = items[4].Trim();
                        }
                        dt.Rows.Add(dr);

                        line = tr.ReadLine();
                    }
                }
            }

            // The control's Name is the same title as the DataTable's name; it also equals the
            // Name that CreateChart1 gives its chart.
            ControlDll.CustomDataGridView.CustomDataGridView table = new ControlDll.CustomDataGridView.CustomDataGridView(dt)
            {
                Name = tableText
            };

            return table;
        }

        /// <summary>
        /// Builds the four-column table for the nuclide-group section. The first field of each data
        /// line is discarded and replaced by a label taken in order from a fixed list of six group
        /// names, so the k-th accepted line gets the k-th label whatever the file wrote there.
        /// </summary>
        public static ControlDll.CustomDataGridView.CustomDataGridView CreateTable2(string source)
        {
            string columnStr = "核素,入口活度(Ci/L),累积活度(Ci),衰变活度(Ci/L)";
            string tableText = "各群的核素的放射性活度";

            DataTable dt = new DataTable(tableText);

            string[] columns = System.Text.RegularExpressions.Regex.Split(columnStr.Trim(), @",");
            for (int i = 0; i < columns.Length; i++)
            {
                dt.Columns.Add(new System.Data.DataColumn(columns[i].Trim()));
            }

            // Same capture scheme as CreateTable1 but with three numbers per line, and the first
            // field may also contain '/', '>', '(', ')' and ',' so group names that carry
            // half-life conditions still match.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Beta\-Activity of Nuclide Group[\s\S]*?\r\n.*\r\n(?<value>(\s?([\w\-\/\>\(\)\,]+(\s+[\d\.Ee\+\-]+){3})\r\n)+)");
            if (m.Success)
            {
                tableText = "各群的核素的放射性活度";

                string text = m.Groups["value"].Value;
                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    // Labels go by position: the first accepted line becomes 惰性气体 and the sixth
                    // becomes 总和. A seventh four-field line would index past this array and throw
                    // IndexOutOfRangeException, so the section must hold at most six such lines.
                    string[] strArray = { "惰性气体", "碘，溴", "气溶胶", "惰性气体(T1/2>10Min)", "气溶胶(T1/2>24H)", "总和" };
                    int strArrayIndex = 0;

                    string line = tr.ReadLine();
                    while (line != null)
                    {
                        if (String.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }

                        System.Data.DataRow dr = dt.NewRow();
                        string[] items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        // Only a four-field line advances strArrayIndex; a line with another field
                        // count adds an empty row without using up a label.
                        if (items.Length == 4)
                        {
                            dr[0] = strArray[strArrayIndex];
                            dr[1] = items[1].Trim();
                            dr[2] = items[2].Trim();
                            dr[3] = items[3].Trim();

                            strArrayIndex++;
                        }
                        dt.Rows.Add(dr);

                        line = tr.ReadLine();
                    }
                }
            }

            ControlDll.CustomDataGridView.CustomDataGridView table = new ControlDll.CustomDataGridView.CustomDataGridView(dt)
            {
                Name = tableText
            };

            return table;
        }

        public static ControlDll.CustomDataGridView.CustomDataGridView CreateTable3(string source)
        {
            string columnStr = "能量间隔(MeV),入口能量(MeV),入口活度(Ci/L),累积能量(MeV),累积活度(Ci),衰变能量(MeV),衰变活度(Ci/L)";
            string tableText = "Gamma源强";

            DataTable dt = new DataTable(tableText);

            string[] items = columnHeadReader(source);

            string[] columns = System.Text.RegularExpressions.Regex.Split(columnStr.Trim(), @",");
            for (int i = 0; i < columns.Length; i++)
            {
                dt.Columns.Add(new System.Data.DataColumn(columns[i].Trim()));
            }

            // Nothing follows "gamma-equivalent" in this pattern, so it also matches the group
            // headings that CreateTable4 to CreateTable8 look for; Regex.Match returns the
            // earliest one, so the general spectrum is shown only when its section comes first.
            // The value group starts with the interval header line (the lazy [\s\S]*?\r\n) and
            // continues with lines of one token and exactly six numbers.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Spectrum of activity gamma\-equivalent[\s\S]*?\r\n(?<value>([\s\S]*?\r\n)(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                string text = m.Groups["value"].Value;

                int columnIndex = 1;
                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    // line0 is the interval header and line is the first data line; both are read
                    // before the loop, and the loop starts from line so that the first data line
                    // is not skipped.
                    string line0 = tr.ReadLine();
                    var items0 = System.Text.RegularExpressions.Regex.Split(line0.Trim(), @"\s+");
                    string line = tr.ReadLine();
                    var items1 = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                    // One row is made for each number on the first data line, so a seven-field
                    // line such as "A 1 2 3 4 5 6" gives six rows. Rows.Add(object[]) builds a
                    // fresh row from dr's DBNull values, so dr itself is never attached to the
                    // table.
                    for (int i = 0; i < items1.Length - 1; i++)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dt.Rows.Add(dr.ItemArray);
                    }
                    // Column 0 takes the header tokens from the third one on, because splitting on
                    // any whitespace breaks a two-word caption such as "Energy Interval" into two
                    // tokens. With the header "Energy Interval  0.01~0.1  0.1~0.5", row 0 gets
                    // "0.01~0.1" and row 1 gets "0.1~0.5". More than six interval tokens would
                    // address a row that does not exist and throw IndexOutOfRangeException.
                    for (int i = 0; i < items0.Length - 2; i++)
                    {
                        dt.Rows[i][0] = items0[i + 2];
                    }
                    while (line != null)
                    {
                        if (String.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        // Field 0, the line's own label, is dropped; field i goes to row i-1, so
                        // the value for the k-th interval lands beside that interval's label in
                        // row k-1.
                        for (int i = 1; i < items.Length; i++)
                            dt.Rows[i - 1][columnIndex] = items[i];
                        line = tr.ReadLine();
                        columnIndex++;
                    }
                }
            }

            ControlDll.CustomDataGridView.CustomDataGridView table = new ControlDll.CustomDataGridView.CustomDataGridView(dt)
            {
                Name = tableText
            };

            return table;
        }

        /// <summary>
        /// Same transposed reader as CreateTable3, applied to the "for IRG group" spectrum section.
        /// </summary>
        public static ControlDll.CustomDataGridView.CustomDataGridView CreateTable4(string source)
        {
            string columnStr = "能量间隔(MeV),入口能量(MeV),入口活度(Ci/L),累积能量(MeV),累积活度(Ci),衰变能量(MeV),衰变活度(Ci/L)";
            string tableText = "惰性气体核素的Gamma源强";

            DataTable dt = new DataTable(tableText);

            string[] items = columnHeadReader(source);

            string[] columns = System.Text.RegularExpressions.Regex.Split(columnStr.Trim(), @",");
            for (int i = 0; i < columns.Length; i++)
            {
                dt.Columns.Add(new System.Data.DataColumn(columns[i].Trim()));
            }

            // Matching is case-sensitive, so "IRG group" does not match the "IRG Group T1/2>24MIN"
            // heading that CreateTable7 reads.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Spectrum of activity gamma\-equivalent for IRG group[\s\S]*?\r\n(?<value>([\s\S]*?\r\n)(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                string text = m.Groups["value"].Value;

                int columnIndex = 1;
                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    // As in CreateTable3, the header line and the first data line are both
                    // consumed here, and the loop below starts from the data line.
                    string line0 = tr.ReadLine();
                    var items0 = System.Text.RegularExpressions.Regex.Split(line0.Trim(), @"\s+");
                    string line = tr.ReadLine();
                    var items1 = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                    for (int i = 0; i < items1.Length - 1; i++)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dt.Rows.Add(dr.ItemArray);
                    }
                    for (int i = 0; i < items0.Length - 2; i++)
                    {
                        dt.Rows[i][0] = items0[i + 2];
                    }
                    while (line != null)
                    {
                        if (String.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        for (int i = 1; i < items.Length; i++)
                            dt.Rows[i - 1][columnIndex] = items[i];
                        line = tr.ReadLine();
                        columnIndex++;
                    }
                }
            }

            ControlDll.CustomDataGridView.CustomDataGridView table = new ControlDll.CustomDataGridView.CustomDataGridView(dt)
            {
                Name = tableText
            };

            return table;
        }

        /// <summary>
        /// Same transposed reader as CreateTable3, applied to the Iodine Bromine group spectrum.
        /// </summary>
        public static ControlDll.CustomDataGridView.CustomDataGridView CreateTable5(string source)
        {
            string columnStr = "能量间隔(MeV),入口能量(MeV),入口活度(Ci/L),累积能量(MeV),累积活度(Ci),衰变能量(MeV),衰变活度(Ci/L)";
            string tableText = "碘溴类核素的Gamma源强";

            DataTable dt = new DataTable(tableText);

            string[] items = columnHeadReader(source);

            string[] columns = System.Text.RegularExpressions.Regex.Split(columnStr.Trim(), @",");
            for (int i = 0; i < columns.Length; i++)
            {
                dt.Columns.Add(new System.Data.DataColumn(columns[i].Trim()));
            }

            // The heading must appear exactly as written, single spaces included, for any rows to
            // be filled; otherwise the table comes back with its seven columns and no rows.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Spectrum of activity gamma\-equivalent for Iodine Bromine group[\s\S]*?\r\n(?<value>([\s\S]*?\r\n)(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                string text = m.Groups["value"].Value;

                int columnIndex = 1;
                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    string line0 = tr.ReadLine();
                    var items0 = System.Text.RegularExpressions.Regex.Split(line0.Trim(), @"\s+");
                    string line = tr.ReadLine();
                    var items1 = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                    for (int i = 0; i < items1.Length - 1; i++)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dt.Rows.Add(dr.ItemArray);
                    }
                    for (int i = 0; i < items0.Length - 2; i++)
                    {
                        dt.Rows[i][0] = items0[i + 2];
                    }
                    while (line != null)
                    {
                        if (String.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        for (int i = 1; i < items.Length; i++)
                            dt.Rows[i - 1][columnIndex] = items[i];
                        line = tr.ReadLine();
                        columnIndex++;
                    }
                }
            }

            ControlDll.CustomDataGridView.CustomDataGridView table = new ControlDll.CustomDataGridView.CustomDataGridView(dt)
            {
                Name = tableText
            };

            return table;
        }

        /// <summary>
        /// Same transposed reader as CreateTable3, applied to the Aerosol group spectrum.
        /// </summary>
        public static ControlDll.CustomDataGridView.CustomDataGridView CreateTable6(string source)
        {
            string columnStr = "能量间隔(MeV),入口能量(MeV),入口活度(Ci/L),累积能量(MeV),累积活度(Ci),衰变能量(MeV),衰变活度(Ci/L)";
            string tableText = "气溶胶类核素的Gamma源强";

            DataTable dt = new DataTable(tableText);

            string[] items = columnHeadReader(source);

            string[] columns = System.Text.RegularExpressions.Regex.Split(columnStr.Trim(), @",");
            for (int i = 0; i < columns.Length; i++)
            {
                dt.Columns.Add(new System.Data.DataColumn(columns[i].Trim()));
            }

            // The lower-case "group" keeps this pattern from matching the "Aerosol GroupT1/2>24H"
            // heading that CreateTable8 reads.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Spectrum of activity gamma\-equivalent for Aerosol group[\s\S]*?\r\n(?<value>([\s\S]*?\r\n)(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                string text = m.Groups["value"].Value;

                int columnIndex = 1;
                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    string line0 = tr.ReadLine();
                    var items0 = System.Text.RegularExpressions.Regex.Split(line0.Trim(), @"\s+");
                    string line = tr.ReadLine();
                    var items1 = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                    for (int i = 0; i < items1.Length - 1; i++)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dt.Rows.Add(dr.ItemArray);
                    }
                    for (int i = 0; i < items0.Length - 2; i++)
                    {
                        dt.Rows[i][0] = items0[i + 2];
                    }
                    while (line != null)
                    {
                        if (String.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        for (int i = 1; i < items.Length; i++)
                            dt.Rows[i - 1][columnIndex] = items[i];
                        line = tr.ReadLine();
                        columnIndex++;
                    }
                }
            }

            ControlDll.CustomDataGridView.CustomDataGridView table = new ControlDll.CustomDataGridView.CustomDataGridView(dt)
            {
                Name = tableText
            };

            return table;
        }

        /// <summary>
        /// Same transposed reader as CreateTable3, applied to the IRG Group T1/2&gt;24MIN spectrum.
        /// </summary>
        public static ControlDll.CustomDataGridView.CustomDataGridView CreateTable7(string source)
        {
            string columnStr = "能量间隔(MeV),入口能量(MeV),入口活度(Ci/L),累积能量(MeV),累积活度(Ci),衰变能量(MeV),衰变活度(Ci/L)";
            string tableText = "半衰期大于24min的惰性气体核素的Gamma源强";

            DataTable dt = new DataTable(tableText);

            string[] items = columnHeadReader(source);

            string[] columns = System.Text.RegularExpressions.Regex.Split(columnStr.Trim(), @",");
            for (int i = 0; i < columns.Length; i++)
            {
                dt.Columns.Add(new System.Data.DataColumn(columns[i].Trim()));
            }

            // '/' and '>' are escaped here; both are literal in .NET patterns either way, so the
            // heading matches as written.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Spectrum of activity gamma\-equivalent for IRG Group T1\/2\>24MIN[\s\S]*?\r\n(?<value>([\s\S]*?\r\n)(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                string text = m.Groups["value"].Value;

                int columnIndex = 1;
                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    string line0 = tr.ReadLine();
                    var items0 = System.Text.RegularExpressions.Regex.Split(line0.Trim(), @"\s+");
                    string line = tr.ReadLine();
                    var items1 = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                    for (int i = 0; i < items1.Length - 1; i++)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dt.Rows.Add(dr.ItemArray);
                    }
                    for (int i = 0; i < items0.Length - 2; i++)
                    {
                        dt.Rows[i][0] = items0[i + 2];
                    }
                    while (line != null)
                    {
                        if (String.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        for (int i = 1; i < items.Length; i++)
                            dt.Rows[i - 1][columnIndex] = items[i];
                        line = tr.ReadLine();
                        columnIndex++;
                    }
                }
            }

            ControlDll.CustomDataGridView.CustomDataGridView table = new ControlDll.CustomDataGridView.CustomDataGridView(dt)
            {
                Name = tableText
            };

            return table;
        }

        /// <summary>
        /// Same transposed reader as CreateTable3, applied to the Aerosol GroupT1/2&gt;24H
        /// spectrum.
        /// </summary>
        public static ControlDll.CustomDataGridView.CustomDataGridView CreateTable8(string source)
        {
            string columnStr = "能量间隔(MeV),入口能量(MeV),入口活度(Ci/L),累积能量(MeV),累积活度(Ci),衰变能量(MeV),衰变活度(Ci/L)";
            string tableText = "半衰期大于24h的气溶胶核素的Gamma源强";

            DataTable dt = new DataTable(tableText);

            string[] items = columnHeadReader(source);

            string[] columns = System.Text.RegularExpressions.Regex.Split(columnStr.Trim(), @",");
            for (int i = 0; i < columns.Length; i++)
            {
                dt.Columns.Add(new System.Data.DataColumn(columns[i].Trim()));
            }

            // There is no space between "Group" and "T1/2", so the report heading must be written
            // the same way for this table to be filled.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Spectrum of activity gamma\-equivalent for Aerosol GroupT1\/2\>24H[\s\S]*?\r\n(?<value>([\s\S]*?\r\n)(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                string text = m.Groups["value"].Value;

                int columnIndex = 1;
                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    string line0 = tr.ReadLine();
                    var items0 = System.Text.RegularExpressions.Regex.Split(line0.Trim(), @"\s+");
                    string line = tr.ReadLine();
                    var items1 = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                    for (int i = 0; i < items1.Length - 1; i++)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dt.Rows.Add(dr.ItemArray);
                    }
                    for (int i = 0; i < items0.Length - 2; i++)
                    {
                        dt.Rows[i][0] = items0[i + 2];
                    }
                    while (line != null)
                    {
                        if (String.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        for (int i = 1; i < items.Length; i++)
                            dt.Rows[i - 1][columnIndex] = items[i];
                        line = tr.ReadLine();
                        columnIndex++;
                    }
                }
            }

            ControlDll.CustomDataGridView.CustomDataGridView table = new ControlDll.CustomDataGridView.CustomDataGridView(dt)
            {
                Name = tableText
            };

            return table;
        }

        /// <summary>
        /// Mirrors CreateTable2 for the "# Activity Gamma-equivalent for nuclide groups" section:
        /// the same six fixed labels by position, with the three numbers copied as text under
        /// source-strength column names.
        /// </summary>
        public static ControlDll.CustomDataGridView.CustomDataGridView CreateTable9(string source)
        {
            string columnStr = "核素,入口活度(MeV/cm^3*s),累积活度(MeV/s),衰变活度(MeV/cm^3*s)";
            string tableText = "各类核素的Gamma源强";

            DataTable dt = new DataTable(tableText);

            string[] columns = System.Text.RegularExpressions.Regex.Split(columnStr.Trim(), @",");
            for (int i = 0; i < columns.Length; i++)
            {
                dt.Columns.Add(new System.Data.DataColumn(columns[i].Trim()));
            }

            // As in CreateTable2, the line after the heading line is skipped and only lines of one
            // name and exactly three numbers are captured.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Activity Gamma\-equivalent for nuclide groups[\s\S]*?\r\n.*\r\n(?<value>(\s?([\w\-\/\>\(\)\,]+(\s+[\d\.Ee\+\-]+){3})\r\n)+)");
            if (m.Success)
            {
                string text = m.Groups["value"].Value;
                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    // As in CreateTable2, a seventh four-field line would run past these six
                    // labels and throw IndexOutOfRangeException.
                    string[] strArray = { "惰性气体", "碘，溴", "气溶胶", "惰性气体(T1/2>10Min)", "气溶胶(T1/2>24H)", "总和" };
                    int strArrayIndex = 0;

                    string line = tr.ReadLine();
                    while (line != null)
                    {
                        if (String.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }

                        System.Data.DataRow dr = dt.NewRow();
                        string[] items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        if (items.Length == 4)
                        {
                            dr[0] = strArray[strArrayIndex];
                            dr[1] = items[1].Trim();
                            dr[2] = items[2].Trim();
                            dr[3] = items[3].Trim();

                            strArrayIndex++;
                        }
                        dt.Rows.Add(dr);

                        line = tr.ReadLine();
                    }
                }
            }

            ControlDll.CustomDataGridView.CustomDataGridView table = new ControlDll.CustomDataGridView.CustomDataGridView(dt)
            {
                Name = tableText
            };

            return table;
        }

        #endregion

        #region 图形

        /// <summary>
        /// Builds a column chart from the same section and line shape as CreateTable1, but it
        /// parses the four numbers to double and makes one series per number column, with the
        /// nuclide names as the categories.
        /// </summary>
        public static ControlDll.CustomChart.CustomChart CreateChart1(string source)
        {
            string chartText = "核素的放射性活度";

            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Beta\-Activity of Nuclides[\s\S]*?\r\n.*\r\n(?<value>(\s?([\w\-]+(\s+[\d\.Ee\+\-]+){4})\r\n)+)");

            List<ControlDll.CustomChart.SeriesInfo> seriesInfoList = new List<ControlDll.CustomChart.SeriesInfo>();

            if (m.Success)
            {
                string text = m.Groups["value"].Value;

                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    int XValueCount = 0;
                    string line = tr.ReadLine();
                    List<string> xValues = new List<string>();
                    List<double> yValues_inAct = new List<double>();
                    List<double> yValues_bq = new List<double>();
                    List<double> yValues_de = new List<double>();
                    List<double> yValues_releaseAct = new List<double>();
                    while (line != null)
                    {
                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }

                        string[] items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        // Only five-field lines contribute, so every series gets exactly one value
                        // per name and the x and y arrays stay the same length.
                        if (items.Length == 5)
                        {
                            xValues.Add(items[0].Trim());
                            // double.Parse follows the current culture's number format and throws
                            // FormatException on a field it cannot read, so one unreadable number
                            // stops the whole chart.
                            yValues_inAct.Add(double.Parse(items[1].Trim()));
                            yValues_bq.Add(double.Parse(items[2].Trim()));
                            yValues_de.Add(double.Parse(items[3].Trim()));
                            yValues_releaseAct.Add(double.Parse(items[4].Trim()));
                            XValueCount++;
                        }

                        line = tr.ReadLine();
                    }

                    // Clamping runs after parsing and before the arrays are copied, so a zero
                    // activity is plotted as 1E-20 while CreateTable1 still shows the file's own
                    // text.
                    ConvertToLogarithmZero(ref yValues_inAct);
                    ConvertToLogarithmZero(ref yValues_bq);
                    ConvertToLogarithmZero(ref yValues_de);
                    ConvertToLogarithmZero(ref yValues_releaseAct);

                    // Each SeriesInfo gets its own ToArray copy of the names, and the four series
                    // are added in the order of the file's number columns.
                    seriesInfoList.Add(new ControlDll.CustomChart.SeriesInfo("入口活度(Ci/L)", xValues.ToArray(), yValues_inAct.ToArray()));
                    seriesInfoList.Add(new ControlDll.CustomChart.SeriesInfo("积累活度(Ci)", xValues.ToArray(), yValues_bq.ToArray()));
                    seriesInfoList.Add(new ControlDll.CustomChart.SeriesInfo("衰变活度(Ci/L)", xValues.ToArray(), yValues_de.ToArray()));
                    seriesInfoList.Add(new ControlDll.CustomChart.SeriesInfo("排放活度(Ci/L))", xValues.ToArray(), yValues_releaseAct.ToArray()));
                }
            }

            // When the section is missing, seriesInfoList is empty and the chart is still
            // constructed, with no series.
            ControlDll.CustomChart.CustomChart chart = new ControlDll.CustomChart.CustomChart_Column(chartText, seriesInfoList, "放射性活度", false)
            {
                Name = chartText
            };

            return chart;
        }

        /// <summary>
        /// Column chart of the nuclide-group section that CreateTable2 reads, with three series
        /// over the six fixed group labels.
        /// </summary>
        public static ControlDll.CustomChart.CustomChart CreateChart2(string source)
        {
            string chartText = "各群的核素的放射性活度";

            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Beta\-Activity of Nuclide Group[\s\S]*?\r\n.*\r\n(?<value>(\s?([\w\-\/\>\(\)\,]+(\s+[\d\.Ee\+\-]+){3})\r\n)+)");

            List<ControlDll.CustomChart.SeriesInfo> seriesInfoList = new List<ControlDll.CustomChart.SeriesInfo>();

            if (m.Success)
            {
                string text = m.Groups["value"].Value;

                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    string line = tr.ReadLine();
                    // The categories are fixed, and all six labels are passed even if fewer
                    // four-field lines were read, so the label count and the value count agree
                    // only when the section holds exactly six lines.
                    string[] xValues = { "惰性气体", "碘，溴", "气溶胶", "惰性气体(T1/2>10Min)", "气溶胶(T1/2>24H)", "总和" };
                    List<double> yValues_inAct = new List<double>();
                    List<double> yValues_bq = new List<double>();
                    List<double> yValues_de = new List<double>();
                    while (line != null)
                    {
                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }

                        string[] items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        // The first field only counts toward the field check; its text is never
                        // used, since the labels come from xValues.
                        if (items.Length == 4)
                        {
                            yValues_inAct.Add(double.Parse(items[1].Trim()));
                            yValues_bq.Add(double.Parse(items[2].Trim()));
                            yValues_de.Add(double.Parse(items[3].Trim()));
                        }

                        line = tr.ReadLine();
                    }

                    ConvertToLogarithmZero(ref yValues_inAct);
                    ConvertToLogarithmZero(ref yValues_bq);
                    ConvertToLogarithmZero(ref yValues_de);

                    // The three series share this one xValues array instance rather than each
                    // receiving a copy as in CreateChart1.
                    seriesInfoList.Add(new ControlDll.CustomChart.SeriesInfo("入口活度(Ci/L)", xValues, yValues_inAct.ToArray()));
                    seriesInfoList.Add(new ControlDll.CustomChart.SeriesInfo("积累活度(Ci)", xValues, yValues_bq.ToArray()));
                    seriesInfoList.Add(new ControlDll.CustomChart.SeriesInfo("衰变活度(Ci/L)", xValues, yValues_de.ToArray()));
                }
            }

            ControlDll.CustomChart.CustomChart chart = new ControlDll.CustomChart.CustomChart_Column(chartText, seriesInfoList, "放射性活度", false)
            {
                Name = chartText
            };

            return chart;
        }

        /// <summary>
        /// Step-line chart of the general gamma spectrum. The x values are the lower edges of the
        /// energy intervals in the header line, and the three curves come from the data lines that
        /// CreateTable3 places under 入口活度, 累积活度 and 衰变活度.
        /// </summary>
        public static ControlDll.CustomChart.CustomChart CreateChart3(string source)
        {
            string chartText = "Gamma源强谱";

            List<double> x = new List<double>();
            List<double> enterAct = new List<double>();
            List<double> storageAct = new List<double>();
            List<double> declineAct = new List<double>();

            // Unlike the table pattern, the single line after the heading line is captured on its
            // own as title, and only the six-number lines go into value. The heading text has no
            // suffix, so it also matches the group headings and the earliest such section in the
            // report is used.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Spectrum of activity gamma\-equivalent[\s\S]*?\r\n(?<title>.*\r\n)(?<value>(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                var tt = m.Groups["title"].Value;
                // Splitting on runs of two or more whitespace characters keeps a caption with one
                // inner space as a single part. For "Energy Interval  0.01~0.1  0.1~0.5\r\n" the
                // parts are "Energy Interval", "0.01~0.1", "0.1~0.5" and a trailing "" left by the
                // closing \r\n.
                var tt0 = System.Text.RegularExpressions.Regex.Split(tt, @"\s{2,}");
                // Starting at 1 skips the caption and stopping before Length - 1 skips the
                // trailing empty part; the text before '~' in each interval is parsed, so the
                // example gives x = {0.01, 0.1}.
                for (int j = 1; j < tt0.Length - 1; j++)
                {
                    var t = tt0[j];
                    var t0 = System.Text.RegularExpressions.Regex.Split(t, @"\~");
                    x.Add(double.Parse(t0[0]));
                }

                var value = m.Groups["value"].Value;

                using (System.IO.TextReader tr = new System.IO.StringReader(value))
                {
                    string line = tr.ReadLine();
                    var index = 1;

                    while (line != null)
                    {
                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        var strs = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        if (strs.Length == 7)
                        {
                            for (int j = 1; j < strs.Length; j++)
                            {
                                // For any index other than 2, 4 or 6 no case matches, and that
                                // line's six values are dropped.
                                switch (index)
                                {
                                    case 2:
                                        enterAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 4:
                                        storageAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 6:
                                        declineAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                }
                            }
                            // index moves only on seven-field lines, so a blank line does not
                            // shift which line feeds which curve.
                            index++;
                        }
                        line = tr.ReadLine();
                    }

                    // Clamping runs once all lines are read, so each curve holds 1E-20 wherever
                    // the file has 0.
                    ConvertToLogarithmZero(ref enterAct);
                    ConvertToLogarithmZero(ref storageAct);
                    ConvertToLogarithmZero(ref declineAct);
                }
            }

            List<ControlDll.CustomChart.CustomLineInfo> lineInfoList = new List<ControlDll.CustomChart.CustomLineInfo>();
            // Each curve is paired with its own copy of x. A curve holds the six values of one
            // line while x holds one value per header interval, so the two line up only when the
            // header lists six intervals.
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("入口Gamma源强(MeV/cm^3*s)", x.ToArray(), enterAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("积累Gamma源强(MeV/cs)", x.ToArray(), storageAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("衰变Gamma源强(MeV/cm^3*s)", x.ToArray(), declineAct.ToArray()));

            // If the section is missing, the three curves are still added, each with empty x and y
            // arrays.
            ControlDll.CustomChart.CustomChart chart = new ControlDll.CustomChart.CustomChart_StepLine(chartText, "能量(Mev)", "源强", lineInfoList, true)
            {
                Name = chartText
            };

            return chart;
        }

        /// <summary>
        /// Same parsing as CreateChart3, applied to the "IRG group" spectrum; matching is
        /// case-sensitive, so it does not pick up the "IRG Group T1/2&gt;24MIN" heading of
        /// CreateChart7.
        /// </summary>
        public static ControlDll.CustomChart.CustomChart CreateChart4(string source)
        {
            string chartText = "惰性气体核素的Gamma源强谱";

            List<double> x = new List<double>();
            List<double> enterAct = new List<double>();
            List<double> storageAct = new List<double>();
            List<double> declineAct = new List<double>();

            // title takes exactly the one line that follows the heading line, so that line must be
            // the interval header for the x values to parse.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Spectrum of activity gamma\-equivalent for IRG group[\s\S]*?\r\n(?<title>.*\r\n)(?<value>(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                var value = m.Groups["value"].Value;
                var tt = m.Groups["title"].Value;
                var tt0 = System.Text.RegularExpressions.Regex.Split(tt, @"\s{2,}");
                for (int j = 1; j < tt0.Length - 1; j++)
                {
                    var t = tt0[j];
                    var t0 = System.Text.RegularExpressions.Regex.Split(t, @"\~");
                    x.Add(double.Parse(t0[0]));
                }

                using (System.IO.TextReader tr = new System.IO.StringReader(value))
                {
                    string line = tr.ReadLine();
                    var index = 1;

                    while (line != null)
                    {
                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        var strs = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        if (strs.Length == 7)
                        {
                            for (int j = 1; j < strs.Length; j++)
                            {
                                switch (index)
                                {
                                    case 2:
                                        enterAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 4:
                                        storageAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 6:
                                        declineAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                }
                            }
                            index++;
                        }
                        line = tr.ReadLine();
                    }

                    ConvertToLogarithmZero(ref enterAct);
                    ConvertToLogarithmZero(ref storageAct);
                    ConvertToLogarithmZero(ref declineAct);
                }
            }

            List<ControlDll.CustomChart.CustomLineInfo> lineInfoList = new List<ControlDll.CustomChart.CustomLineInfo>();
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("入口Gamma源强(MeV/cm^3*s)", x.ToArray(), enterAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("积累Gamma源强(MeV/s)", x.ToArray(), storageAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("衰变Gamma源强(MeV/cm^3*s)", x.ToArray(), declineAct.ToArray()));

            ControlDll.CustomChart.CustomChart chart = new ControlDll.CustomChart.CustomChart_StepLine(chartText, "能量(Mev)", "源强", lineInfoList, true)
            {
                Name = chartText
            };

            return chart;
        }

        public static ControlDll.CustomChart.CustomChart CreateChart5(string source)
        {
            string chartText = "碘溴类核素的Gamma源强谱";

            List<double> x = new List<double>();
            List<double> enterAct = new List<double>();
            List<double> storageAct = new List<double>();
            List<double> declineAct = new List<double>();

            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Spectrum of activity gamma\-equivalent for Iodine Bromine group[\s\S]*?\r\n(?<title>.*\r\n)(?<value>(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                var value = m.Groups["value"].Value;
                var tt = m.Groups["title"].Value;
                var tt0 = System.Text.RegularExpressions.Regex.Split(tt, @"\s{2,}");
                for (int j = 1; j < tt0.Length - 1; j++)
                {
                    var t = tt0[j];
                    var t0 = System.Text.RegularExpressions.Regex.Split(t, @"\~");
                    // A header part with no '~' is parsed whole, and a part that is not a number
                    // throws FormatException, so no chart is returned.
                    x.Add(double.Parse(t0[0]));
                }

                using (System.IO.TextReader tr = new System.IO.StringReader(value))
                {
                    string line = tr.ReadLine();
                    var index = 1;

                    while (line != null)
                    {
                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        var strs = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        if (strs.Length == 7)
                        {
                            for (int j = 1; j < strs.Length; j++)
                            {
                                switch (index)
                                {
                                    case 2:
                                        enterAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 4:
                                        storageAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 6:
                                        declineAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                }
                            }
                            index++;
                        }
                        line = tr.ReadLine();
                    }

                    ConvertToLogarithmZero(ref enterAct);
                    ConvertToLogarithmZero(ref storageAct);
                    ConvertToLogarithmZero(ref declineAct);
                }
            }

            List<ControlDll.CustomChart.CustomLineInfo> lineInfoList = new List<ControlDll.CustomChart.CustomLineInfo>();
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("入口Gamma源强(MeV/cm^3*s)", x.ToArray(), enterAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("积累Gamma源强(MeV/s)", x.ToArray(), storageAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("衰变Gamma源强(MeV/cm^3*s)", x.ToArray(), declineAct.ToArray()));

            ControlDll.CustomChart.CustomChart chart = new ControlDll.CustomChart.CustomChart_StepLine(chartText, "能量(Mev)", "源强", lineInfoList, true)
            {
                Name = chartText
            };

            return chart;
        }

        /// <summary>
        /// Same parsing as CreateChart3, applied to the Aerosol group spectrum.
        /// </summary>
        public static ControlDll.CustomChart.CustomChart CreateChart6(string source)
        {
            string chartText = "气溶胶类核素的Gamma源强谱";

            List<double> x = new List<double>();
            List<double> enterAct = new List<double>();
            List<double> storageAct = new List<double>();
            List<double> declineAct = new List<double>();

            // The lower-case "group" keeps this pattern from matching the "Aerosol GroupT1/2>24H"
            // heading that CreateChart8 reads.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Spectrum of activity gamma\-equivalent for Aerosol group[\s\S]*?\r\n(?<title>.*\r\n)(?<value>(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                var value = m.Groups["value"].Value;
                var tt = m.Groups["title"].Value;
                var tt0 = System.Text.RegularExpressions.Regex.Split(tt, @"\s{2,}");
                for (int j = 1; j < tt0.Length - 1; j++)
                {
                    var t = tt0[j];
                    var t0 = System.Text.RegularExpressions.Regex.Split(t, @"\~");
                    x.Add(double.Parse(t0[0]));
                }

                using (System.IO.TextReader tr = new System.IO.StringReader(value))
                {
                    string line = tr.ReadLine();
                    var index = 1;

                    while (line != null)
                    {
                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        var strs = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        if (strs.Length == 7)
                        {
                            for (int j = 1; j < strs.Length; j++)
                            {
                                switch (index)
                                {
                                    case 2:
                                        enterAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 4:
                                        storageAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 6:
                                        declineAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                }
                            }
                            index++;
                        }
                        line = tr.ReadLine();
                    }

                    ConvertToLogarithmZero(ref enterAct);
                    ConvertToLogarithmZero(ref storageAct);
                    ConvertToLogarithmZero(ref declineAct);
                }
            }

            List<ControlDll.CustomChart.CustomLineInfo> lineInfoList = new List<ControlDll.CustomChart.CustomLineInfo>();
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("入口Gamma源强(MeV/cm^3*s)", x.ToArray(), enterAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("积累Gamma源强(MeV/s)", x.ToArray(), storageAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("衰变Gamma源强(MeV/cm^3*s)", x.ToArray(), declineAct.ToArray()));

            ControlDll.CustomChart.CustomChart chart = new ControlDll.CustomChart.CustomChart_StepLine(chartText, "能量(Mev)", "源强", lineInfoList, true)
            {
                Name = chartText
            };

            return chart;
        }

        /// <summary>
        /// Same parsing as CreateChart3, applied to the IRG Group T1/2&gt;24MIN spectrum; the
        /// heading is kept as plain text rather than being written into the pattern.
        /// </summary>
        public static ControlDll.CustomChart.CustomChart CreateChart7(string source)
        {
            string chartText = "半衰期大于24min的惰性气体核素的Gamma源强谱";

            string[] patterns = { "# Spectrum of activity gamma-equivalent for IRG Group T1/2>24MIN" };

            List<double> x = new List<double>();
            List<double> enterAct = new List<double>();
            List<double> storageAct = new List<double>();
            List<double> declineAct = new List<double>();

            // The output of StringTool.FormatRegexString is joined in front of the same suffix
            // that CreateChart3 uses; if the joined pattern finds no heading, the three curves
            // stay empty.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, StringTool.FormatRegexString(patterns[0]) + @"[\s\S]*?\r\n(?<title>.*\r\n)(?<value>(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                var value = m.Groups["value"].Value;
                var tt = m.Groups["title"].Value;
                var tt0 = System.Text.RegularExpressions.Regex.Split(tt, @"\s{2,}");
                for (int j = 1; j < tt0.Length - 1; j++)
                {
                    var t = tt0[j];
                    var t0 = System.Text.RegularExpressions.Regex.Split(t, @"\~");
                    x.Add(double.Parse(t0[0]));
                }

                using (System.IO.TextReader tr = new System.IO.StringReader(value))
                {
                    string line = tr.ReadLine();
                    var index = 1;

                    while (line != null)
                    {
                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        var strs = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        if (strs.Length == 7)
                        {
                            for (int j = 1; j < strs.Length; j++)
                            {
                                switch (index)
                                {
                                    case 2:
                                        enterAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 4:
                                        storageAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 6:
                                        declineAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                }
                            }
                            index++;
                        }
                        line = tr.ReadLine();
                    }

                    ConvertToLogarithmZero(ref enterAct);
                    ConvertToLogarithmZero(ref storageAct);
                    ConvertToLogarithmZero(ref declineAct);
                }
            }

            List<ControlDll.CustomChart.CustomLineInfo> lineInfoList = new List<ControlDll.CustomChart.CustomLineInfo>();
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("入口Gamma源强(MeV/cm^3*s)", x.ToArray(), enterAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("积累Gamma源强(MeV/s)", x.ToArray(), storageAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("衰变Gamma源强(MeV/cm^3*s)", x.ToArray(), declineAct.ToArray()));

            ControlDll.CustomChart.CustomChart chart = new ControlDll.CustomChart.CustomChart_StepLine(chartText, "能量(Mev)", "源强", lineInfoList, true);
            // Setting Name after construction has the same effect as the object initializer that
            // the other builders use.
            chart.Name = chartText;

            return chart;
        }
        /// <summary>
        /// Same parsing as CreateChart3, applied to the Aerosol GroupT1/2&gt;24H spectrum, with the
        /// heading held as plain text as in CreateChart7.
        /// </summary>
        public static ControlDll.CustomChart.CustomChart CreateChart8(string source)
        {
            string chartText = "半衰期大于24h的气溶胶核素的Gamma源强谱";
            string[] patterns = { "# Spectrum of activity gamma-equivalent for Aerosol GroupT1/2>24H" };

            List<double> x = new List<double>();
            List<double> enterAct = new List<double>();
            List<double> storageAct = new List<double>();
            List<double> declineAct = new List<double>();

            // Only patterns[0] is used; the heading has no space between "Group" and "T1/2", and
            // the report must write it the same way for the curves to be filled.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, StringTool.FormatRegexString(patterns[0]) + @"[\s\S]*?\r\n(?<title>.*\r\n)(?<value>(\s?([\S]+(\s+[\d\.Ee\+\-]+){6})\r\n)+)");
            if (m.Success)
            {
                var value = m.Groups["value"].Value;
                var tt = m.Groups["title"].Value;
                var tt0 = System.Text.RegularExpressions.Regex.Split(tt, @"\s{2,}");
                for (int j = 1; j < tt0.Length - 1; j++)
                {
                    var t = tt0[j];
                    var t0 = System.Text.RegularExpressions.Regex.Split(t, @"\~");
                    x.Add(double.Parse(t0[0]));
                }

                using (System.IO.TextReader tr = new System.IO.StringReader(value))
                {
                    string line = tr.ReadLine();
                    var index = 1;

                    while (line != null)
                    {
                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }
                        var strs = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        if (strs.Length == 7)
                        {
                            for (int j = 1; j < strs.Length; j++)
                            {
                                switch (index)
                                {
                                    case 2:
                                        enterAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 4:
                                        storageAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                    case 6:
                                        declineAct.Add(double.Parse(strs[j].Trim()));
                                        break;
                                }
                            }
                            index++;
                        }
                        line = tr.ReadLine();
                    }

                    ConvertToLogarithmZero(ref enterAct);
                    ConvertToLogarithmZero(ref storageAct);
                    ConvertToLogarithmZero(ref declineAct);
                }
            }

            List<ControlDll.CustomChart.CustomLineInfo> lineInfoList = new List<ControlDll.CustomChart.CustomLineInfo>();
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("入口Gamma源强(MeV/cm^3*s)", x.ToArray(), enterAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("积累Gamma源强(MeV/s)", x.ToArray(), storageAct.ToArray()));
            lineInfoList.Add(new ControlDll.CustomChart.CustomLineInfo("衰变Gamma源强(MeV/cm^3*s)", x.ToArray(), declineAct.ToArray()));

            ControlDll.CustomChart.CustomChart chart = new ControlDll.CustomChart.CustomChart_StepLine(chartText, "能量(Mev)", "源强", lineInfoList, true)
            {
                Name = chartText
            };

            return chart;
        }

        /// <summary>
        /// Column chart of the gamma-equivalent activity per nuclide group, read in the same way as
        /// CreateChart2 from the section that CreateTable9 shows.
        /// </summary>
        public static ControlDll.CustomChart.CustomChart CreateChart9(string source)
        {
            string chartText = "各类核素的Gamma源强";

            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(source, @"\# Activity Gamma\-equivalent for nuclide groups[\s\S]*?\r\n.*\r\n(?<value>(\s?([\w\-\/\>\(\)\,]+(\s+[\d\.Ee\+\-]+){3})\r\n)+)");

            List<ControlDll.CustomChart.SeriesInfo> seriesInfoList = new List<ControlDll.CustomChart.SeriesInfo>();

            if (m.Success)
            {
                string text = m.Groups["value"].Value;

                using (System.IO.TextReader tr = new System.IO.StringReader(text))
                {
                    string line = tr.ReadLine();
                    // Parsing does not fail on a seventh four-field line here; the value arrays
                    // simply grow longer than these six labels.
                    string[] xValues = { "惰性气体", "碘，溴", "气溶胶", "惰性气体(T1/2>10Min)", "气溶胶(T1/2>24H)", "总和" };
                    List<double> yValues_inAct = new List<double>();
                    List<double> yValues_bq = new List<double>();
                    List<double> yValues_de = new List<double>();
                    while (line != null)
                    {
                        if (string.IsNullOrEmpty(line.Trim()))
                        {
                            line = tr.ReadLine();
                            continue;
                        }

                        string[] items = System.Text.RegularExpressions.Regex.Split(line.Trim(), @"\s+");
                        if (items.Length == 4)
                        {
                            yValues_inAct.Add(double.Parse(items[1].Trim()));
                            yValues_bq.Add(double.Parse(items[2].Trim()));
                            yValues_de.Add(double.Parse(items[3].Trim()));
                        }

                        line = tr.ReadLine();
                    }

                    ConvertToLogarithmZero(ref yValues_inAct);
                    ConvertToLogarithmZero(ref yValues_bq);
                    ConvertToLogarithmZero(ref yValues_de);

                    // The series follow the file's number columns in order: entrance, accumulated,
                    // decay.
                    seriesInfoList.Add(new ControlDll.CustomChart.SeriesInfo("入口Gamma源强(MeV/cm^3*s)", xValues, yValues_inAct.ToArray()));
                    seriesInfoList.Add(new ControlDll.CustomChart.SeriesInfo("积累Gamma源强(MeV/s)", xValues, yValues_bq.ToArray()));
                    seriesInfoList.Add(new ControlDll.CustomChart.SeriesInfo("衰变Gamma源强(MeV/cm^3*s)", xValues, yValues_de.ToArray()));
                }
            }

            // With no match the list stays empty and the chart is built with no series; its Name
            // matches the Name of CreateTable9's table.
            ControlDll.CustomChart.CustomChart chart = new ControlDll.CustomChart.CustomChart_Column(chartText, seriesInfoList, "Gamma源强", false)
            {
                Name = chartText
            };

            return chart;
        }
        #endregion
    }
}
