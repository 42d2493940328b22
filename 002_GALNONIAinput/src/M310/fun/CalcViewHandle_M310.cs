/*
 * Turns a plain-text report held in one string into data grids and chart series. Each grid method
 * finds one numbered block by its "TABLE n" heading and the rules of dashes and equal signs around
 * its rows. It splits each row on whitespace and copies the cells, as text, into a DataTable
 * wrapped in a CustomDataGridView. Each chart method reads the same block with the same pattern
 * but parses chosen columns as doubles into label and value lists passed to SeriesInfo. All
 * methods are static and share no state, so they can be called in any order. The _Gas and _Liq
 * groups differ in rule widths (110 or 118 against 90 or 97) and in column counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using System.Data;
using ControlDll.CustomDataGridView;
using ControlDll.CustomChart;

namespace GALNONIA.input.M310.fun
{
    /// <summary>
    /// Stateless helper: every member is a static method taking the whole report text, so one
    /// report string can feed all grid and chart methods independently.
    /// </summary>
    public class CalcViewHandle_M310
    {
        /// <summary>
        /// Builds the grid for the first 110-wide block; on a missing block it still returns a grid
        /// with the five headers and no rows.
        /// </summary>
        public static CustomDataGridView CreateTable1_Gas(string source)
        {
            // The comma list becomes the column set, so its item count (five) must match the
            // highest row index written below (dataRow[4]).
            string dgvStringColhds = "核素,空气压缩机泄漏(GBq/t),贮存箱排气排放(GBq/t),贮存箱泄漏(GBq/t),总活度(GBq/t)";
            string tableName = "废气处理系统排放的气体放射性活度";
            // Columns are added without a type, so every cell holds the token text as printed (for
            // example "1.23E-01"), and no number is parsed here.
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 1
            string[] strColhds1 = Regex.Split(dgvStringColhds.Trim(), ",");
            // Column order follows the header list, and the index writes below rely on that order.
            for (int i = 0; i < strColhds1.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds1[i].Trim()));
            }
            // Lazily skips from "TABLE" plus one whitespace and "1" to the first run of 110 dashes
            // ending in CRLF, then captures up to the first run of 110 equal signs. Text using
            // bare LF line ends will not match, and the grid stays empty.
            Match matchTable1 = Regex.Match(source, @"TABLE\s1[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}");
            // On failure no row is added, but the grid is still built and returned below, so
            // callers never receive null.
            if (matchTable1.Success)
            {
                string destTable1 = matchTable1.Groups["value"].Value;
                // Reading the captured block through StringReader yields one row per line without
                // splitting by hand.
                using (TextReader tableReader = new StringReader(destTable1))
                {
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        // Blank or whitespace-only lines inside the block are skipped without
                        // adding a row.
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        // The row is created against this table's schema but only joins the table
                        // at Rows.Add further down.
                        DataRow dataRow = dgvContent.NewRow();
                        // Trimming first keeps Regex.Split from making an empty leading token,
                        // which would shift every index by one. For example "  3  AB  CD  1  2  3
                        // 4" becomes seven tokens: "3","AB","CD","1","2","3","4".
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Seven tokens means a leading token, a name in two words and four values.
                        // The leading token is dropped, and the two name words are rejoined with a
                        // space, so the example above stores "AB CD" in the first column.
                        if (dtLine.Length == 7)
                        {
                            dataRow[0] = dtLine[1].Trim() + " " + dtLine[2].Trim();
                            dataRow[1] = dtLine[3].Trim();
                            dataRow[2] = dtLine[4].Trim();
                            dataRow[3] = dtLine[5].Trim();
                            dataRow[4] = dtLine[6].Trim();
                        }
                        // Six tokens means a one-word name, so every value index is one lower than
                        // in the seven-token case.
                        if (dtLine.Length == 6)
                        {
                            dataRow[0] = dtLine[1].Trim();
                            dataRow[1] = dtLine[2].Trim();
                            dataRow[2] = dtLine[3].Trim();
                            dataRow[3] = dtLine[4].Trim();
                            dataRow[4] = dtLine[5].Trim();
                        }
                        // A line with any other token count still adds a row here, with every cell
                        // left DBNull.
                        dgvContent.Rows.Add(dataRow);
                        tableLine = tableReader.ReadLine();
                    }
                }
            }
            // The grid takes the DataTable and the same Chinese table name as its Name.
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }

        /// <summary>
        /// Same procedure as CreateTable1_Gas for the second 110-wide block, which has four
        /// columns: a name and three values.
        /// </summary>
        public static CustomDataGridView CreateTable2_Gas(string source)
        {
            string dgvStringColhds = "核素,冷停堆大扫气(GBq/t),正常运行小扫气(GBq/t),总活度(GBq/t)";
            string tableName = "反应堆厂房通风系统排放的气体放射性活度";
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 2
            string[] strColhds2 = Regex.Split(dgvStringColhds.Trim(), ",");
            for (int i = 0; i < strColhds2.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds2[i].Trim()));
            }
            // The pattern differs from table 1 only in the digit after TABLE, and it must stay
            // equal to the one in CreateTable2Chart_Gas so the grid and chart show the same rows.
            Match matchTable2 = Regex.Match(source, @"TABLE\s2[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}");
            if (matchTable2.Success)
            {
                string destTable2 = matchTable2.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable2))
                {
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        DataRow dataRow = dgvContent.NewRow();
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Six tokens: leading token, two-word name, three values written to
                        // columns 1 to 3.
                        if (dtLine.Length == 6)
                        {
                            dataRow[0] = dtLine[1].Trim() + " " + dtLine[2].Trim();
                            dataRow[1] = dtLine[3].Trim();
                            dataRow[2] = dtLine[4].Trim();
                            dataRow[3] = dtLine[5].Trim();
                        }
                        // Five tokens: one-word name, with each value index shifted down by one.
                        if (dtLine.Length == 5)
                        {
                            dataRow[0] = dtLine[1].Trim();
                            dataRow[1] = dtLine[2].Trim();
                            dataRow[2] = dtLine[3].Trim();
                            dataRow[3] = dtLine[4].Trim();
                        }
                        // Lines with neither five nor six tokens give an all-DBNull row.
                        dgvContent.Rows.Add(dataRow);
                        tableLine = tableReader.ReadLine();
                    }
                }
            }

            // Returned even when the block was not found, with headers only.
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }

        /// <summary>
        /// Same procedure for the third 110-wide block, again with a name and three value columns.
        /// </summary>
        public static CustomDataGridView CreateTable3_Gas(string source)
        {
            string dgvStringColhds = "核素,冷泄漏(GBq/t),热泄漏(GBq/t),总活度(GBq/t)";
            string tableName = "核辅助厂房通风系统排放的气态放射性活度";
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 3
            string[] strColhds3 = Regex.Split(dgvStringColhds.Trim(), ",");
            for (int i = 0; i < strColhds3.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds3[i].Trim()));
            }
            // Kept equal to the pattern in CreateTable3Chart_Gas so both read the same lines.
            Match matchTable3 = Regex.Match(source, @"TABLE\s3[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}");
            if (matchTable3.Success)
            {
                string destTable3 = matchTable3.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable3))
                {
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        DataRow dataRow = dgvContent.NewRow();
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Six tokens: two-word name rejoined with a space, then three values.
                        if (dtLine.Length == 6)
                        {
                            dataRow[0] = dtLine[1].Trim() + " " + dtLine[2].Trim();
                            dataRow[1] = dtLine[3].Trim();
                            dataRow[2] = dtLine[4].Trim();
                            dataRow[3] = dtLine[5].Trim();
                        }
                        // Five tokens: single-word name at index 1.
                        if (dtLine.Length == 5)
                        {
                            dataRow[0] = dtLine[1].Trim();
                            dataRow[1] = dtLine[2].Trim();
                            dataRow[2] = dtLine[3].Trim();
                            dataRow[3] = dtLine[4].Trim();
                        }
                        // Unmatched token counts still add an empty row.
                        dgvContent.Rows.Add(dataRow);
                        tableLine = tableReader.ReadLine();
                    }
                }
            }
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }

        /// <summary>
        /// Same procedure for the fourth 110-wide block, which has only two columns: name and one
        /// value.
        /// </summary>
        public static CustomDataGridView CreateTable4_Gas(string source)
        {
            string dgvStringColhds = "核素,冷凝抽气泵泄漏的活度(GBq/t)";
            string tableName = "二回路系统排放的气态放射性活度";
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 4
            string[] strColhds4 = Regex.Split(dgvStringColhds.Trim(), ",");
            for (int i = 0; i < strColhds4.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds4[i].Trim()));
            }
            // Kept equal to the pattern in CreateTable4Chart_Gas.
            Match matchTable4 = Regex.Match(source, @"TABLE\s4[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}");
            if (matchTable4.Success)
            {
                string destTable4 = matchTable4.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable4))
                {
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        DataRow dataRow = dgvContent.NewRow();
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Four tokens: leading token, two name words, then the single value at
                        // index 3.
                        if (dtLine.Length == 4)
                        {
                            dataRow[0] = dtLine[1].Trim() + " " + dtLine[2].Trim();
                            dataRow[1] = dtLine[3].Trim();
                        }
                        // Three tokens: leading token, one-word name, value at index 2.
                        if (dtLine.Length == 3)
                        {
                            dataRow[0] = dtLine[1].Trim();
                            dataRow[1] = dtLine[2].Trim();
                        }
                        // Lines of other lengths add an empty two-cell row.
                        dgvContent.Rows.Add(dataRow);
                        tableLine = tableReader.ReadLine();
                    }
                }
            }

            // The grid is built whether or not any line matched.
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }

        /// <summary>
        /// Builds the eleven-column grid from the fifth block, whose rules are 118 wide and whose
        /// body is cut by inner dashed rules into per-name rows and one-line summaries.
        /// </summary>
        public static CustomDataGridView CreateTable5_Gas(string source)
        {
            // Eleven headers: a name, then five pairs of an activity column and a ratio column, so
            // summary lines must yield eleven cells as well.
            string dgvStringColhds = "核素,废气处理系统活度(GBq/t),废气处理系统比例(%),反应堆厂房系统活度(GBq/t),反应堆厂房系统比例(%),核辅助厂房系统活度(GBq/t),核辅助厂房系统比例(%),二回路系统活度(GBq/t),二回路系统比例(%),总活度活度(GBq/t),总活度比例(%)";
            string tableName = "不同系统各核素的排放量及比例";
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 5
            string[] strColhds5 = Regex.Split(dgvStringColhds.Trim(), ",");
            for (int i = 0; i < strColhds5.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds5[i].Trim()));
            }
            // The block opens with 118 dashes plus CRLF and ends at 118 equal signs; inner rules
            // of 118 dashes stay inside the capture and are handled by the split below.
            Match matchTable5 = Regex.Match(source, @"TABLE\s5[\s\S]*?\-{118}\r\n(?<value>[\s\S]*?)\={118}");
            if (matchTable5.Success)
            {
                string destTable5 = matchTable5.Groups["value"].Value;

                // Each split point is one whitespace character followed by 118 dashes. Text before
                // the first inner rule is segment 0, and so on. The text after a rule, starting
                // with its line end, begins the next segment.
                string[] destTableArray = Regex.Split(destTable5, @"\s\-{118}");
                // Segments are visited in ascending order, so the grid lists segment 0 rows, the
                // "NOBLE GAS" summary, segment 2 rows, then the "TOTAL IODINE" summary. Segments
                // beyond index 3 are ignored.
                for (int i = 0; i < destTableArray.Length; i++)
                {
                    // Segments 0 and 2 hold one row per line, parsed like the other tables but
                    // with ten value columns.
                    if (i == 0 || i == 2)
                    {
                        using (TextReader tableReader = new StringReader(destTableArray[i]))
                        {
                            string tableLine = tableReader.ReadLine();
                            while (tableLine != null)
                            {
                                if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                                DataRow dataRow = dgvContent.NewRow();
                                string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                                // Thirteen tokens: leading token, two name words, then ten values
                                // copied in order to columns 1 to 10.
                                if (dtLine.Length == 13)
                                {
                                    dataRow[0] = dtLine[1].Trim() + " " + dtLine[2].Trim();
                                    dataRow[1] = dtLine[3].Trim();
                                    dataRow[2] = dtLine[4].Trim();
                                    dataRow[3] = dtLine[5].Trim();
                                    dataRow[4] = dtLine[6].Trim();
                                    dataRow[5] = dtLine[7].Trim();
                                    dataRow[6] = dtLine[8].Trim();
                                    dataRow[7] = dtLine[9].Trim();
                                    dataRow[8] = dtLine[10].Trim();
                                    dataRow[9] = dtLine[11].Trim();
                                    dataRow[10] = dtLine[12].Trim();
                                }
                                // Twelve tokens: one-word name, and each value index is one lower.
                                if (dtLine.Length == 12)
                                {
                                    dataRow[0] = dtLine[1].Trim();
                                    dataRow[1] = dtLine[2].Trim();
                                    dataRow[2] = dtLine[3].Trim();
                                    dataRow[3] = dtLine[4].Trim();
                                    dataRow[4] = dtLine[5].Trim();
                                    dataRow[5] = dtLine[6].Trim();
                                    dataRow[6] = dtLine[7].Trim();
                                    dataRow[7] = dtLine[8].Trim();
                                    dataRow[8] = dtLine[9].Trim();
                                    dataRow[9] = dtLine[10].Trim();
                                    dataRow[10] = dtLine[11].Trim();
                                }
                                // As elsewhere, a line with another token count adds an all-DBNull
                                // row.
                                dgvContent.Rows.Add(dataRow);
                                tableLine = tableReader.ReadLine();

                            }
                        }
                    }
                    // Segment 1 adds only one row: the first line whose trimmed text starts with
                    // "NOBLE GAS". Other lines there, including blanks, are passed over.
                    if (i == 1)
                        using (TextReader tableReader = new StringReader(destTableArray[i]))
                        {
                            string tableLine = tableReader.ReadLine();
                            while (tableLine != null)
                            {
                                if (tableLine.Trim().StartsWith("NOBLE GAS"))
                                {
                                    DataRow dataRow = dgvContent.NewRow();
                                    // The label itself takes two tokens, "NOBLE" and "GAS", which
                                    // are rejoined for column 0. Tokens 2 to 11 then fill columns
                                    // 1 to 10, so the line needs at least twelve tokens or
                                    // indexing throws IndexOutOfRangeException.
                                    string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                                    dataRow[0] = dtLine[0].Trim() + " " + dtLine[1].Trim();
                                    dataRow[1] = dtLine[2].Trim();
                                    dataRow[2] = dtLine[3].Trim();
                                    dataRow[3] = dtLine[4].Trim();
                                    dataRow[4] = dtLine[5].Trim();
                                    dataRow[5] = dtLine[6].Trim();
                                    dataRow[6] = dtLine[7].Trim();
                                    dataRow[7] = dtLine[8].Trim();
                                    dataRow[8] = dtLine[9].Trim();
                                    dataRow[9] = dtLine[10].Trim();
                                    dataRow[10] = dtLine[11].Trim();
                                    dgvContent.Rows.Add(dataRow);
                                    // Stops after the first match, so a second "NOBLE GAS" line in
                                    // the segment is never read.
                                    break;
                                }
                                tableLine = tableReader.ReadLine();
                            }
                        }
                    // Segment 3 is handled like segment 1 but looks for a line starting with
                    // "TOTAL IODINE", again taking two label tokens and ten values.
                    if (i == 3)
                        using (TextReader tableReader = new StringReader(destTableArray[i]))
                        {
                            string tableLine = tableReader.ReadLine();
                            while (tableLine != null)
                            {
                                // StartsWith uses the trimmed line, so leading indentation before
                                // the label does not matter.
                                if (tableLine.Trim().StartsWith("TOTAL IODINE"))
                                {
                                    DataRow dataRow = dgvContent.NewRow();
                                    string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                                    dataRow[0] = dtLine[0].Trim() + " " + dtLine[1].Trim();
                                    dataRow[1] = dtLine[2].Trim();
                                    dataRow[2] = dtLine[3].Trim();
                                    dataRow[3] = dtLine[4].Trim();
                                    dataRow[4] = dtLine[5].Trim();
                                    dataRow[5] = dtLine[6].Trim();
                                    dataRow[6] = dtLine[7].Trim();
                                    dataRow[7] = dtLine[8].Trim();
                                    dataRow[8] = dtLine[9].Trim();
                                    dataRow[9] = dtLine[10].Trim();
                                    dataRow[10] = dtLine[11].Trim();
                                    dgvContent.Rows.Add(dataRow);
                                    // Only the first matching summary line is used.
                                    break;
                                }
                                tableLine = tableReader.ReadLine();
                            }
                        }
                }
            }


            // If the block or a segment is missing, the grid keeps whatever rows were added before
            // that point.
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }

        /// <summary>
        /// Builds the four-column grid from the sixth 110-wide block, whose lines have no leading
        /// token before the name.
        /// </summary>
        public static CustomDataGridView CreateTable6_Gas(string source)
        {
            string dgvStringColhds = "核素,平均排放量（GBq）,限值（GBq）,比例（%）";
            string tableName = "计算值与限值的比值";
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 6
            string[] strColhds6 = Regex.Split(dgvStringColhds.Trim(), ",");
            for (int i = 0; i < strColhds6.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds6[i].Trim()));
            }
            // Kept equal to the pattern used to find table 6 elsewhere; the equal-sign rule ends
            // the capture.
            Match matchTable6 = Regex.Match(source, @"TABLE\s6[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}");
            if (matchTable6.Success)
            {
                string destTable6 = matchTable6.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable6))
                {
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        DataRow dataRow = dgvContent.NewRow();
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Five tokens: the name is tokens 0 and 1 joined by a space, then three
                        // values. For example "AB CD 1 2 3" stores "AB CD","1","2","3".
                        if (dtLine.Length == 5)
                        {
                            dataRow[0] = dtLine[0].Trim() + " " + dtLine[1].Trim();
                            dataRow[1] = dtLine[2].Trim();
                            dataRow[2] = dtLine[3].Trim();
                            dataRow[3] = dtLine[4].Trim();
                        }
                        // Four tokens: one-word name at index 0 and the values at 1 to 3.
                        if (dtLine.Length == 4)
                        {
                            dataRow[0] = dtLine[0].Trim();
                            dataRow[1] = dtLine[1].Trim();
                            dataRow[2] = dtLine[2].Trim();
                            dataRow[3] = dtLine[3].Trim();
                        }
                        // Other token counts still add an empty row.
                        dgvContent.Rows.Add(dataRow);
                        tableLine = tableReader.ReadLine();
                    }
                }
            }

            // The grid is returned whether or not the block matched.
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }

        /// <summary>
        /// Builds a two-column grid from the seventh 110-wide block, with the name starting at
        /// token 0 as in table 6.
        /// </summary>
        public static CustomDataGridView CreateTable7_Gas(string source)
        {
            string dgvStringColhds = "核素,平均排放量（GBq）";
            string tableName = "气溶胶的排放量（GBq）";
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 7
            string[] strColhds7 = Regex.Split(dgvStringColhds.Trim(), ",");
            for (int i = 0; i < strColhds7.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds7[i].Trim()));
            }
            // Same rule widths as tables 1 to 4, keyed on "TABLE" plus whitespace plus "7".
            Match matchTable7 = Regex.Match(source, @"TABLE\s7[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}");
            if (matchTable7.Success)
            {
                string destTable7 = matchTable7.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable7))
                {
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        DataRow dataRow = dgvContent.NewRow();
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Three tokens: two-word name joined with a space, then one value.
                        if (dtLine.Length == 3)
                        {
                            dataRow[0] = dtLine[0].Trim() + " " + dtLine[1].Trim();
                            dataRow[1] = dtLine[2].Trim();
                        }
                        // Two tokens: one-word name and value.
                        if (dtLine.Length == 2)
                        {
                            dataRow[0] = dtLine[0].Trim();
                            dataRow[1] = dtLine[1].Trim();
                        }
                        // Lines of any other length add an empty row.
                        dgvContent.Rows.Add(dataRow);
                        tableLine = tableReader.ReadLine();
                    }
                }
            }

            // The grid holds the rows read, or only headers if the block was absent.
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }

        /// <summary>
        /// Reads the same block as CreateTable1_Gas and sorts each row into one of two series by
        /// its leading number, taking the row's last column as the value.
        /// </summary>
        public static void CreateTable1Chart_Gas(string source, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2)
        {
            // The outs stay null if the block is not found, so callers must check for null before
            // use.
            dataPoints1 = null;
            dataPoints2 = null;
            Match matchTable1 = Regex.Match(source, @"TABLE\s1[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}");
            if (matchTable1.Success)
            {
                string destTable1 = matchTable1.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable1))
                {
                    // Labels and values are kept as parallel lists. Each Add pair below keeps them
                    // the same length, so index i in one matches index i in the other.
                    List<string> labels1 = new List<string>();
                    List<double> values1 = new List<double>();
                    List<string> labels2 = new List<string>();
                    List<double> values2 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        // Same trim-then-split as the grid method, so token positions match the
                        // grid's: token 0 is the leading number and the last token is the row
                        // total.
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        if (dtLine.Length == 7)
                        {
                            // double.Parse reads token 0 with the current culture and throws
                            // FormatException on non-numeric text. A leading value strictly above
                            // 5 goes to the first series. For example "6" goes to series 1, while
                            // "5" and "1" go to series 2.
                            if (double.Parse(dtLine[0]) > 5d)
                            {
                                labels1.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                                // Token 6 is the last of seven, the column shown under the total
                                // header in the grid.
                                values1.Add(double.Parse(dtLine[6].Trim()));
                            }
                            else
                            {
                                labels2.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                                values2.Add(double.Parse(dtLine[6].Trim()));
                            }
                        }
                        // Six-token rows have a one-word name, so the total is token 5.
                        if (dtLine.Length == 6)
                        {
                            // The split point is the same 5 as for seven-token rows.
                            if (double.Parse(dtLine[0]) > 5d)
                            {
                                labels1.Add(dtLine[1].Trim());
                                values1.Add(double.Parse(dtLine[5].Trim()));
                            }
                            else
                            {
                                labels2.Add(dtLine[1].Trim());
                                values2.Add(double.Parse(dtLine[5].Trim()));
                            }
                        }
                        // Lines of other token counts are skipped here without adding a point,
                        // unlike the grid, which adds an empty row.
                        tableLine = tableReader.ReadLine();
                    }
                    // Both series are built after the loop, so either may have zero points while
                    // still being non-null once the block matched.
                    dataPoints1 = new SeriesInfo("惰性气体总活度(GBq/t)", labels1.ToArray(), values1.ToArray());
                    dataPoints2 = new SeriesInfo("碘总活度(GBq/t)", labels2.ToArray(), values2.ToArray());

                }
            }
        }

        /// <summary>
        /// Reads the same block as CreateTable2_Gas and splits rows into two series with the same
        /// leading-number threshold of 5.
        /// </summary>
        public static void CreateTable2Chart_Gas(string source, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2)
        {
            dataPoints1 = null;
            dataPoints2 = null;
            // Must stay equal to the pattern in CreateTable2_Gas so the chart and grid cover the
            // same lines.
            Match matchTable2 = Regex.Match(source, @"TABLE\s2[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}");
            if (matchTable2.Success)
            {
                string destTable2 = matchTable2.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable2))
                {
                    List<string> labels1 = new List<string>();
                    List<double> values1 = new List<double>();
                    List<string> labels2 = new List<string>();
                    List<double> values2 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Six tokens: two-word label, total in token 5.
                        if (dtLine.Length == 6)
                        {
                            // Leading value above 5 selects the first series, otherwise the
                            // second; a non-numeric token 0 throws.
                            if (double.Parse(dtLine[0]) > 5d)
                            {
                                labels1.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                                values1.Add(double.Parse(dtLine[5].Trim()));
                            }
                            else
                            {
                                labels2.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                                values2.Add(double.Parse(dtLine[5].Trim()));
                            }
                        }
                        // Five tokens: one-word label, total in token 4.
                        if (dtLine.Length == 5)
                        {
                            if (double.Parse(dtLine[0]) > 5d)
                            {
                                labels1.Add(dtLine[1].Trim());
                                values1.Add(double.Parse(dtLine[4].Trim()));
                            }
                            else
                            {
                                labels2.Add(dtLine[1].Trim());
                                values2.Add(double.Parse(dtLine[4].Trim()));
                            }
                        }
                        tableLine = tableReader.ReadLine();
                    }
                    // Series are created even if empty, using the same two titles as the table 1
                    // chart.
                    dataPoints1 = new SeriesInfo("惰性气体总活度(GBq/t)", labels1.ToArray(), values1.ToArray());
                    dataPoints2 = new SeriesInfo("碘总活度(GBq/t)", labels2.ToArray(), values2.ToArray());
                }
            }
        }

        /// <summary>
        /// Reads the same block as CreateTable3_Gas; the token layout matches table 2, so the same
        /// indexes apply.
        /// </summary>
        public static void CreateTable3Chart_Gas(string source, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2)
        {
            dataPoints1 = null;
            dataPoints2 = null;
            // Shares its pattern with CreateTable3_Gas.
            Match matchTable3 = Regex.Match(source, @"TABLE\s3[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}");
            if (matchTable3.Success)
            {
                string destTable3 = matchTable3.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable3))
                {
                    List<string> labels1 = new List<string>();
                    List<double> values1 = new List<double>();
                    List<string> labels2 = new List<string>();
                    List<double> values2 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Six tokens: label from tokens 1 and 2, value from the last token, 5.
                        if (dtLine.Length == 6)
                        {
                            if (double.Parse(dtLine[0]) > 5d)
                            {
                                labels1.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                                values1.Add(double.Parse(dtLine[5].Trim()));
                            }
                            else
                            {
                                labels2.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                                values2.Add(double.Parse(dtLine[5].Trim()));
                            }
                        }
                        // Five tokens: label token 1, value token 4.
                        if (dtLine.Length == 5)
                        {
                            if (double.Parse(dtLine[0]) > 5d)
                            {
                                labels1.Add(dtLine[1].Trim());
                                values1.Add(double.Parse(dtLine[4].Trim()));
                            }
                            else
                            {
                                labels2.Add(dtLine[1].Trim());
                                values2.Add(double.Parse(dtLine[4].Trim()));
                            }
                        }
                        tableLine = tableReader.ReadLine();
                    }
                    // Both outs become non-null only on this path, after a successful match.
                    dataPoints1 = new SeriesInfo("惰性气体总活度(GBq/t)", labels1.ToArray(), values1.ToArray());
                    dataPoints2 = new SeriesInfo("碘总活度(GBq/t)", labels2.ToArray(), values2.ToArray());
                }
            }
        }

        /// <summary>
        /// Reads the same block as CreateTable4_Gas, which has a single value column, so the value
        /// is always the token right after the name.
        /// </summary>
        public static void CreateTable4Chart_Gas(string source, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2)
        {
            dataPoints1 = null;
            dataPoints2 = null;
            // Shares its pattern with CreateTable4_Gas.
            Match matchTable4 = Regex.Match(source, @"TABLE\s4[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}");
            if (matchTable4.Success)
            {
                string destTable4 = matchTable4.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable4))
                {
                    List<string> labels1 = new List<string>();
                    List<double> values1 = new List<double>();
                    List<string> labels2 = new List<string>();
                    List<double> values2 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Four tokens: label from tokens 1 and 2, value token 3; token 0 above 5
                        // picks series 1.
                        if (dtLine.Length == 4)
                        {
                            if (double.Parse(dtLine[0]) > 5d)
                            {
                                labels1.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                                values1.Add(double.Parse(dtLine[3].Trim()));
                            }
                            else
                            {
                                labels2.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                                values2.Add(double.Parse(dtLine[3].Trim()));
                            }
                        }
                        // Three tokens: label token 1, value token 2, same threshold test.
                        if (dtLine.Length == 3)
                        {
                            if (double.Parse(dtLine[0]) > 5d)
                            {
                                labels1.Add(dtLine[1].Trim());
                                values1.Add(double.Parse(dtLine[2].Trim()));
                            }
                            else
                            {
                                labels2.Add(dtLine[1].Trim());
                                values2.Add(double.Parse(dtLine[2].Trim()));
                            }
                        }
                        tableLine = tableReader.ReadLine();
                    }
                    // Built after the loop, with possibly empty point lists.
                    dataPoints1 = new SeriesInfo("惰性气体总活度(GBq/t)", labels1.ToArray(), values1.ToArray());
                    dataPoints2 = new SeriesInfo("碘总活度(GBq/t)", labels2.ToArray(), values2.ToArray());
                }
            }
        }

        /// <summary>
        /// Reads the fifth 118-wide block and builds four series: per-name values from segments 0
        /// and 2, and per-source values from the two summary lines in segments 1 and 3.
        /// </summary>
        public static void CreateTable5Chart_Gas(string source, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2, out SeriesInfo dataPoints3, out SeriesInfo dataPoints4)
        {
            // All four outs stay null when the block is not matched.
            dataPoints1 = null;
            dataPoints2 = null;
            dataPoints3 = null;
            dataPoints4 = null;
            // Same pattern as CreateTable5_Gas, so both see the same segments.
            Match matchTable5 = Regex.Match(source, @"TABLE\s5[\s\S]*?\-{118}\r\n(?<value>[\s\S]*?)\={118}");
            if (matchTable5.Success)
            {
                string destTable5 = matchTable5.Groups["value"].Value;
                // The code below indexes segments 0 to 3 directly, so a block with fewer than
                // three inner rules throws IndexOutOfRangeException here rather than returning
                // partial series.
                string[] destTableArray = Regex.Split(destTable5, @"\s\-{118}");
                // Segment 0 feeds the first series with one point per row.
                using (TextReader tableReader = new StringReader(destTableArray[0]))
                {
                    List<string> labels1 = new List<string>();
                    List<double> values1 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Thirteen tokens: label from tokens 1 and 2; the value is token 12, the
                        // last column, which sits under the total ratio header in the grid.
                        if (dtLine.Length == 13)
                        {
                            labels1.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                            if (double.Parse(dtLine[12].Trim()) == 0d)
                                values1.Add(double.Parse(dtLine[12].Trim()));
                            else
                                values1.Add(double.Parse(dtLine[12].Trim()));
                        }
                        // Twelve tokens: one-word label, value token 11, the same last column.
                        if (dtLine.Length == 12)
                        {
                            labels1.Add(dtLine[1].Trim());
                            if (double.Parse(dtLine[11].Trim()) == 0d)
                                values1.Add(double.Parse(dtLine[11].Trim()));
                            else
                                values1.Add(double.Parse(dtLine[11].Trim()));
                        }
                        // Rows with other token counts add no point.
                        tableLine = tableReader.ReadLine();
                    }
                    // First series is created whether or not any row matched.
                    dataPoints1 = new SeriesInfo("气态排放物中惰性气体核素对放射性活度的份额", labels1.ToArray(), values1.ToArray());
                }
                // Segment 2 feeds the second series with the same token rules as segment 0. The
                // segments are read independently, so their order in the code does not affect the
                // results.
                using (TextReader tableReader = new StringReader(destTableArray[2]))
                {
                    List<string> labels2 = new List<string>();
                    List<double> values2 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        if (dtLine.Length == 13)
                        {
                            labels2.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                            if (double.Parse(dtLine[12].Trim()) == 0d)
                                values2.Add(double.Parse(dtLine[12].Trim()));
                            else
                                values2.Add(double.Parse(dtLine[12].Trim()));
                        }
                        if (dtLine.Length == 12)
                        {
                            labels2.Add(dtLine[1].Trim());
                            if (double.Parse(dtLine[11].Trim()) == 0d)
                                values2.Add(double.Parse(dtLine[11].Trim()));
                            else
                                values2.Add(double.Parse(dtLine[11].Trim()));
                        }
                        tableLine = tableReader.ReadLine();
                    }
                    // Second series is ready before the summary segments are read.
                    dataPoints2 = new SeriesInfo("气态排放物中碘的各种核素对放射性活度的份额", labels2.ToArray(), values2.ToArray());
                }
                // Segment 1 gives four fixed labels and values taken from the first line starting
                // with "NOBLE GAS".
                using (TextReader tableReader = new StringReader(destTableArray[1]))
                {
                    List<string> labels3 = new List<string>();
                    List<double> values3 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        // Only the first such line counts, because of the break below.
                        if (tableLine.Trim().StartsWith("NOBLE GAS"))
                        {
                            // With the two label words as tokens 0 and 1, tokens 3, 5, 7 and 9
                            // line up with the ratio columns of the four sources in the grid
                            // header. For a line "NOBLE GAS a1 r1 a2 r2 a3 r3 a4 r4 t rt" the
                            // points are r1, r2, r3, r4.
                            string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                            labels3.Add("废气处理系统");
                            values3.Add(double.Parse(dtLine[3].Trim()));

                            labels3.Add("反应堆厂房系统");
                            values3.Add(double.Parse(dtLine[5].Trim()));

                            labels3.Add("核辅助厂房系统");
                            values3.Add(double.Parse(dtLine[7].Trim()));

                            labels3.Add("二回路系统");
                            values3.Add(double.Parse(dtLine[9].Trim()));
                            // Leaving at once keeps later lines from adding a second set of four
                            // points.
                            break;
                        }
                        tableLine = tableReader.ReadLine();
                    }
                    // If no "NOBLE GAS" line exists, the series still exists but has no points.
                    dataPoints3 = new SeriesInfo("气态排放时刻惰性气体每种排放途径的份额", labels3.ToArray(), values3.ToArray());
                }
                // Segment 3 repeats the same four-source extraction from the first line starting
                // with "TOTAL IODINE".
                using (TextReader tableReader = new StringReader(destTableArray[3]))
                {
                    List<string> labels4 = new List<string>();
                    List<double> values4 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        // The label match is on the trimmed line, so indentation is ignored.
                        if (tableLine.Trim().StartsWith("TOTAL IODINE"))
                        {
                            string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                            labels4.Add("废气处理系统");
                            // Same token positions 3, 5, 7 and 9 as the noble-gas line, because
                            // both labels are two words long.
                            values4.Add(double.Parse(dtLine[3].Trim()));

                            labels4.Add("反应堆厂房系统");
                            values4.Add(double.Parse(dtLine[5].Trim()));

                            labels4.Add("核辅助厂房系统");
                            values4.Add(double.Parse(dtLine[7].Trim()));

                            labels4.Add("二回路系统");
                            values4.Add(double.Parse(dtLine[9].Trim()));
                            break;
                        }
                        tableLine = tableReader.ReadLine();
                    }
                    // Fourth series; empty if the label was not found.
                    dataPoints4 = new SeriesInfo("气态排放时刻碘的各种核素每种排放途径的份额", labels4.ToArray(), values4.ToArray());
                }
            }
        }

        /// <summary>
        /// Builds one series from the first block with 90-wide rules, taking each row's last column
        /// as its value; no threshold split here.
        /// </summary>
        public static void CreateTable1Chart_Liq(string source, out SeriesInfo seriesInfo)
        {
            // Stays null when the block is not found.
            seriesInfo = null;
            // The same pattern as CreateTable1_Liq, so the chart and the grid read the same lines.
            Match matchTable1 = Regex.Match(source, @"TABLE\s1[\s\S]*?\-{90}\r\n(?<value>[\s\S]*?)\={90}");
            if (matchTable1.Success)
            {
                string destTable1 = matchTable1.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable1))
                {
                    List<string> labels1 = new List<string>();
                    List<double> values1 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Eight tokens: leading token, two name words, five values; the value is
                        // token 7, the total column.
                        if (dtLine.Length == 8)
                        {
                            labels1.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                            if (double.Parse(dtLine[7].Trim()) == 0)
                                values1.Add(double.Parse(dtLine[7].Trim()));
                            else
                                values1.Add(double.Parse(dtLine[7].Trim()));

                        }
                        // Seven tokens: one-word label, value token 6. The label is token 1, so
                        // token 0 is never parsed here and its content does not matter.
                        if (dtLine.Length == 7)
                        {
                            labels1.Add(dtLine[1].Trim());
                            if (double.Parse(dtLine[6].Trim()) == 0)
                                values1.Add(double.Parse(dtLine[6].Trim()));
                            else
                                values1.Add(double.Parse(dtLine[6].Trim()));

                        }
                        // Lines of other lengths add no point.
                        tableLine = tableReader.ReadLine();
                    }
                    // Created once the block matched, even with zero points.
                    seriesInfo = new SeriesInfo("总排放量(GBq/t)", labels1.ToArray(), values1.ToArray());
                }
            }
        }

        /// <summary>
        /// Same approach for the second 90-wide block, whose rows carry three values and a total.
        /// </summary>
        public static void CreateTable2Chart_Liq(string source, out SeriesInfo seriesInfo)
        {
            seriesInfo = null;
            // Shares its pattern with CreateTable2_Liq.
            Match matchTable2 = Regex.Match(source, @"TABLE\s2[\s\S]*?\-{90}\r\n(?<value>[\s\S]*?)\={90}");
            if (matchTable2.Success)
            {
                string destTable2 = matchTable2.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable2))
                {
                    List<string> labels1 = new List<string>();
                    List<double> values1 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Seven tokens: two-word label, total in token 6.
                        if (dtLine.Length == 7)
                        {
                            labels1.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                            if (double.Parse(dtLine[6].Trim()) == 0)
                                values1.Add(double.Parse(dtLine[6].Trim()));
                            else
                                values1.Add(double.Parse(dtLine[6].Trim()));

                        }
                        // Six tokens: one-word label, total in token 5.
                        if (dtLine.Length == 6)
                        {
                            labels1.Add(dtLine[1].Trim());
                            if (double.Parse(dtLine[5].Trim()) == 0)
                                values1.Add(double.Parse(dtLine[5].Trim()));
                            else
                                values1.Add(double.Parse(dtLine[5].Trim()));

                        }
                        tableLine = tableReader.ReadLine();
                    }
                    // One series titled like the table 1 chart.
                    seriesInfo = new SeriesInfo("总排放量(GBq/t)", labels1.ToArray(), values1.ToArray());
                }
            }
        }

        /// <summary>
        /// Same approach for the third 90-wide block, whose rows carry two values and a total.
        /// </summary>
        public static void CreateTable3Chart_Liq(string source, out SeriesInfo seriesInfo)
        {
            seriesInfo = null;
            // Shares its pattern with CreateTable3_Liq.
            Match matchTable3 = Regex.Match(source, @"TABLE\s3[\s\S]*?\-{90}\r\n(?<value>[\s\S]*?)\={90}");
            if (matchTable3.Success)
            {
                string destTable3 = matchTable3.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable3))
                {
                    List<string> labels1 = new List<string>();
                    List<double> values1 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Six tokens: two-word label, total in token 5.
                        if (dtLine.Length == 6)
                        {
                            labels1.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                            if (double.Parse(dtLine[5].Trim()) == 0)
                                values1.Add(double.Parse(dtLine[5].Trim()));
                            else
                                values1.Add(double.Parse(dtLine[5].Trim()));

                        }
                        // Five tokens: one-word label, total in token 4.
                        if (dtLine.Length == 5)
                        {
                            labels1.Add(dtLine[1].Trim());
                            if (double.Parse(dtLine[4].Trim()) == 0)
                                values1.Add(double.Parse(dtLine[4].Trim()));
                            else
                                values1.Add(double.Parse(dtLine[4].Trim()));

                        }
                        tableLine = tableReader.ReadLine();
                    }
                    // Returned through the out parameter only on a successful match.
                    seriesInfo = new SeriesInfo("总排放量(GBq/t)", labels1.ToArray(), values1.ToArray());
                }
            }
        }

        /// <summary>
        /// Reads the fourth 90-series block, ruled at width 97, into a per-name series from segment
        /// 0 and a three-source series from the summary in segment 1.
        /// </summary>
        public static void CreateTable4Chart_Liq(string source, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2)
        {
            dataPoints1 = null;
            dataPoints2 = null;
            // Unlike CreateTable4_Liq, this pattern runs to the 97 equal signs, so the inner
            // dashed rule and the summary after it are inside the capture.
            Match matchTable4 = Regex.Match(source, @"TABLE\s4[\s\S]*?\-{97}\r\n(?<value>[\s\S]*?)\={97}");
            if (matchTable4.Success)
            {
                string destTable4 = matchTable4.Groups["value"].Value;

                // Only segments 0 and 1 are used; a block without an inner 97-dash rule has one
                // segment and throws IndexOutOfRangeException at the second reader.
                string[] destTableArray = Regex.Split(destTable4, @"\s\-{97}");
                using (TextReader tableReader = new StringReader(destTableArray[0]))
                {
                    List<string> labels1 = new List<string>();
                    List<double> values1 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Eleven tokens: label from tokens 1 and 2; the value is token 10, the
                        // last column, under the total ratio header.
                        if (dtLine.Length == 11)
                        {
                            labels1.Add(dtLine[1].Trim() + " " + dtLine[2].Trim());
                            if (double.Parse(dtLine[10].Trim()) == 0)
                                values1.Add(double.Parse(dtLine[10].Trim()));
                            else
                                values1.Add(double.Parse(dtLine[10].Trim()));
                        }
                        // Ten tokens: one-word label, value token 9.
                        if (dtLine.Length == 10)
                        {
                            labels1.Add(dtLine[1].Trim());
                            if (double.Parse(dtLine[9].Trim()) == 0)
                                values1.Add(double.Parse(dtLine[9].Trim()));
                            else
                                values1.Add(double.Parse(dtLine[9].Trim()));

                        }
                        // Rows with other token counts are skipped.
                        tableLine = tableReader.ReadLine();
                    }
                    // First series built after the loop.
                    dataPoints1 = new SeriesInfo("液态排放物中惰性气体核素对放射性活度的份额", labels1.ToArray(), values1.ToArray());
                }
                // Segment 1 gives three fixed labels from the first line starting with "TOTAL".
                using (TextReader tableReader = new StringReader(destTableArray[1]))
                {
                    List<string> labels2 = new List<string>();
                    List<double> values2 = new List<double>();
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        // StartsWith("TOTAL") accepts any trimmed line beginning with those
                        // letters, and the first one wins.
                        if (tableLine.Trim().StartsWith("TOTAL"))
                        {
                            // Tokens 3, 5 and 7 are counted from the start of the line, including
                            // the label word or words, so the label's length decides which columns
                            // land here.
                            string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                            labels2.Add("硼回收系统");
                            values2.Add(double.Parse(dtLine[3].Trim()));

                            labels2.Add("废液处理系统");
                            values2.Add(double.Parse(dtLine[5].Trim()));

                            labels2.Add("二回路系统");
                            values2.Add(double.Parse(dtLine[7].Trim()));
                            // The break stops any later "TOTAL" line from adding more points.
                            break;
                        }
                        tableLine = tableReader.ReadLine();
                    }
                    // Second series; empty if no line matched.
                    dataPoints2 = new SeriesInfo("液态排放物每种途径排放的份额", labels2.ToArray(), values2.ToArray());
                }


            }
        }

        /// <summary>
        /// Builds the six-column grid from the first 90-wide block, with five values per row.
        /// </summary>
        public static CustomDataGridView CreateTable1_Liq(string source)
        {
            // Six headers: a name plus five value columns, matching dataRow indexes 0 to 5 below.
            string dgvStringColhds = "核素,稳态(GBq/t),8小时热停堆(GBq/t),90小时热停堆(GBq/t),冷停堆(GBq/t),总活度(GBq/t)";
            string tableName = "硼回收系统排放的液体的放射性活度";
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 1
            string[] strColhds1 = Regex.Split(dgvStringColhds.Trim(), ",");
            for (int i = 0; i < strColhds1.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds1[i].Trim()));
            }
            // The same pattern CreateTable1Chart_Liq uses.
            Match matchTable1 = Regex.Match(source, @"TABLE\s1[\s\S]*?\-{90}\r\n(?<value>[\s\S]*?)\={90}");
            if (matchTable1.Success)
            {
                string destTable1 = matchTable1.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable1))
                {
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        DataRow dataRow = dgvContent.NewRow();
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Seven tokens: leading token, one-word name, five values.
                        if (dtLine.Length == 7)
                        {
                            dataRow[0] = dtLine[1].Trim();
                            dataRow[1] = dtLine[2].Trim();
                            dataRow[2] = dtLine[3].Trim();
                            dataRow[3] = dtLine[4].Trim();
                            dataRow[4] = dtLine[5].Trim();
                            dataRow[5] = dtLine[6].Trim();
                        }
                        else if (dtLine.Length == 8)
                        {
                            // Eight tokens: the two name words are joined with no space, so the
                            // grid shows "ABCD" where the chart method labels the same row "AB
                            // CD".
                            dataRow[0] = dtLine[1].Trim()+ dtLine[2].Trim();
                            dataRow[1] = dtLine[3].Trim();
                            dataRow[2] = dtLine[4].Trim();
                            dataRow[3] = dtLine[5].Trim();
                            dataRow[4] = dtLine[6].Trim();
                            dataRow[5] = dtLine[7].Trim();
                        }

                        // Rows of other lengths are added with all cells DBNull.
                        dgvContent.Rows.Add(dataRow);
                        tableLine = tableReader.ReadLine();
                    }
                }
            }

            // Returned with headers only if the block is missing.
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }

        /// <summary>
        /// Builds the five-column grid from the second 90-wide block.
        /// </summary>
        public static CustomDataGridView CreateTable2_Liq(string source)
        {
            string dgvStringColhds = "核素,化学疏水排水(GBq/t),地面疏水排水(GBq/t),工艺疏水排水(GBq/t),总活度(GBq/t)";
            string tableName = "废液处理系统排除液体的放射性活度";
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 2
            string[] strColhds2 = Regex.Split(dgvStringColhds.Trim(), ",");
            for (int i = 0; i < strColhds2.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds2[i].Trim()));
            }
            // Shares its pattern with CreateTable2Chart_Liq.
            Match matchTable2 = Regex.Match(source, @"TABLE\s2[\s\S]*?\-{90}\r\n(?<value>[\s\S]*?)\={90}");
            if (matchTable2.Success)
            {
                string destTable2 = matchTable2.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable2))
                {
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        DataRow dataRow = dgvContent.NewRow();
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Six tokens: one-word name, four values.
                        if (dtLine.Length == 6)
                        {
                            dataRow[0] = dtLine[1].Trim();
                            dataRow[1] = dtLine[2].Trim();
                            dataRow[2] = dtLine[3].Trim();
                            dataRow[3] = dtLine[4].Trim();
                            dataRow[4] = dtLine[5].Trim();
                        }
                        else if (dtLine.Length == 7)
                        {
                            // Seven tokens: name words joined with no space, then four values.
                            dataRow[0] = dtLine[1].Trim()+dtLine[2].Trim();
                            dataRow[1] = dtLine[3].Trim();
                            dataRow[2] = dtLine[4].Trim();
                            dataRow[3] = dtLine[5].Trim();
                            dataRow[4] = dtLine[6].Trim();
                        }

                        // Any other token count gives an empty row.
                        dgvContent.Rows.Add(dataRow);
                        tableLine = tableReader.ReadLine();
                    }
                }
            }
 
            // Grid is named after the table name string.
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }

        /// <summary>
        /// Builds the four-column grid from the third 90-wide block.
        /// </summary>
        public static CustomDataGridView CreateTable3_Liq(string source)
        {
            string dgvStringColhds = "核素,二回路系统泄漏的排放(GBq/t),蒸汽发生器排污系统的排放(GBq/t),总活度(GBq/t)";
            string tableName = "二回路系统排放的液体放射性活度";
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 3
            string[] strColhds3 = Regex.Split(dgvStringColhds.Trim(), ",");
            for (int i = 0; i < strColhds3.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds3[i].Trim()));
            }
            // Shares its pattern with CreateTable3Chart_Liq.
            Match matchTable3 = Regex.Match(source, @"TABLE\s3[\s\S]*?\-{90}\r\n(?<value>[\s\S]*?)\={90}");
            if (matchTable3.Success)
            {
                string destTable3 = matchTable3.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable3))
                {
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        DataRow dataRow = dgvContent.NewRow();
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Five tokens: one-word name, three values.
                        if (dtLine.Length == 5)
                        {
                            dataRow[0] = dtLine[1].Trim();
                            dataRow[1] = dtLine[2].Trim();
                            dataRow[2] = dtLine[3].Trim();
                            dataRow[3] = dtLine[4].Trim();

                        }
                        else if (dtLine.Length == 6)
                        {
                            // Six tokens: two name words concatenated without a space.
                            dataRow[0] = dtLine[1].Trim()+dtLine[2].Trim();
                            dataRow[1] = dtLine[3].Trim();
                            dataRow[2] = dtLine[4].Trim();
                            dataRow[3] = dtLine[5].Trim();

                        }
                        // Unmatched counts still add an empty row.
                        dgvContent.Rows.Add(dataRow);
                        tableLine = tableReader.ReadLine();
                    }
                }
            }
            // Returned whether or not anything matched.
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }

        /// <summary>
        /// Builds the nine-column grid from the fourth block with 97-wide rules, reading only the
        /// per-name rows.
        /// </summary>
        public static CustomDataGridView CreateTable4_Liq(string source)
        {
            // Nine headers: a name, three source activity and ratio pairs, and a total pair.
            string dgvStringColhds = "核素,硼回收系统活度(GBq/t),硼回收系统比例(%),废液处理系统活度(GBq/t),废液处理系统比例(%),二回路系统活度(GBq/t),二回路系统比例(%),总活度活度(GBq/t),总活度比例(%)";
            string tableName = "不同系统各核素的排放量及比例";
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 4
            string[] strColhds4 = Regex.Split(dgvStringColhds.Trim(), ",");
            for (int i = 0; i < strColhds4.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds4[i].Trim()));
            }
            // The capture ends at the next run of 97 dashes instead of equal signs, so it stops at
            // the inner rule, and the "TOTAL" summary read by CreateTable4Chart_Liq never reaches
            // this grid.
            Match matchTable4 = Regex.Match(source, @"TABLE\s4[\s\S]*?\-{97}\r\n(?<value>[\s\S]*?)\-{97}");
            if (matchTable4.Success)
            {
                string destTable4 = matchTable4.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable4))
                {
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        DataRow dataRow = dgvContent.NewRow();
                        string[] dtLine = Regex.Split(tableLine.Trim(), "\\s+");
                        // Ten tokens: leading token, one-word name, eight values.
                        if (dtLine.Length == 10)
                        {
                            dataRow[0] = dtLine[1].Trim();
                            dataRow[1] = dtLine[2].Trim();
                            dataRow[2] = dtLine[3].Trim();
                            dataRow[3] = dtLine[4].Trim();
                            dataRow[4] = dtLine[5].Trim();
                            dataRow[5] = dtLine[6].Trim();
                            dataRow[6] = dtLine[7].Trim();
                            dataRow[7] = dtLine[8].Trim();
                            dataRow[8] = dtLine[9].Trim();
                        }
                        else if (dtLine.Length == 11)
                        {
                            // Eleven tokens: name words joined without a space, then eight values.
                            dataRow[0] = dtLine[1].Trim()+ dtLine[2].Trim();
                            dataRow[1] = dtLine[3].Trim();
                            dataRow[2] = dtLine[4].Trim();
                            dataRow[3] = dtLine[5].Trim();
                            dataRow[4] = dtLine[6].Trim();
                            dataRow[5] = dtLine[7].Trim();
                            dataRow[6] = dtLine[8].Trim();
                            dataRow[7] = dtLine[9].Trim();
                            dataRow[8] = dtLine[10].Trim();

                        }

                        // Lines of other lengths add an all-DBNull row.
                        dgvContent.Rows.Add(dataRow);
                        tableLine = tableReader.ReadLine();
                    }
                }
            }
 
            // Headers only if the block is missing.
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }

        /// <summary>
        /// Builds the four-column grid from the fifth 90-wide block, splitting cells on wider gaps
        /// so that names with single spaces stay whole.
        /// </summary>
        public static CustomDataGridView CreateTable5_Liq(string source)
        {
            string dgvStringColhds = "核素,平均排放量（GBq）,限值（GBq）,比例（%）";
            string tableName = "除氚以外的核素的比活度与NEPA给出的标准的比例";
            DataTable dgvContent = new DataTable(tableName);
            //TABLE 5
            string[] strColhds5 = Regex.Split(dgvStringColhds.Trim(), ",");
            for (int i = 0; i < strColhds5.Length; i++)
            {
                dgvContent.Columns.Add(new DataColumn(strColhds5[i].Trim()));
            }
            // Same 90-wide dashes and equal-sign rules as the other _Liq blocks, keyed on "TABLE"
            // plus whitespace plus "5".
            Match matchTable5 = Regex.Match(source, @"TABLE\s5[\s\S]*?\-{90}\r\n(?<value>[\s\S]*?)\={90}");
            if (matchTable5.Success)
            {
                string destTable5 = matchTable5.Groups["value"].Value;
                using (TextReader tableReader = new StringReader(destTable5))
                {
                    string tableLine = tableReader.ReadLine();
                    while (tableLine != null)
                    {
                        if (string.IsNullOrEmpty(tableLine.Trim())) { tableLine = tableReader.ReadLine(); continue; }
                        DataRow dataRow = dgvContent.NewRow();
                        // Splits only on runs of two or more whitespace characters. "AB CD   1.0
                        // 2.0   50" becomes "AB CD","1.0","2.0","50".
                        string[] dtLine = Regex.Split(tableLine.Trim(), @"\s{2,}");
                        // There is no leading token and no token-count check: a line with fewer
                        // than four fields throws IndexOutOfRangeException, and fields after the
                        // fourth are dropped.
                        dataRow[0] = dtLine[0].Trim();
                        dataRow[1] = dtLine[1].Trim();
                        dataRow[2] = dtLine[2].Trim();
                        dataRow[3] = dtLine[3].Trim();
                        // Every non-blank line adds exactly one row.
                        dgvContent.Rows.Add(dataRow);
                        tableLine = tableReader.ReadLine();
                    }
                }
            }
            // Returned with headers only when the block is not found.
            CustomDataGridView tCustomGridView = new CustomDataGridView(dgvContent) { Name = tableName };

            return tCustomGridView;
        }
    }
}
