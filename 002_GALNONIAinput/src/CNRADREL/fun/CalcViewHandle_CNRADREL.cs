/*
 * Reads a plain-text result report with a fixed layout and turns its dashed, pipe-delimited tables
 * into display objects. The CreateTable methods fill a DataTable and wrap it in a
 * CustomDataGridView, and the CreateChart methods fill SeriesInfo name/value series through out
 * parameters. Each method finds its own block in the source string with a regular expression
 * anchored on section headings and literal CRLF breaks. It then blanks pipes and dash runs, splits
 * every line on whitespace and maps cells by token count. Where a method takes an int, it picks
 * the first or second value group on each line. Every method is static, shares no state and can be
 * called in any order.
 */
#define Debug
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;

using ControlDll.CustomDataGridView;
using ControlDll.CustomChart;

namespace GALNONIA.input.CNRADREL.fun
{
    /// <summary>
    /// Every member is static and the class has no fields, so each result depends only on the
    /// source string and flag passed in. Each method searches the whole text on its own, so calling
    /// several of them scans the same report again each time.
    /// </summary>
    public class CalcViewHandle_CNRADREL
    {
        /// <summary>
        /// Builds the grid for the airborne totals heading that starts with 'A、'. Columns come from
        /// a fixed header list. Rows come from the lines between that table's separator and the
        /// next heading, which starts with 'B、'. When the heading is absent the grid still has its
        /// 13 columns and no rows, so callers never receive null from this method.
        /// </summary>
        public static CustomDataGridView CreateTable1_GasTotal(String source)
        {
            // Thirteen names: the nuclide column, then a GBq/t and percentage pair for each of
            // five release routes, then the same pair for the total. Cell k of a parsed 13-token
            // line lands in column k, so this order must follow the report's column order exactly.
            String gasTotalTableHeader = "核素,废气处理系统(GBq/t),废气处理系统百分比(%),安全壳通风系统(GBq/t),安全壳通风系统百分比(%),辅助厂房通风系统(GBq/t),辅助厂房通风系统百分比(%),燃料厂房通风系统(GBq/t),燃料厂房通风系统百分比(%),二回路废气相关系统(GBq/t),二回路废气相关系统百分比(%),合计(GBq/t),百分比(%)";
            String tableName = "单台机组处于现实工况下气载放射性流出物的年排放量";
            String gasGasTotalText = "";

            DataTable dt1 = new DataTable(tableName);

            string[] temp2 = Regex.Split(gasTotalTableHeader.Trim(), ",");
            for (int i = 0; i < temp2.Length; i++)
            {
                // Columns are created from a name only, so each one has the default string type
                // and later stores the token text unchanged rather than a parsed number.
                dt1.Columns.Add(new DataColumn(temp2[i].Trim()));
            }

            // The lazy [\s\S]*? skips from the heading to the first '合计' header cell that ends a
            // line with a pipe. It then requires the separator line of two dashed cells
            // ('---|---|'). The value group stops at the first dash-only line that is followed by
            // the indented 'B、' heading. Every break is matched as a literal \r\n, so text with
            // bare \n line endings never matches and the grid stays empty.
            Match ipMatch1 = Regex.Match(source, @"A、单台机组处于现实工况下气载放射性流出物的年排放量[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+B、单台机组处于保守工况下气载放射性流出物的年排放量");
            if (ipMatch1.Success)
            {
                gasGasTotalText = ipMatch1.Groups["value"].Value;
                // Pipes become spaces first, so cells split on whitespace. Next, each '---'
                // becomes three spaces, which blanks dashed separator lines, and finally a space
                // followed by a hyphen becomes two spaces. For example ' X | - | 2.0E-03|' leaves
                // only 'X' and '2.0E-03' as tokens: the lone dash cell vanishes, while the
                // exponent sign stays because no space precedes it. The order matters, because a
                // hyphen right after a pipe is caught by the last step only once the pipe has
                // become a space.
                gasGasTotalText = gasGasTotalText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                int count = 100;
                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    string readLine;
                    // The for header has no increment. Each branch below reads the next line
                    // itself, and the loop ends when ReadLine returns null at the end of the
                    // captured block. Any new branch must also advance the reader, or the loop
                    // never ends.
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        // NewRow only creates a detached row with this table's schema. The row
                        // joins the table only through Rows.Add in the non-blank branch, so a
                        // blank line leaves nothing behind.
                        DataRow dr1 = dt1.NewRow();
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            count += 5;
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            // Trimming before the split matters. Regex.Split on text with leading
                            // whitespace returns an empty first element, which would shift every
                            // index by one and change the token count that the checks below rely
                            // on.
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            // Fourteen tokens means the nuclide name itself held a space and was
                            // split in two. The first two tokens are rejoined with one space and
                            // every value shifts down by one. For a line 'AB 12 v1 … v12', the
                            // first cell becomes 'AB 12' and v1 goes to column 1.
                            if (temp.Length == 14)
                            {
                                dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                dr1[1] = temp[2].Trim();
                                dr1[2] = temp[3].Trim();
                                dr1[3] = temp[4].Trim();
                                dr1[4] = temp[5].Trim();
                                dr1[5] = temp[6].Trim();
                                dr1[6] = temp[7].Trim();
                                dr1[7] = temp[8].Trim();
                                dr1[8] = temp[9].Trim();
                                dr1[9] = temp[10].Trim();
                                dr1[10] = temp[11].Trim();
                                dr1[11] = temp[12].Trim();
                                dr1[12] = temp[13].Trim();
                            }
                            // Thirteen tokens is the plain case, a one-token name plus twelve
                            // values, copied one to one. Rows are added without a count check, so
                            // a non-blank line of any other length still becomes a row, with no
                            // values set.
                            if (temp.Length == 13)
                            {
                                dr1[0] = temp[0].Trim();
                                dr1[1] = temp[1].Trim();
                                dr1[2] = temp[2].Trim();
                                dr1[3] = temp[3].Trim();
                                dr1[4] = temp[4].Trim();
                                dr1[5] = temp[5].Trim();
                                dr1[6] = temp[6].Trim();
                                dr1[7] = temp[7].Trim();
                                dr1[8] = temp[8].Trim();
                                dr1[9] = temp[9].Trim();
                                dr1[10] = temp[10].Trim();
                                dr1[11] = temp[11].Trim();
                                dr1[12] = temp[12].Trim();
                            }
                            dt1.Rows.Add(dr1);
                            readLine = rmp.ReadLine();
                        }
                    }
                }
            }

            // Returned whether or not the block was found. The control is named with the same
            // title given to the DataTable.
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };
            return gasCDataGridView;
        }
        /// <summary>
        /// Same procedure as CreateTable1_GasTotal, applied to the block under the heading that
        /// starts with 'B、'. The block ends where the heading starting with 'C、' begins, so the two
        /// methods read adjacent sections that do not overlap.
        /// </summary>
        public static CustomDataGridView CreateTable2_GasTotal(String source)
        {
            // The column list is identical to the first totals grid, so grids from both methods
            // line up column for column.
            String gasTotalTableHeader = "核素,废气处理系统(GBq/t),废气处理系统百分比(%),安全壳通风系统(GBq/t),安全壳通风系统百分比(%),辅助厂房通风系统(GBq/t),辅助厂房通风系统百分比(%),燃料厂房通风系统(GBq/t),燃料厂房通风系统百分比(%),二回路废气相关系统(GBq/t),二回路废气相关系统百分比(%),合计(GBq/t),百分比(%)";
            String tableName = "单台机组处于保守工况下气载放射性流出物的年排放量";
            String gasGasTotalText = "";

            DataTable dt1 = new DataTable(tableName);

            string[] temp2 = Regex.Split(gasTotalTableHeader.Trim(), ",");
            for (int i = 0; i < temp2.Length; i++)
            {
                dt1.Columns.Add(new DataColumn(temp2[i].Trim()));
            }

            // In the closing heading, the parentheses and plus sign are escaped because they are
            // regex operators. The single \s allows exactly one whitespace character between the
            // heading text and '('. Any other spacing there makes the match fail, and an empty
            // grid is returned.
            Match ipMatch1 = Regex.Match(source, @"B、单台机组处于保守工况下气载放射性流出物的年排放量[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+C、两台机组的气载放射性流出物的年排放量\s\(现实\+保守\)");
            if (ipMatch1.Success)
            {
                gasGasTotalText = ipMatch1.Groups["value"].Value;
                gasGasTotalText = gasGasTotalText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                int count = 100;
                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        DataRow dr1 = dt1.NewRow();
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            count += 5;
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            // With 14 tokens, temp[13], the last percentage, goes to column 12.
                            // With 13 tokens, temp[12] does. Either layout fills exactly the
                            // thirteen columns.
                            if (temp.Length == 14)
                            {
                                dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                dr1[1] = temp[2].Trim();
                                dr1[2] = temp[3].Trim();
                                dr1[3] = temp[4].Trim();
                                dr1[4] = temp[5].Trim();
                                dr1[5] = temp[6].Trim();
                                dr1[6] = temp[7].Trim();
                                dr1[7] = temp[8].Trim();
                                dr1[8] = temp[9].Trim();
                                dr1[9] = temp[10].Trim();
                                dr1[10] = temp[11].Trim();
                                dr1[11] = temp[12].Trim();
                                dr1[12] = temp[13].Trim();
                            }
                            if (temp.Length == 13)
                            {
                                dr1[0] = temp[0].Trim();
                                dr1[1] = temp[1].Trim();
                                dr1[2] = temp[2].Trim();
                                dr1[3] = temp[3].Trim();
                                dr1[4] = temp[4].Trim();
                                dr1[5] = temp[5].Trim();
                                dr1[6] = temp[6].Trim();
                                dr1[7] = temp[7].Trim();
                                dr1[8] = temp[8].Trim();
                                dr1[9] = temp[9].Trim();
                                dr1[10] = temp[10].Trim();
                                dr1[11] = temp[11].Trim();
                                dr1[12] = temp[12].Trim();
                            }
                            // Rows keep report order, with no sorting or merging, so a nuclide
                            // listed twice in the block appears twice in the grid.
                            dt1.Rows.Add(dr1);
                            readLine = rmp.ReadLine();
                        }
                    }
                }
            }

            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };
            return gasCDataGridView;
        }
        /// <summary>
        /// Reads the last of the three airborne totals blocks, the one whose heading starts with
        /// 'C、'. Unlike the first two, its end is not the next heading. It ends at the first line
        /// after the rows that begins with 105 dashes.
        /// </summary>
        public static CustomDataGridView CreateTable3_GasTotal(String source)
        {
            String gasTotalTableHeader = "核素,废气处理系统(GBq/t),废气处理系统百分比(%),安全壳通风系统(GBq/t),安全壳通风系统百分比(%)，,辅助厂房通风系统(GBq/t),辅助厂房通风系统百分比(%),燃料厂房通风系统(GBq/t),燃料厂房通风系统百分比(%),二回路废气相关系统(GBq/t),二回路废气相关系统百分比(%),合计(GBq/t),百分比(%)";
            String tableName = "两台机组的气载放射性流出物的年排放量 (现实+保守)";
            String gasGasTotalText = "";
            DataTable dt1 = new DataTable(tableName);

            string[] temp2 = Regex.Split(gasTotalTableHeader.Trim(), ",");
            for (int i = 0; i < temp2.Length; i++)
            {
                dt1.Columns.Add(new DataColumn(temp2[i].Trim()));
            }

            // \-{105} sets only a minimum. With no end-of-line anchor, a longer dash line also
            // matches on its first 105 characters. A shorter dash line inside the table does not
            // end the block, and the lazy capture keeps extending until a long enough line
            // appears.
            Match ipMatch1 = Regex.Match(source, @"C、两台机组的气载放射性流出物的年排放量\s\(现实\+保守\)[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-{105}");
            if (ipMatch1.Success)
            {
                gasGasTotalText = ipMatch1.Groups["value"].Value;
                gasGasTotalText = gasGasTotalText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                int count = 100;
                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        DataRow dr1 = dt1.NewRow();
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            count += 5;
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            // Every non-blank line before that long dash line is read as a row.
                            // The same 13/14-token rules as the other totals grids decide which
                            // cells are filled.
                            if (temp.Length == 14)
                            {
                                dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                dr1[1] = temp[2].Trim();
                                dr1[2] = temp[3].Trim();
                                dr1[3] = temp[4].Trim();
                                dr1[4] = temp[5].Trim();
                                dr1[5] = temp[6].Trim();
                                dr1[6] = temp[7].Trim();
                                dr1[7] = temp[8].Trim();
                                dr1[8] = temp[9].Trim();
                                dr1[9] = temp[10].Trim();
                                dr1[10] = temp[11].Trim();
                                dr1[11] = temp[12].Trim();
                                dr1[12] = temp[13].Trim();
                            }
                            if (temp.Length == 13)
                            {
                                dr1[0] = temp[0].Trim();
                                dr1[1] = temp[1].Trim();
                                dr1[2] = temp[2].Trim();
                                dr1[3] = temp[3].Trim();
                                dr1[4] = temp[4].Trim();
                                dr1[5] = temp[5].Trim();
                                dr1[6] = temp[6].Trim();
                                dr1[7] = temp[7].Trim();
                                dr1[8] = temp[8].Trim();
                                dr1[9] = temp[9].Trim();
                                dr1[10] = temp[10].Trim();
                                dr1[11] = temp[11].Trim();
                                dr1[12] = temp[12].Trim();
                            }
                            dt1.Rows.Add(dr1);
                            readLine = rmp.ReadLine();
                        }
                    }
                }
            }

            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };
            return gasCDataGridView;
        }

        /// <summary>
        /// Builds the two-value grid for the section headed '1、'. Each main line holds two groups
        /// of two values after the nuclide name (five tokens, or six with a split name), and i
        /// chooses which group is shown. A second pass then appends the rows that follow a '核素 …
        /// 系统排放' header, which carry a single pair of values.
        /// </summary>
        public static CustomDataGridView CreateTable1_Gas(String source, int i)
        {
            String gasTableHeader = "核素,衰变箱排放(GBq/t),百分比(%)";
            String tableName = "废气处理系统气态放射性流出物的年排放量";
            String gasText = "";

            DataTable dt1 = new DataTable(tableName);

            // num is the offset from the first value group to the second, equal to the group width
            // of 2. Only i == 1 selects the second group; 0 and every other value read the first.
            int num = 0;
            if (i == 1)
                num = 2;

            string[] temp2 = Regex.Split(gasTableHeader.Trim(), ",");
            for (int j = 0; j < temp2.Length; j++)
            {
                dt1.Columns.Add(new DataColumn(temp2[j].Trim()));
            }

            // The block starts after the header row ending in '衰变箱排放 |' and its three-cell
            // separator ('---|---|---|'). It ends at a dash-only line followed by the heading
            // '2、'. That end heading is where CreateTable2_Gas starts, so the two sections must
            // appear in this order in the report.
            Match ipMatch1 = Regex.Match(source, @"1、废气处理系统[\s\S]*?衰变箱排放\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+2、安全壳厂房相关通风系统");
            if (ipMatch1.Success)
            {
                gasText = ipMatch1.Groups["value"].Value;
                gasText = gasText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");

                using (TextReader rmp = new StringReader(gasText))
                {
                    int count = 100;
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            count += 5;
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            // Only 5- and 6-token lines produce rows in this pass. Shorter lines,
                            // such as the 3- and 4-token rows after the '系统排放' header, are skipped
                            // here and picked up by the second pass, so they are not added twice.
                            if (temp.Length == 6 || temp.Length == 5)
                            {
                                DataRow dr1 = dt1.NewRow();
                                if (temp.Length == 6)
                                {
                                    // Worked example with i == 1 (num 2): the line 'AB 12 a b c d'
                                    // has six tokens, so cell 0 is 'AB 12', cell 1 is temp[4] =
                                    // 'c' and cell 2 is temp[5] = 'd'. With i == 0 the same line
                                    // gives 'a' and 'b'. A five-token line 'AB a b c d' reads
                                    // temp[3] and temp[4] when i == 1.
                                    dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                    dr1[1] = temp[2 + num].Trim();
                                    dr1[2] = temp[3 + num].Trim();
                                }
                                if (temp.Length == 5)
                                {
                                    dr1[0] = temp[0].Trim();
                                    dr1[1] = temp[1 + num].Trim();
                                    dr1[2] = temp[2 + num].Trim();
                                }
                                dt1.Rows.Add(dr1);
                            }
                            readLine = rmp.ReadLine();
                        }
                    }
                    }
                // Runs on the already normalised gasText, not on source. The header line's closing
                // pipe is now whitespace, so it satisfies the \s+ before \r\n. The greedy capture
                // takes everything from the line after that header to the end of the block. If no
                // such header exists, this pass adds nothing.
                Match ipMatch6 = Regex.Match(gasText, @"核素\s+系统排放\s+\r\n(?<value>[\s\S]*)");
                if (ipMatch6.Success)
                {
                    // gasText is overwritten only after the first pass has finished with it, so
                    // reusing the variable does not touch the rows already added.
                    gasText = ipMatch6.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(gasText))
                    {
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                // These rows always come after the first-pass rows. The value
                                // group is a single pair and i plays no part: 4 tokens rejoin a
                                // split name and take temp[2] and temp[3], and 3 tokens map
                                // straight across. A non-blank line of any other length still adds
                                // a row with no cells set.
                                DataRow dr1 = dt1.NewRow();
                                if (temp.Length == 4)
                                {
                                    dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                    dr1[1] = temp[2].Trim();
                                    dr1[2] = temp[3].Trim();
                                }
                                if (temp.Length == 3)
                                {
                                    dr1[0] = temp[0].Trim();
                                    dr1[1] = temp[1].Trim();
                                    dr1[2] = temp[2].Trim();
                                }
                                dt1.Rows.Add(dr1);
                                readLine = rmp.ReadLine();
                            }
                        }
                    }
                }
            }
            // If the block is missing, both passes are skipped and the grid carries only its three
            // header columns.
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };
            return gasCDataGridView;
        }
        /// <summary>
        /// Same two-pass procedure for the '2、' section. Here each main line holds two groups of
        /// eight values (17 tokens, or 18 with a split name), matching the eight value columns. i
        /// == 1 again selects the second group.
        /// </summary>
        public static CustomDataGridView CreateTable2_Gas(String source, int i)
        {
            String gasTableHeader = "核素,运行小扫气(GBq/t),运行小扫气百分比(%),环形空间排放(GBq/t),环形空间排放百分比(%),停堆大扫气(GBq/t),停堆大扫气百分比(%),总和(GBq/t),百分比(%)";
            String tableName = "安全壳厂房相关通风系统气态放射性流出物的年排放量";
            String gasText = "";

            DataTable dt1 = new DataTable(tableName);

            int num = 0;
            // num = 8 is the width of one value group. For a 17-token line with i == 1, cell 1
            // reads temp[9] and cell 8 reads temp[16], the last token. With i == 0 they read
            // temp[1] and temp[8].
            if (i == 1)
                num = 8;

            string[] temp2 = Regex.Split(gasTableHeader.Trim(), ",");
            for (int j = 0; j < temp2.Length; j++)
            {
                dt1.Columns.Add(new DataColumn(temp2[j].Trim()));
            }

            // Starts after the header row ending in '总和 |' and its three-cell separator, and ends
            // at a dash-only line followed by the heading '3、'. The lazy skip takes the first such
            // '总和' header after the '2、' heading, so later sections that use the same label are
            // not reached.
            Match ipMatch1 = Regex.Match(source, @"2、安全壳厂房相关通风系统[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+3、辅助厂房通风系统");
            if (ipMatch1.Success)
            {
                gasText = ipMatch1.Groups["value"].Value;
                gasText = gasText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");

                using (TextReader rmp = new StringReader(gasText))
                {
                    int count = 100;
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            count += 5;
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            // The filter admits only the two expected lengths. A shorter line
                            // would index past the end of temp once num adds 8, so such lines are
                            // dropped here instead of throwing.
                            if (temp.Length == 17 || temp.Length == 18)
                            {
                                DataRow dr1 = dt1.NewRow();
                                // For an 18-token line with i == 1, the name is temp[0] + ' ' +
                                // temp[1] and cells 1–8 read temp[10] through temp[17].
                                if (temp.Length == 18)
                                {
                                    dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                    dr1[1] = temp[2 + num].Trim();
                                    dr1[2] = temp[3 + num].Trim();
                                    dr1[3] = temp[4 + num].Trim();
                                    dr1[4] = temp[5 + num].Trim();
                                    dr1[5] = temp[6 + num].Trim();
                                    dr1[6] = temp[7 + num].Trim();
                                    dr1[7] = temp[8 + num].Trim();
                                    dr1[8] = temp[9 + num].Trim();
                                }
                                if (temp.Length == 17)
                                {
                                    dr1[0] = temp[0].Trim();
                                    dr1[1] = temp[1 + num].Trim();
                                    dr1[2] = temp[2 + num].Trim();
                                    dr1[3] = temp[3 + num].Trim();
                                    dr1[4] = temp[4 + num].Trim();
                                    dr1[5] = temp[5 + num].Trim();
                                    dr1[6] = temp[6 + num].Trim();
                                    dr1[7] = temp[7 + num].Trim();
                                    dr1[8] = temp[8 + num].Trim();
                                }
                                dt1.Rows.Add(dr1);

                            }
                            readLine = rmp.ReadLine();
                        }
                    }
                    }
                // This second pass follows the same rules as the one in CreateTable1_Gas. Only
                // three columns receive values, so cells 3–8 of these rows stay empty in this
                // nine-column grid.
                Match ipMatch6 = Regex.Match(gasText, @"核素\s+系统排放\s+\r\n(?<value>[\s\S]*)");
                if (ipMatch6.Success)
                {
                    gasText = ipMatch6.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(gasText))
                    {
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                DataRow dr1 = dt1.NewRow();
                                if (temp.Length == 4)
                                {
                                    dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                    dr1[1] = temp[2].Trim();
                                    dr1[2] = temp[3].Trim();
                                }
                                if (temp.Length == 3)
                                {
                                    dr1[0] = temp[0].Trim();
                                    dr1[1] = temp[1].Trim();
                                    dr1[2] = temp[2].Trim();
                                }
                                dt1.Rows.Add(dr1);
                                readLine = rmp.ReadLine();
                            }
                        }
                    }
                }
            }
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };

            return gasCDataGridView;
        }
        /// <summary>
        /// Handles the '3、' section, where lines hold two groups of six values (13 tokens, or 14
        /// with a split name), so num is 6. Its block ends at a dashed line that closes with a pipe
        /// ('---|') before the heading '4、'. That terminator differs from the one used by the '1、'
        /// and '2、' sections.
        /// </summary>
        public static CustomDataGridView CreateTable3_Gas(String source, int i)
        {
            String gasTableHeader = "核素,热泄漏(GBq/t),热泄漏百分比(%),冷泄漏(GBq/t),冷泄漏百分比(%),总和(GBq/t),百分比(%)";
            String tableName = "辅助厂房通风系统气态放射性流出物的年排放量";
            String gasText = "";

            DataTable dt1 = new DataTable(tableName);

            int num = 0;
            // Example with i == 1 on a 13-token line: cells 1–6 read temp[7] through temp[12].
            // With i == 0 they read temp[1] through temp[6].
            if (i == 1)
                num = 6;

            string[] temp2 = Regex.Split(gasTableHeader.Trim(), ",");
            for (int j = 0; j < temp2.Length; j++)
            {
                dt1.Columns.Add(new DataColumn(temp2[j].Trim()));
            }

            // The end pattern needs '-+|' immediately before \r\n and then the indented '4、'
            // heading. If the last dash line before that heading lacks the trailing pipe, the
            // match fails and the grid is returned empty.
            Match ipMatch1 = Regex.Match(source, @"3、辅助厂房通风系统[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\r\n\s+4、燃料厂房通风系统");
            if (ipMatch1.Success)
            {
                gasText = ipMatch1.Groups["value"].Value;
                gasText = gasText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");

                using (TextReader rmp = new StringReader(gasText))
                {
                    int count = 100;
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            count += 5;
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            // Only 13- and 14-token lines reach the index arithmetic, which keeps
                            // the highest index, temp[6 + num] = temp[12] for 13 tokens, within
                            // bounds.
                            if (temp.Length == 13 || temp.Length == 14)
                            {
                                DataRow dr1 = dt1.NewRow();
                                if (temp.Length == 14)
                                {
                                    dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                    dr1[1] = temp[2 + num].Trim();
                                    dr1[2] = temp[3 + num].Trim();
                                    dr1[3] = temp[4 + num].Trim();
                                    dr1[4] = temp[5 + num].Trim();
                                    dr1[5] = temp[6 + num].Trim();
                                    dr1[6] = temp[7 + num].Trim();
                                }
                                if (temp.Length == 13)
                                {
                                    dr1[0] = temp[0].Trim();
                                    dr1[1] = temp[1 + num].Trim();
                                    dr1[2] = temp[2 + num].Trim();
                                    dr1[3] = temp[3 + num].Trim();
                                    dr1[4] = temp[4 + num].Trim();
                                    dr1[5] = temp[5 + num].Trim();
                                    dr1[6] = temp[6 + num].Trim();
                                }
                                dt1.Rows.Add(dr1);

                            }
                            readLine = rmp.ReadLine();
                        }
                    }
                    }
                // The rows this pass adds fill columns 0–2 only, and columns 3–6 remain empty for
                // them.
                Match ipMatch6 = Regex.Match(gasText, @"核素\s+系统排放\s+\r\n(?<value>[\s\S]*)");
                if (ipMatch6.Success)
                {
                    gasText = ipMatch6.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(gasText))
                    {
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                DataRow dr1 = dt1.NewRow();
                                if (temp.Length == 4)
                                {
                                    dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                    dr1[1] = temp[2].Trim();
                                    dr1[2] = temp[3].Trim();
                                }
                                if (temp.Length == 3)
                                {
                                    dr1[0] = temp[0].Trim();
                                    dr1[1] = temp[1].Trim();
                                    dr1[2] = temp[2].Trim();
                                }
                                dt1.Rows.Add(dr1);
                                readLine = rmp.ReadLine();
                            }
                        }
                    }
                }
            }
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };

            return gasCDataGridView;
        }
        /// <summary>
        /// Reads the '4、' section. It uses the same two-value layout as CreateTable1_Gas (num 2, 5
        /// or 6 tokens) and the same header row ending in '衰变箱排放'. The block ends before the
        /// heading '5、', where CreateTable5_Gas starts.
        /// </summary>
        public static CustomDataGridView CreateTable4_Gas(String source, int i)
        {
            String gasTableHeader = "核素,衰变箱排放(GBq/t),百分比(%)";
            String tableName = "燃料厂房通风系统气态放射性流出物的年排放量";
            String gasText = "";

            DataTable dt1 = new DataTable(tableName);

            int num = 0;
            if (i == 1)
                num = 2;

            string[] temp2 = Regex.Split(gasTableHeader.Trim(), ",");
            for (int j = 0; j < temp2.Length; j++)
            {
                dt1.Columns.Add(new DataColumn(temp2[j].Trim()));
            }

            // The start heading is found first, and only then does the lazy skip look for a '衰变箱排放
            // |' header. The identically labelled header in the earlier '1、' section is therefore
            // never picked up, even though source is scanned from its beginning.
            Match ipMatch1 = Regex.Match(source, @"4、燃料厂房通风系统[\s\S]*?衰变箱排放\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+5、二回路相关系统气态排放");
            if (ipMatch1.Success)
            {
                gasText = ipMatch1.Groups["value"].Value;
                gasText = gasText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");

                using (TextReader rmp = new StringReader(gasText))
                {
                    int count = 100;
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            count += 5;
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            if (temp.Length == 5 || temp.Length == 6)
                            {
                                DataRow dr1 = dt1.NewRow();
                                if (temp.Length == 6)
                                {
                                    dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                    dr1[1] = temp[2 + num].Trim();
                                    dr1[2] = temp[3 + num].Trim();
                                }
                                if (temp.Length == 5)
                                {
                                    dr1[0] = temp[0].Trim();
                                    dr1[1] = temp[1 + num].Trim();
                                    dr1[2] = temp[2 + num].Trim();
                                }
                                dt1.Rows.Add(dr1);
                            }
                            readLine = rmp.ReadLine();
                        }
                    }
                    }
                // Again, the '系统排放' rows become the final rows of the grid. The search runs on the
                // normalised block only, so a '核素 系统排放' header elsewhere in the report cannot be
                // matched.
                Match ipMatch6 = Regex.Match(gasText, @"核素\s+系统排放\s+\r\n(?<value>[\s\S]*)");
                if (ipMatch6.Success)
                {
                    gasText = ipMatch6.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(gasText))
                    {
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                DataRow dr1 = dt1.NewRow();
                                if (temp.Length == 4)
                                {
                                    dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                    dr1[1] = temp[2].Trim();
                                    dr1[2] = temp[3].Trim();
                                }
                                if (temp.Length == 3)
                                {
                                    dr1[0] = temp[0].Trim();
                                    dr1[1] = temp[1].Trim();
                                    dr1[2] = temp[2].Trim();
                                }                                
                                dt1.Rows.Add(dr1);
                                readLine = rmp.ReadLine();
                            }
                        }
                    }
                }
            }
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };

            return gasCDataGridView;
        }
        /// <summary>
        /// Reads the '5、' section. Its lines hold two groups of six values, like the '3、' section,
        /// so the index arithmetic mirrors CreateTable3_Gas. The block ends right before the
        /// airborne 'A、' totals heading, which is where CreateTable1_GasTotal starts.
        /// </summary>
        public static CustomDataGridView CreateTable5_Gas(String source, int i)
        {
            String gasTableHeader = "核素,蒸汽泄漏(GBq/t),蒸汽泄漏百分比(%),凝汽器抽气(GBq/t),凝汽器抽气百分比(%),总和(GBq/t),百分比(%)";
            String tableName = "二回路相关系统气态放射性流出物的年排放量";
            String gasText = "";

            DataTable dt1 = new DataTable(tableName);

            int num = 0;
            if (i == 1)
                num = 6;

            string[] temp2 = Regex.Split(gasTableHeader.Trim(), ",");
            for (int j = 0; j < temp2.Length; j++)
            {
                dt1.Columns.Add(new DataColumn(temp2[j].Trim()));
            }

            // The end requires a dash line ending in a pipe, then whitespace and the full 'A、'
            // heading text. A shorter or altered heading leaves the match unsuccessful and the
            // grid empty.
            Match ipMatch1 = Regex.Match(source, @"5、二回路相关系统气态排放[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\r\n\s+A、单台机组处于现实工况下气载放射性流出物的年排放量");
            if (ipMatch1.Success)
            {
                gasText = ipMatch1.Groups["value"].Value;
                gasText = gasText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");

                using (TextReader rmp = new StringReader(gasText))
                {
                    int count = 100;
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            count += 5;
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            if (temp.Length == 13 || temp.Length == 14)
                            {
                                DataRow dr1 = dt1.NewRow();
                                // Example with i == 1 on a 14-token line: the rejoined name goes
                                // to cell 0, and cells 1–6 read temp[8] through temp[13].
                                if (temp.Length == 14)
                                {
                                    dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                    dr1[1] = temp[2 + num].Trim();
                                    dr1[2] = temp[3 + num].Trim();
                                    dr1[3] = temp[4 + num].Trim();
                                    dr1[4] = temp[5 + num].Trim();
                                    dr1[5] = temp[6 + num].Trim();
                                    dr1[6] = temp[7 + num].Trim();
                                }
                                if (temp.Length == 13)
                                {
                                    dr1[0] = temp[0].Trim();
                                    dr1[1] = temp[1 + num].Trim();
                                    dr1[2] = temp[2 + num].Trim();
                                    dr1[3] = temp[3 + num].Trim();
                                    dr1[4] = temp[4 + num].Trim();
                                    dr1[5] = temp[5 + num].Trim();
                                    dr1[6] = temp[6 + num].Trim();
                                }
                                dt1.Rows.Add(dr1);
                            }
                            readLine = rmp.ReadLine();
                        }
                    }
                    }
                // This second pass ignores i, so switching the group changes only the rows from
                // the first pass.
                Match ipMatch6 = Regex.Match(gasText, @"核素\s+系统排放\s+\r\n(?<value>[\s\S]*)");
                if (ipMatch6.Success)
                {
                    gasText = ipMatch6.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(gasText))
                    {
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                DataRow dr1 = dt1.NewRow();
                                if (temp.Length == 4)
                                {
                                    dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                    dr1[1] = temp[2].Trim();
                                    dr1[2] = temp[3].Trim();
                                }
                                if (temp.Length == 3)
                                {
                                    dr1[0] = temp[0].Trim();
                                    dr1[1] = temp[1].Trim();
                                    dr1[2] = temp[2].Trim();
                                }
                                dt1.Rows.Add(dr1);
                                readLine = rmp.ReadLine();
                            }
                        }
                    }
                }
            }
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };

            return gasCDataGridView;
        }
        /// <summary>
        /// Builds the first liquid totals grid from the block under the liquid 'A、' heading. It has
        /// nine columns: the nuclide name, GBq/t and percentage pairs for three systems, and the
        /// total pair. Unlike the airborne methods, parsing runs outside the success check. On a
        /// failed match the text stays empty, the reader returns null at once, and the grid has no
        /// rows.
        /// </summary>
        public static CustomDataGridView CreateTable1_LiqTotal(String source)
        {
            // Nine names, so parsed lines supply nine tokens, or ten when the name was split.
            String liquidTotalTableHeader = "核素,硼回收系统(GBq/t),硼回收系统百分比(%),废液处理系统(GBq/t),废液处理系统百分比(%),二回路相关系统(GBq/t),二回路相关系统百分比(%),合计(GBq/t),百分比(%)";
            String tableName = "单台机组处于现实工况下液态放射性流出物的年排放量";
            String liquidIPText = "";

            DataTable dt1 = new DataTable(tableName);

            string[] temp1 = Regex.Split(liquidTotalTableHeader.Trim(), ",");
            for (int i = 0; i < temp1.Length; i++)
            {
                dt1.Columns.Add(new DataColumn(temp1[i].Trim()));
            }

            // The block ends at a dashed line closing with a pipe, followed by the liquid 'B、'
            // heading. The airborne and liquid 'A、' headings differ in the words after '工况下', so
            // this pattern cannot land in the airborne section.
            Match ipMatch1 = Regex.Match(source, @"A、单台机组处于现实工况下液态放射性流出物的年排放量[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\r\n\s+B、单台机组处于保守工况下液态放射性流出物的年排放量");
            if (ipMatch1.Success)
            {
                liquidIPText = ipMatch1.Groups["value"].Value;
                liquidIPText = liquidIPText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
            }
            int count = 100;
            using (TextReader rmp = new StringReader(liquidIPText))
            {
                string readLine;
                for (readLine = rmp.ReadLine(); readLine != null; )
                {
                    DataRow dr1 = dt1.NewRow();
                    if (string.IsNullOrEmpty(readLine.Trim()))
                    {
                        count += 5;
                        readLine = rmp.ReadLine();
                    }
                    else
                    {
                        string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                        // Ten tokens: the first two rejoin into the name and temp[9] lands in the
                        // last column. Nine tokens map one to one. Other non-blank lengths still
                        // add a row with no values.
                        if (temp.Length == 10)
                        {
                            dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                            dr1[1] = temp[2].Trim();
                            dr1[2] = temp[3].Trim();
                            dr1[3] = temp[4].Trim();
                            dr1[4] = temp[5].Trim();
                            dr1[5] = temp[6].Trim();
                            dr1[6] = temp[7].Trim();
                            dr1[7] = temp[8].Trim();
                            dr1[8] = temp[9].Trim();

                        }
                        if (temp.Length == 9)
                        {
                            dr1[0] = temp[0].Trim();
                            dr1[1] = temp[1].Trim();
                            dr1[2] = temp[2].Trim();
                            dr1[3] = temp[3].Trim();
                            dr1[4] = temp[4].Trim();
                            dr1[5] = temp[5].Trim();
                            dr1[6] = temp[6].Trim();
                            dr1[7] = temp[7].Trim();
                            dr1[8] = temp[8].Trim();
                        }

                        dt1.Rows.Add(dr1);
                        readLine = rmp.ReadLine();
                    }
                }
            }
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };
            return gasCDataGridView;
        }
        /// <summary>
        /// Second liquid totals grid, for the 'B、' heading, with the same columns and token rules
        /// as the 'A、' version.
        /// </summary>
        public static CustomDataGridView CreateTable2_LiqTotal(String source)
        {
            String liquidTotalTableHeader = "核素,硼回收系统(GBq/t),硼回收系统百分比(%),废液处理系统(GBq/t),废液处理系统百分比(%),二回路相关系统(GBq/t),二回路相关系统百分比(%),合计(GBq/t),百分比(%)";
            String tableName = "单台机组处于保守工况下液态放射性流出物的年排放量";
            String liquidIPText = "";

            DataTable dt1 = new DataTable(tableName);

            string[] temp1 = Regex.Split(liquidTotalTableHeader.Trim(), ",");
            for (int i = 0; i < temp1.Length; i++)
            {
                dt1.Columns.Add(new DataColumn(temp1[i].Trim()));
            }

            // The closing heading accepts one or more whitespace characters before the escaped
            // '(现实+保守)'. The '合计 |' header must again be followed by a separator of exactly two
            // dashed cells.
            Match ipMatch1 = Regex.Match(source, @"B、单台机组处于保守工况下液态放射性流出物的年排放量[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\r\n\s+C、两台机组的液态放射性流出物的年排放量\s+\(现实\+保守\)");
            if (ipMatch1.Success)
            {
                liquidIPText = ipMatch1.Groups["value"].Value;
                liquidIPText = liquidIPText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
            }
            // Parsing runs even when the match fails. liquidIPText is then still empty, so the
            // loop below ends at once and the grid has headers only.
            int count = 100;
            using (TextReader rmp = new StringReader(liquidIPText))
            {
                string readLine;
                for (readLine = rmp.ReadLine(); readLine != null; )
                {
                    DataRow dr1 = dt1.NewRow();
                    if (string.IsNullOrEmpty(readLine.Trim()))
                    {
                        count += 5;
                        readLine = rmp.ReadLine();
                    }
                    else
                    {
                        string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                        if (temp.Length == 10)
                        {
                            dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                            dr1[1] = temp[2].Trim();
                            dr1[2] = temp[3].Trim();
                            dr1[3] = temp[4].Trim();
                            dr1[4] = temp[5].Trim();
                            dr1[5] = temp[6].Trim();
                            dr1[6] = temp[7].Trim();
                            dr1[7] = temp[8].Trim();
                            dr1[8] = temp[9].Trim();

                        }
                        if (temp.Length == 9)
                        {
                            dr1[0] = temp[0].Trim();
                            dr1[1] = temp[1].Trim();
                            dr1[2] = temp[2].Trim();
                            dr1[3] = temp[3].Trim();
                            dr1[4] = temp[4].Trim();
                            dr1[5] = temp[5].Trim();
                            dr1[6] = temp[6].Trim();
                            dr1[7] = temp[7].Trim();
                            dr1[8] = temp[8].Trim();
                        }

                        dt1.Rows.Add(dr1);
                        readLine = rmp.ReadLine();
                    }
                }
            }
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };
            return gasCDataGridView;
        }
        /// <summary>
        /// Third liquid totals grid, under the 'C、' heading that includes '(现实+保守)'. Its block ends
        /// before the heading '气态排放源项结果', so in the report the liquid totals must come directly
        /// before that airborne heading.
        /// </summary>
        public static CustomDataGridView CreateTable3_LiqTotal(String source)
        {
            String liquidTotalTableHeader = "核素,硼回收系统(GBq/t),硼回收系统百分比(%),废液处理系统(GBq/t),废液处理系统百分比(%),二回路相关系统(GBq/t),二回路相关系统百分比(%),合计(GBq/t),百分比(%)";
            String tableName = "两台机组的液态放射性流出物的年排放量 (现实+保守)";
            String liquidIPText = "";

            DataTable dt1 = new DataTable(tableName);

            string[] temp1 = Regex.Split(liquidTotalTableHeader.Trim(), ",");
            for (int i = 0; i < temp1.Length; i++)
            {
                dt1.Columns.Add(new DataColumn(temp1[i].Trim()));
            }

            // Exactly one whitespace character is allowed between the heading text and '('. The
            // header row and separator follow the same two-cell form as the other totals tables.
            Match ipMatch1 = Regex.Match(source, @"C、两台机组的液态放射性流出物的年排放量\s\(现实\+保守\)[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\r\n\s+气态排放源项结果");
            if (ipMatch1.Success)
            {
                liquidIPText = ipMatch1.Groups["value"].Value;
                liquidIPText = liquidIPText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
            }
            int count = 100;
            using (TextReader rmp = new StringReader(liquidIPText))
            {
                string readLine;
                for (readLine = rmp.ReadLine(); readLine != null; )
                {
                    DataRow dr1 = dt1.NewRow();
                    if (string.IsNullOrEmpty(readLine.Trim()))
                    {
                        count += 5;
                        readLine = rmp.ReadLine();
                    }
                    else
                    {
                        string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                        // Example: the 10-token line 'AB 12 a b c d e f g h' yields 'AB 12', then
                        // a through h in columns 1–8. The 9-token line 'AB a b c d e f g h' yields
                        // the same values with the name 'AB'.
                        if (temp.Length == 10)
                        {
                            dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                            dr1[1] = temp[2].Trim();
                            dr1[2] = temp[3].Trim();
                            dr1[3] = temp[4].Trim();
                            dr1[4] = temp[5].Trim();
                            dr1[5] = temp[6].Trim();
                            dr1[6] = temp[7].Trim();
                            dr1[7] = temp[8].Trim();
                            dr1[8] = temp[9].Trim();

                        }
                        if (temp.Length == 9)
                        {
                            dr1[0] = temp[0].Trim();
                            dr1[1] = temp[1].Trim();
                            dr1[2] = temp[2].Trim();
                            dr1[3] = temp[3].Trim();
                            dr1[4] = temp[4].Trim();
                            dr1[5] = temp[5].Trim();
                            dr1[6] = temp[6].Trim();
                            dr1[7] = temp[7].Trim();
                            dr1[8] = temp[8].Trim();
                        }

                        dt1.Rows.Add(dr1);
                        readLine = rmp.ReadLine();
                    }
                }
            }
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };
            return gasCDataGridView;
        }
        /// <summary>
        /// Builds the grid for the '1、' liquid section. Each line holds two groups of eight values
        /// after the name (17 tokens, or 18 with a split name), and type == 1 selects the second
        /// group through the offset i1. Every non-blank line in the block is added as a row, but it
        /// is filled only when it has one of those two lengths.
        /// </summary>
        public static CustomDataGridView CreateTable1_Liq(String source, int type)
        {
            String liquidTableHeader = "核素,不经化容稳态(GBq/t),不经化容稳态百分比(%),经化容稳态(GBq/t),经化容稳态百分比(%),不经化容瞬态(GBq/t),不经化容瞬态百分比(%),总和(GBq/t),百分比(%)";
            String tableName = "硼回收系统排放的液体放射性活度";
            String liquidText = "";

            DataTable dt1 = new DataTable(tableName);

            // i1 = 8 is the width of one value group. Example with type == 1 on an 18-token line:
            // cells 1–8 read temp[10] through temp[17].
            int i1 = 0;
            if (type == 1)
                i1 = 8;

            string[] temp2 = Regex.Split(liquidTableHeader.Trim(), ",");
            for (int i = 0; i < temp2.Length; i++)
            {
                dt1.Columns.Add(new DataColumn(temp2[i].Trim()));
            }
            // The block runs from below the '总和 |' header and its three-cell separator to a
            // dash-only line with no trailing pipe, followed by the heading '2、'. It therefore
            // includes lines after the last nuclide row that CreateChart1_Liq leaves out by
            // stopping at the separator before 'TOTAL'.
            Match ipMatch1 = Regex.Match(source, @"1、硼回收系统结果[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+2、废液处理系统结果");
            if (ipMatch1.Success)
            {
                liquidText = ipMatch1.Groups["value"].Value;
                liquidText = liquidText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                using (TextReader rmp = new StringReader(liquidText))
                {
                    int count = 100;
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            count += 5;
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            // With type == 1, a 17-token line reads up to temp[16], its last
                            // element, and an 18-token line up to temp[17]. Both accepted lengths
                            // stay in bounds, and other lengths skip the indexing entirely.
                            DataRow dr1 = dt1.NewRow();
                            if (temp.Length == 18)
                            {
                                dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                dr1[1] = temp[2 + i1].Trim();
                                dr1[2] = temp[3 + i1].Trim();
                                dr1[3] = temp[4 + i1].Trim();
                                dr1[4] = temp[5 + i1].Trim();
                                dr1[5] = temp[6 + i1].Trim();
                                dr1[6] = temp[7 + i1].Trim();
                                dr1[7] = temp[8 + i1].Trim();
                                dr1[8] = temp[9 + i1].Trim();
                            }
                            if (temp.Length == 17)
                            {
                                dr1[0] = temp[0].Trim();
                                dr1[1] = temp[1 + i1].Trim();
                                dr1[2] = temp[2 + i1].Trim();
                                dr1[3] = temp[3 + i1].Trim();
                                dr1[4] = temp[4 + i1].Trim();
                                dr1[5] = temp[5 + i1].Trim();
                                dr1[6] = temp[6 + i1].Trim();
                                dr1[7] = temp[7 + i1].Trim();
                                dr1[8] = temp[8 + i1].Trim();
                            }
                            dt1.Rows.Add(dr1);
                            readLine = rmp.ReadLine();
                        }
                    }
                }
            }
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };
            return gasCDataGridView;
        }
        /// <summary>
        /// Same layout and offsets as CreateTable1_Liq, for the '2、' liquid section. Its block ends
        /// before the heading '3、'.
        /// </summary>
        public static CustomDataGridView CreateTable2_Liq(String source, int type)
        {
            String liquidTableHeader = "核素,工艺疏水(GBq/t),工艺疏水百分比(%),化学疏水(GBq/t),化学疏水百分比(%),地面疏水(GBq/t),地面疏水百分比(%),总和(GBq/t),百分比(%)";
            String tableName = "废液处理系统排放的液体放射性活度";
            String liquidText = "";

            DataTable dt1 = new DataTable(tableName);

            int num = 0;
            if (type == 1)
                num = 8;
            string[] temp2 = Regex.Split(liquidTableHeader.Trim(), ",");
            for (int i = 0; i < temp2.Length; i++)
            {
                dt1.Columns.Add(new DataColumn(temp2[i].Trim()));
            }
            // The capture ends at the first dash-only line that is directly followed by whitespace
            // and '3、…结果'. Separator lines that end in pipes do not qualify, because \-+ must be
            // followed immediately by \r\n.
            Match ipMatch1 = Regex.Match(source, @"2、废液处理系统结果[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+3、二回路相关系统结果");
            if (ipMatch1.Success)
            {
                liquidText = ipMatch1.Groups["value"].Value;
                liquidText = liquidText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");

                using (TextReader rmp = new StringReader(liquidText))
                {
                    int count = 100;
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            count += 5;
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            DataRow dr1 = dt1.NewRow();
                            // With type == 0, an 18-token line fills cells 1–8 from temp[2] to
                            // temp[9], and a 17-token line from temp[1] to temp[8].
                            if (temp.Length == 18)
                            {
                                dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                dr1[1] = temp[2 + num].Trim();
                                dr1[2] = temp[3 + num].Trim();
                                dr1[3] = temp[4 + num].Trim();
                                dr1[4] = temp[5 + num].Trim();
                                dr1[5] = temp[6 + num].Trim();
                                dr1[6] = temp[7 + num].Trim();
                                dr1[7] = temp[8 + num].Trim();
                                dr1[8] = temp[9 + num].Trim();
                            }
                            if (temp.Length == 17)
                            {
                                dr1[0] = temp[0].Trim();
                                dr1[1] = temp[1 + num].Trim();
                                dr1[2] = temp[2 + num].Trim();
                                dr1[3] = temp[3 + num].Trim();
                                dr1[4] = temp[4 + num].Trim();
                                dr1[5] = temp[5 + num].Trim();
                                dr1[6] = temp[6 + num].Trim();
                                dr1[7] = temp[7 + num].Trim();
                                dr1[8] = temp[8 + num].Trim();
                            }
                            dt1.Rows.Add(dr1);
                            readLine = rmp.ReadLine();
                        }
                    }
                }
            }
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };
            return gasCDataGridView;
        }
        /// <summary>
        /// Grid for the '3、' liquid section, again with two eight-value groups per line. The block
        /// ends before an 'A、' heading continuing with '单台机组处于现实工况下', a prefix shared by the
        /// airborne and liquid 'A、' headings. Whichever of those comes first after this section
        /// ends it.
        /// </summary>
        public static CustomDataGridView CreateTable3_Liq(String source, int type)
        {
            String liquidTableHeader = "核素,蒸汽发生器排空(GBq/t),蒸汽发生器排空百分比(%),汽轮机厂房疏水(GBq/t),汽轮机厂房疏水百分比(%),凝结水树脂再生废水(GBq/t),凝结水树脂再生废水百分比(%),总和(GBq/t),百分比(%)";
            String tableName = "二回路相关系统排放的液体放射性活度";
            String liquidText = "";

            DataTable dt1 = new DataTable(tableName);

            int num = 0;
            if (type == 1)
                num = 8;

            string[] temp2 = Regex.Split(liquidTableHeader.Trim(), ",");
            for (int i = 0; i < temp2.Length; i++)
            {
                dt1.Columns.Add(new DataColumn(temp2[i].Trim()));
            }
            Match ipMatch1 = Regex.Match(source, @"3、二回路相关系统结果[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+A\、单台机组处于现实工况下");
            if (ipMatch1.Success)
            {
                liquidText = ipMatch1.Groups["value"].Value;
                liquidText = liquidText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                using (TextReader rmp = new StringReader(liquidText))
                {
                    int count = 100;
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            count += 5;
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            // Token counts are taken from the normalised line. A dash placeholder
                            // blanked by the replacement step no longer counts, so a line that
                            // held one has fewer tokens and is added without values.
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            DataRow dr1 = dt1.NewRow();
                            if (temp.Length == 18)
                            {
                                dr1[0] = temp[0].Trim() + " " + temp[1].Trim();
                                dr1[1] = temp[2 + num].Trim();
                                dr1[2] = temp[3 + num].Trim();
                                dr1[3] = temp[4 + num].Trim();
                                dr1[4] = temp[5 + num].Trim();
                                dr1[5] = temp[6 + num].Trim();
                                dr1[6] = temp[7 + num].Trim();
                                dr1[7] = temp[8 + num].Trim();
                                dr1[8] = temp[9 + num].Trim();
                            }
                            if (temp.Length == 17)
                            {
                                dr1[0] = temp[0].Trim();
                                dr1[1] = temp[1 + num].Trim();
                                dr1[2] = temp[2 + num].Trim();
                                dr1[3] = temp[3 + num].Trim();
                                dr1[4] = temp[4 + num].Trim();
                                dr1[5] = temp[5 + num].Trim();
                                dr1[6] = temp[6 + num].Trim();
                                dr1[7] = temp[7 + num].Trim();
                                dr1[8] = temp[8 + num].Trim();
                            }
                            dt1.Rows.Add(dr1);
                            readLine = rmp.ReadLine();
                        }
                    }
                }
            }
            CustomDataGridView gasCDataGridView = new CustomDataGridView(dt1)
            {
                Name = tableName
            };
            return gasCDataGridView;
        }

        /// <summary>
        /// Fills up to three series from the '1、' airborne block. The first comes from the rows
        /// before the '总惰' line. The second comes from the rows between '总惰' and '总碘', after a
        /// '衰变箱排放' header. The third comes from the rows between '总碘' and '总粒子', after a '系统排放'
        /// header. Names come from the first one or two tokens, and values from double.Parse on one
        /// chosen cell. type == 1 moves that cell to the second value group.
        /// </summary>
        public static void CreateChart5_Gas(String source, int type ,out SeriesInfo dataPoints1, out SeriesInfo dataPoints2, out SeriesInfo dataPoints3)
        {
            String gasText = "";
            int type1 = 0;
            if (type == 1)
                type1 = 2;
            // Out parameters must be assigned before the method returns, so they start as null. A
            // series whose block or sub-block is not found is left null for the caller to check.
            dataPoints1 = null;
            dataPoints2 = null;
            dataPoints3 = null;

            // Same section pattern as CreateTable1_Gas, so the chart and the grid read exactly the
            // same block.
            Match ipMatch1 = Regex.Match(source, @"1、废气处理系统[\s\S]*?衰变箱排放\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+2、安全壳厂房相关通风系统");
            if (ipMatch1.Success)
            {
                gasText = ipMatch1.Groups["value"].Value;
                gasText = gasText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                // The leading [\s\S] consumes one character before the capture begins. The lazy
                // group stops at the first line break followed by indentation and '总惰'. The
                // captured text is therefore the rows from the top of the block up to, but not
                // including, that line.
                Match ipMatch2 = Regex.Match(gasText, @"[\s\S](?<value>[\s\S]*?)\r\n\s+总惰");
                if (ipMatch2.Success)
                {
                    string value1 = ipMatch2.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(value1))
                    {
                        List<string> plotNames = new List<string>();
                        List<double> plotValues = new List<double>();
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                String[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                if (temp.Length == 6)
                                {
                                    plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                    // The value is the first cell of the selected pair, the one
                                    // the grid shows under its GBq/t column. With type == 1, the
                                    // line 'AB a b 3.0E+01 c' charts 3.0E+01. double.Parse uses
                                    // the current culture and throws FormatException for a token
                                    // that is not a number, which aborts the whole method.
                                    plotValues.Add(double.Parse(temp[2 + type1].Trim()));

                                }
                                if (temp.Length == 5)
                                {
                                    plotNames.Add(temp[0].Trim());
                                    plotValues.Add(double.Parse(temp[1 + type1].Trim()));
                                }
                                readLine = rmp.ReadLine();
                            }
                        }
                        // Names and values are added in step, so the two arrays always have equal
                        // length and the same index pairs each name with its value.
                        dataPoints1 = new SeriesInfo(@"废气处理系统排放的惰性气体的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                    }
                }

                // This search starts from the '总惰' text, so it cannot reuse rows from the first
                // sub-block. It then needs a header line ending in '衰变箱排放' plus trailing
                // whitespace, and it captures only the lines after that header up to the '总碘'
                // line.
                Match ipMatch4 = Regex.Match(gasText, @"总惰[\s\S]*?衰变箱排放\s+\r\n(?<value>[\s\S]*?)\r\n\s+总碘");
                if (ipMatch4.Success)
                {
                    string value2 = ipMatch4.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(value2))
                    {
                        List<string> plotNames = new List<string>();
                        List<double> plotValues = new List<double>();
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                String[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                if (temp.Length == 6)
                                {
                                    plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                    plotValues.Add(double.Parse(temp[2 + type1].Trim()));

                                }
                                if (temp.Length == 5)
                                {
                                    plotNames.Add(temp[0].Trim());
                                    plotValues.Add(double.Parse(temp[1 + type1].Trim()));
                                }
                                readLine = rmp.ReadLine();
                            }
                        }
                        // The iodine series reads the same cell positions as the noble-gas series,
                        // so type moves both together.
                        dataPoints2 = new SeriesInfo(@"废气处理系统排放的碘的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                    }
                }

                // The third sub-block uses the single-pair layout: four tokens rejoin a split name
                // and take temp[2], and three take temp[1]. The type offset is not applied here,
                // so type changes only the first two series.
                Match ipMatch6 = Regex.Match(gasText, @"总碘[\s\S]*?系统排放\s+\r\n(?<value>[\s\S]*?)\r\n\s+总粒子");
                if (ipMatch6.Success)
                {
                    string value3 = ipMatch6.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(value3))
                    {
                        List<string> plotNames = new List<string>();
                        List<double> plotValues = new List<double>();
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                if (temp.Length == 4)
                                {
                                    plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                    plotValues.Add(double.Parse(temp[2].Trim()));
                                }
                                if (temp.Length == 3)
                                {
                                    plotNames.Add(temp[0].Trim());
                                    plotValues.Add(double.Parse(temp[1].Trim()));
                                }
                                readLine = rmp.ReadLine();
                            }
                        }
                        dataPoints3 = new SeriesInfo(@"废气处理系统排放的气载粒子的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                    }
                }
            }
        }
        /// <summary>
        /// Charts the '2、' airborne block in the same three sub-blocks as CreateChart5_Gas. Lines
        /// here hold two groups of eight values, so each point takes the seventh value of the
        /// chosen group. That is the cell CreateTable2_Gas shows under '总和(GBq/t)'.
        /// </summary>
        public static void CreateChart6_Gas(String source, int type, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2, out SeriesInfo dataPoints3)
        {
            String gasText = "";
            int type1 = 0;
            // For a 17-token line the index is 7 + type1: temp[7] when type is 0 and temp[15] when
            // type is 1. For 18 tokens the indices are temp[8] and temp[16].
            if (type == 1)
                type1 = 8;
            dataPoints1 = null;
            dataPoints2 = null;
            dataPoints3 = null;

            Match ipMatch1 = Regex.Match(source, @"2、安全壳厂房相关通风系统[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+3、辅助厂房通风系统");
            if (ipMatch1.Success)
            {
                gasText = ipMatch1.Groups["value"].Value;
                gasText = gasText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                // Only 17- and 18-token lines become points. Header text and lines of any other
                // length are passed over without error.
                Match ipMatch2 = Regex.Match(gasText, @"[\s\S](?<value>[\s\S]*?)\r\n\s+总惰");
                if (ipMatch2.Success)
                {
                    string value1 = ipMatch2.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(value1))
                    {
                        List<string> plotNames = new List<string>();
                        List<double> plotValues = new List<double>();
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                String[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                if (temp.Length == 18)
                                {
                                    plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                    plotValues.Add(double.Parse(temp[8 + type1].Trim()));

                                }
                                if (temp.Length == 17)
                                {
                                    plotNames.Add(temp[0].Trim());
                                    plotValues.Add(double.Parse(temp[7 + type1].Trim()));
                                }
                                readLine = rmp.ReadLine();
                            }
                        }
                        dataPoints1 = new SeriesInfo(@"安全壳厂房相关通风系统排放的惰性气体的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                    }
                }

                // The iodine rows here are found after a header line ending in '总和' with trailing
                // whitespace, not '衰变箱排放' as in the '1、' section, matching this section's own
                // header text.
                Match ipMatch4 = Regex.Match(gasText, @"总惰[\s\S]*?总和\s+\r\n(?<value>[\s\S]*?)\r\n\s+总碘");
                if (ipMatch4.Success)
                {
                    string value2 = ipMatch4.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(value2))
                    {
                        List<string> plotNames = new List<string>();
                        List<double> plotValues = new List<double>();
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                String[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                if (temp.Length == 18)
                                {
                                    plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                    plotValues.Add(double.Parse(temp[8 + type1].Trim()));

                                }
                                if (temp.Length == 17)
                                {
                                    plotNames.Add(temp[0].Trim());
                                    plotValues.Add(double.Parse(temp[7 + type1].Trim()));
                                }
                                readLine = rmp.ReadLine();
                            }
                        }
                        dataPoints2 = new SeriesInfo(@"安全壳厂房相关通风系统排放的碘的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                    }
                }

                // Particle points always read the single value after the name, so type has no
                // effect on dataPoints3.
                Match ipMatch6 = Regex.Match(gasText, @"总碘[\s\S]*?系统排放\s+\r\n(?<value>[\s\S]*?)\r\n\s+总粒子");
                if (ipMatch6.Success)
                {
                    string value3 = ipMatch6.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(value3))
                    {
                        List<string> plotNames = new List<string>();
                        List<double> plotValues = new List<double>();
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                if (temp.Length == 4)
                                {
                                    plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                    plotValues.Add(double.Parse(temp[2].Trim()));
                                }
                                if (temp.Length == 3)
                                {
                                    plotNames.Add(temp[0].Trim());
                                    plotValues.Add(double.Parse(temp[1].Trim()));
                                }
                                readLine = rmp.ReadLine();
                            }
                        }
                        dataPoints3 = new SeriesInfo(@"安全壳厂房相关通风系统排放的气载粒子的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                    }
                }
            }
        }
        /// <summary>
        /// Charts the '3、' airborne block. Lines hold two groups of six values, and each point
        /// takes the fifth value of the chosen group, the cell under '总和(GBq/t)' in
        /// CreateTable3_Gas.
        /// </summary>
        public static void CreateChart7_Gas(String source, int type, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2, out SeriesInfo dataPoints3)
        {
            String gasText = "";
            int type1 = 0;
            // type1 = 6 is the width of one group. For a 13-token line the index is 5 + type1,
            // giving temp[5] for the first group and temp[11] for the second. For 14 tokens it
            // gives temp[6] or temp[12].
            if (type == 1)
                type1 = 6;

            dataPoints1 = null;
            dataPoints2 = null;
            dataPoints3 = null;

            // The block pattern is the one CreateTable3_Gas uses, including the pipe-terminated
            // dash line before the '4、' heading. A change to that layout has to be made in both
            // places.
            Match ipMatch1 = Regex.Match(source, @"3、辅助厂房通风系统[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\r\n\s+4、燃料厂房通风系统");
            if (ipMatch1.Success)
            {
                gasText = ipMatch1.Groups["value"].Value;
                gasText = gasText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                Match ipMatch2 = Regex.Match(gasText, @"[\s\S](?<value>[\s\S]*?)\r\n\s+总惰");
                if (ipMatch2.Success)
                {
                    string value1 = ipMatch2.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(value1))
                    {
                        List<string> plotNames = new List<string>();
                        List<double> plotValues = new List<double>();
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                String[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                if (temp.Length == 14)
                                {
                                    plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                    plotValues.Add(double.Parse(temp[6 + type1].Trim()));

                                }
                                if (temp.Length == 13)
                                {
                                    plotNames.Add(temp[0].Trim());
                                    plotValues.Add(double.Parse(temp[5 + type1].Trim()));
                                }
                                readLine = rmp.ReadLine();
                            }
                        }
                        dataPoints1 = new SeriesInfo(@"辅助厂房通风系统排放的惰性气体的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                    }
                }

                // As in the '2、' section, the iodine rows start after a '总和' header line and end
                // at the '总碘' line.
                Match ipMatch4 = Regex.Match(gasText, @"总惰[\s\S]*?总和\s+\r\n(?<value>[\s\S]*?)\r\n\s+总碘");
                if (ipMatch4.Success)
                {
                    string value2 = ipMatch4.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(value2))
                    {
                        List<string> plotNames = new List<string>();
                        List<double> plotValues = new List<double>();
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                String[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                if (temp.Length == 14)
                                {
                                    plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                    plotValues.Add(double.Parse(temp[6 + type1].Trim()));

                                }
                                if (temp.Length == 13)
                                {
                                    plotNames.Add(temp[0].Trim());
                                    plotValues.Add(double.Parse(temp[5 + type1].Trim()));
                                }
                                readLine = rmp.ReadLine();
                            }
                        }
                        dataPoints2 = new SeriesInfo(@"辅助厂房通风系统排放的碘的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                    }
                }

                Match ipMatch6 = Regex.Match(gasText, @"总碘[\s\S]*?系统排放\s+\r\n(?<value>[\s\S]*?)\r\n\s+总粒子");
                if (ipMatch6.Success)
                {
                    string value3 = ipMatch6.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(value3))
                    {
                        List<string> plotNames = new List<string>();
                        List<double> plotValues = new List<double>();
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                if (temp.Length == 4)
                                {
                                    plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                    plotValues.Add(double.Parse(temp[2].Trim()));
                                }
                                if (temp.Length == 3)
                                {
                                    plotNames.Add(temp[0].Trim());
                                    plotValues.Add(double.Parse(temp[1].Trim()));
                                }
                                readLine = rmp.ReadLine();
                            }
                        }
                        dataPoints3 = new SeriesInfo(@"辅助厂房通风系统排放的气载粒子的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                    }
                }
            }
        }
        /// <summary>
        /// Charts the '4、' airborne block, whose lines share the two-value layout of the '1、'
        /// section. The first sub-block runs from the top of the block to the '总碘' line and becomes
        /// the iodine series. The particle rows follow a '系统排放' header and end at '总粒子'.
        /// </summary>
        public static void CreateChart8_Gas(String source, int type, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2, out SeriesInfo dataPoints3)
        {
            String gasText = "";
            int type1 = 0;
            // type1 = 2 selects the second pair: a 6-token line reads temp[4] instead of temp[2],
            // and a 5-token line reads temp[3] instead of temp[1].
            if (type == 1)
                type1 = 2;

            dataPoints1 = null;
            dataPoints2 = null;
            dataPoints3 = null;
            Match ipMatch1 = Regex.Match(source, @"4、燃料厂房通风系统[\s\S]*?衰变箱排放\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+5、二回路相关系统气态排放");
            if (ipMatch1.Success)
            {
                gasText = ipMatch1.Groups["value"].Value;
                gasText = gasText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                // The stop word here is '总碘', so every 5- and 6-token line before it, from the top
                // of the block, is charted as one series.
                Match ipMatch2 = Regex.Match(gasText, @"[\s\S](?<value>[\s\S]*?)\r\n\s+总碘");
                if (ipMatch2.Success)
                {
                    string value2 = ipMatch2.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(value2))
                    {
                        List<string> plotNames = new List<string>();
                        List<double> plotValues = new List<double>();
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                String[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                if (temp.Length == 6)
                                {
                                    plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                    plotValues.Add(double.Parse(temp[2 + type1].Trim()));

                                }
                                if (temp.Length == 5)
                                {
                                    plotNames.Add(temp[0].Trim());
                                    plotValues.Add(double.Parse(temp[1 + type1].Trim()));
                                }
                                readLine = rmp.ReadLine();
                            }
                        }
                        dataPoints2 = new SeriesInfo(@"燃料厂房通风系统排放碘的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                    }
                }

                // The particle sub-block begins after '总碘', so it never overlaps the lines charted
                // above.
                Match ipMatch6 = Regex.Match(gasText, @"总碘[\s\S]*?系统排放\s+\r\n(?<value>[\s\S]*?)\r\n\s+总粒子");
                if (ipMatch6.Success)
                {
                    string value3 = ipMatch6.Groups["value"].Value;
                    using (TextReader rmp = new StringReader(value3))
                    {
                        List<string> plotNames = new List<string>();
                        List<double> plotValues = new List<double>();
                        string readLine;
                        for (readLine = rmp.ReadLine(); readLine != null; )
                        {
                            if (string.IsNullOrEmpty(readLine.Trim()))
                            {
                                readLine = rmp.ReadLine();
                            }
                            else
                            {
                                string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                if (temp.Length == 4)
                                {
                                    plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                    plotValues.Add(double.Parse(temp[2].Trim()));
                                }
                                if (temp.Length == 3)
                                {
                                    plotNames.Add(temp[0].Trim());
                                    plotValues.Add(double.Parse(temp[1].Trim()));
                                }
                                readLine = rmp.ReadLine();
                            }
                        }
                        dataPoints3 = new SeriesInfo(@"燃料厂房通风系统排放的气载粒子的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                    }
                }
            }
        }
        /// <summary>
        /// Charts the '5、' airborne block with the six-value layout of the '3、' section. The first
        /// sub-block ends at '总惰'. The second runs from '总惰', past a '总和' header, to '总碘'. Each
        /// point takes the fifth value of the chosen group.
        /// </summary>
        public static void CreateChart9_Gas(String source, int type, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2, out SeriesInfo dataPoints3)
        {
                String gasText = "";
                int type1 = 0;
                if (type == 1)
                    type1 = 6;
                dataPoints1 = null;
                dataPoints2 = null;
                dataPoints3 = null;
                // The block pattern matches CreateTable5_Gas, ending at the pipe-terminated dash
                // line before the airborne 'A、' heading.
                Match ipMatch1 = Regex.Match(source, @"5、二回路相关系统气态排放[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\r\n\s+A、单台机组处于现实工况下气载放射性流出物的年排放量");
                if (ipMatch1.Success)
                {
                    gasText = ipMatch1.Groups["value"].Value;
                    gasText = gasText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                    Match ipMatch2 = Regex.Match(gasText, @"[\s\S](?<value>[\s\S]*?)\r\n\s+总惰");
                    if (ipMatch2.Success)
                    {
                        string value2 = ipMatch2.Groups["value"].Value;
                        using (TextReader rmp = new StringReader(value2))
                        {
                            List<string> plotNames = new List<string>();
                            List<double> plotValues = new List<double>();
                            string readLine;
                            for (readLine = rmp.ReadLine(); readLine != null; )
                            {
                                if (string.IsNullOrEmpty(readLine.Trim()))
                                {
                                    readLine = rmp.ReadLine();
                                }
                                else
                                {
                                    String[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                    // Example with type == 1 on a 14-token line 'AB 12' followed
                                    // by twelve values: the name is 'AB 12' and the value is
                                    // temp[12], the fifth cell of the second group.
                                    if (temp.Length == 14)
                                    {
                                        plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                        plotValues.Add(double.Parse(temp[6 + type1].Trim()));

                                    }
                                    if (temp.Length == 13)
                                    {
                                        plotNames.Add(temp[0].Trim());
                                        plotValues.Add(double.Parse(temp[5 + type1].Trim()));
                                    }
                                    readLine = rmp.ReadLine();
                                }
                            }
                            dataPoints1 = new SeriesInfo(@"二回路相关系统排放的惰性气体的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                        }
                    }

                    // Anchored on a '总和' header line, like the iodine rows of the '2、' and '3、'
                    // sections.
                    Match ipMatch4 = Regex.Match(gasText, @"总惰[\s\S]*?总和\s+\r\n(?<value>[\s\S]*?)\r\n\s+总碘");
                    if (ipMatch4.Success)
                    {
                        string value2 = ipMatch4.Groups["value"].Value;
                        using (TextReader rmp = new StringReader(value2))
                        {
                            List<string> plotNames = new List<string>();
                            List<double> plotValues = new List<double>();
                            string readLine;
                            for (readLine = rmp.ReadLine(); readLine != null; )
                            {
                                if (string.IsNullOrEmpty(readLine.Trim()))
                                {
                                    readLine = rmp.ReadLine();
                                }
                                else
                                {
                                    String[] temp = Regex.Split(readLine.Trim(), @"\s+");
                                    if (temp.Length == 14)
                                    {
                                        plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                        plotValues.Add(double.Parse(temp[6 + type1].Trim()));

                                    }
                                    if (temp.Length == 13)
                                    {
                                        plotNames.Add(temp[0].Trim());
                                        plotValues.Add(double.Parse(temp[5 + type1].Trim()));
                                    }
                                    readLine = rmp.ReadLine();
                                }
                            }
                            dataPoints2 = new SeriesInfo(@"二回路相关系统排放的碘的放射性活度(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                        }
                    }
                }
            }
        
        /// <summary>
        /// Fills three per-route series from the airborne 'A、' totals block. For each of the labels
        /// '总惰', '总碘' and '总粒子', it finds the first line starting with that label. It then charts
        /// five of that line's cells, one per release route, under fixed route names.
        /// </summary>
        public static void CreateChart1_GasTotal(String source, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2, out SeriesInfo dataPoints3)
        {
            String gasGasTotalText = "";
            dataPoints1 = null;
            dataPoints2 = null;
            dataPoints3 = null;
            // Same block pattern as CreateTable1_GasTotal, so the chart and the grid read
            // identical rows.
            Match ipMatch1 = Regex.Match(source, @"A、单台机组处于现实工况下气载放射性流出物的年排放量[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+B、单台机组处于保守工况下气载放射性流出物的年排放量");
            if (ipMatch1.Success)
            {
                gasGasTotalText = ipMatch1.Groups["value"].Value;
                gasGasTotalText = gasGasTotalText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                // Each series opens a fresh StringReader over the same text, because a reader only
                // moves forward. Reusing one reader would start the '总碘' search after the '总惰'
                // line and miss a label placed earlier.
                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("总惰"))
                        {
                            // The label line splits into the label followed by GBq/t and
                            // percentage pairs. The odd indices 1, 3, 5, 7 and 9 are therefore the
                            // five routes' GBq/t cells, in the column order of
                            // CreateTable1_GasTotal. For '总惰 4.0E+02 40.0 1.0E+02 10.0 …', the
                            // first route gets 4.0E+02 and the second 1.0E+02. A line with fewer
                            // than ten tokens throws IndexOutOfRangeException.
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("废气处理系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("安全壳通风");
                            plotValues.Add(double.Parse(temp[3].Trim()));

                            plotNames.Add("辅助厂房通风");
                            plotValues.Add(double.Parse(temp[5].Trim()));
                            plotNames.Add("燃料厂房通风");
                            plotValues.Add(double.Parse(temp[7].Trim()));
                            plotNames.Add("二回路废气");
                            // break leaves the loop right after the first matching line, so later
                            // lines with the same label are ignored and no further ReadLine is
                            // needed.
                            plotValues.Add(double.Parse(temp[9].Trim())); break;

                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }
                    // Built even when no label line was found, in which case both arrays are empty
                    // rather than null. dataPoints1 is null only when the whole block is missing.
                    dataPoints1 = new SeriesInfo(@"单台机组处于现实工况下惰性气体每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }
                // Second pass: the same scan, for the '总碘' label.
                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("总碘"))
                        {
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("废气处理系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("安全壳通风");
                            plotValues.Add(double.Parse(temp[3].Trim()));

                            plotNames.Add("辅助厂房通风");
                            plotValues.Add(double.Parse(temp[5].Trim()));
                            plotNames.Add("燃料厂房通风");
                            plotValues.Add(double.Parse(temp[7].Trim()));
                            plotNames.Add("二回路废气");
                            plotValues.Add(double.Parse(temp[9].Trim())); break;

                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }
                    dataPoints2 = new SeriesInfo(@"单台机组处于现实工况下碘每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }

                // Third pass, for '总粒子'. The five route names are added in the same order in every
                // pass, so the three series share matching categories.
                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("总粒子"))
                        {
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("废气处理系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("安全壳通风");
                            plotValues.Add(double.Parse(temp[3].Trim()));
                            plotNames.Add("辅助厂房通风");
                            plotValues.Add(double.Parse(temp[5].Trim()));
                            plotNames.Add("燃料厂房通风");
                            plotValues.Add(double.Parse(temp[7].Trim()));
                            plotNames.Add("二回路废气");
                            plotValues.Add(double.Parse(temp[9].Trim()));
                            break;

                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }
                    dataPoints3 = new SeriesInfo(@"单台机组处于现实工况下气载粒子每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }

            }            
        }
        /// <summary>
        /// The same three per-route series as CreateChart1_GasTotal, taken from the 'B、' airborne
        /// totals block, which ends at the 'C、' heading with its escaped '(现实+保守)'.
        /// </summary>
        public static void CreateChart2_GasTotal(String source, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2, out SeriesInfo dataPoints3)
        {
            String gasGasTotalText = "";
            dataPoints1 = null;
            dataPoints2 = null;
            dataPoints3 = null;
            Match ipMatch1 = Regex.Match(source, @"B、单台机组处于保守工况下气载放射性流出物的年排放量[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+C、两台机组的气载放射性流出物的年排放量\s\(现实\+保守\)");
            if (ipMatch1.Success)
            {
                gasGasTotalText = ipMatch1.Groups["value"].Value;

                gasGasTotalText = gasGasTotalText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");

                // The three passes run in the order '总惰', '总碘', '总粒子'. Each reads only the text,
                // so their order has no effect on the results.
                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("总惰"))
                        {
                            // Cells 1, 3, 5, 7 and 9 again. Tokens are counted after all pipes
                            // were blanked, so an empty cell between two pipes adds no token and
                            // shifts every later index one place left.
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("废气处理系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("安全壳通风");
                            plotValues.Add(double.Parse(temp[3].Trim()));

                            plotNames.Add("辅助厂房通风");
                            plotValues.Add(double.Parse(temp[5].Trim()));
                            plotNames.Add("燃料厂房通风");
                            plotValues.Add(double.Parse(temp[7].Trim()));
                            plotNames.Add("二回路废气");
                            plotValues.Add(double.Parse(temp[9].Trim())); break;

                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }
                    dataPoints1 = new SeriesInfo(@"单台机组处于保守工况下惰性气体每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }
                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("总碘"))
                        {
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("废气处理系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("安全壳通风");
                            plotValues.Add(double.Parse(temp[3].Trim()));

                            plotNames.Add("辅助厂房通风");
                            plotValues.Add(double.Parse(temp[5].Trim()));
                            plotNames.Add("燃料厂房通风");
                            plotValues.Add(double.Parse(temp[7].Trim()));
                            plotNames.Add("二回路废气");
                            plotValues.Add(double.Parse(temp[9].Trim())); break;

                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }
                    dataPoints2 = new SeriesInfo(@"单台机组处于保守工况下碘每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }

                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("总粒子"))
                        {
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("废气处理系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("安全壳通风");
                            plotValues.Add(double.Parse(temp[3].Trim()));
                            plotNames.Add("辅助厂房通风");
                            plotValues.Add(double.Parse(temp[5].Trim()));
                            plotNames.Add("燃料厂房通风");
                            plotValues.Add(double.Parse(temp[7].Trim()));
                            plotNames.Add("二回路废气");
                            plotValues.Add(double.Parse(temp[9].Trim()));
                            break;

                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }
                    dataPoints3 = new SeriesInfo(@"单台机组处于保守工况下气载粒子每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }
            }
        }
        /// <summary>
        /// Per-route series for the 'C、' two-unit totals block. As in CreateTable3_GasTotal, the
        /// block ends at the first line beginning with at least 105 dashes.
        /// </summary>
        public static void CreateChart3_GasTotal(String source, out SeriesInfo dataPoints1, out SeriesInfo dataPoints2, out SeriesInfo dataPoints3)
        {
            String gasGasTotalText = "";
            dataPoints1 = null;
            dataPoints2 = null;
            dataPoints3 = null;
            Match ipMatch1 = Regex.Match(source, @"C、两台机组的气载放射性流出物的年排放量\s\(现实\+保守\)[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-{105}");
            if (ipMatch1.Success)
            {
                gasGasTotalText = ipMatch1.Groups["value"].Value;
                gasGasTotalText = gasGasTotalText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("总惰"))
                        {
                            // StartsWith matches a prefix, so any line beginning with '总惰'
                            // qualifies, and the first such line in the block is the one charted.
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("废气处理系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("安全壳通风");
                            plotValues.Add(double.Parse(temp[3].Trim()));

                            plotNames.Add("辅助厂房通风");
                            plotValues.Add(double.Parse(temp[5].Trim()));
                            plotNames.Add("燃料厂房通风");
                            plotValues.Add(double.Parse(temp[7].Trim()));
                            plotNames.Add("二回路废气");
                            plotValues.Add(double.Parse(temp[9].Trim()));
                            break;
                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }

                    dataPoints1 = new SeriesInfo(@"两台机组的处于现实和保守工况下惰性气体每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }
                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("总碘"))
                        {
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("废气处理系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("安全壳通风");
                            plotValues.Add(double.Parse(temp[3].Trim()));
                            plotNames.Add("辅助厂房通风");
                            plotValues.Add(double.Parse(temp[5].Trim()));
                            plotNames.Add("燃料厂房通风");
                            plotValues.Add(double.Parse(temp[7].Trim()));
                            plotNames.Add("二回路废气");
                            plotValues.Add(double.Parse(temp[9].Trim()));
                            break;
                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }

                    dataPoints2 = new SeriesInfo(@"两台机组的处于现实和保守工况下碘每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }

                using (TextReader rmp = new StringReader(gasGasTotalText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("总粒子"))
                        {
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("废气处理系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("安全壳通风");
                            plotValues.Add(double.Parse(temp[3].Trim()));
                            plotNames.Add("辅助厂房通风");
                            plotValues.Add(double.Parse(temp[5].Trim()));
                            plotNames.Add("燃料厂房通风");
                            plotValues.Add(double.Parse(temp[7].Trim()));
                            plotNames.Add("二回路废气");
                            plotValues.Add(double.Parse(temp[9].Trim()));
                            break;
                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }
                    dataPoints3 = new SeriesInfo(@"两台机组的处于现实和保守工况下气载粒子每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }

            }
        }
        /// <summary>
        /// Charts one series for the '1、' liquid section: for each nuclide, the seventh value of
        /// the chosen eight-value group. That is the cell CreateTable1_Liq shows under '总和(GBq/t)'.
        /// </summary>
        public static void CreateChart1_Liq(String source, int type, out SeriesInfo dataPoints)
        {
            String liquidIPText = "";
            dataPoints = null;
            int type1 = 0;
            if (type == 1)
                type1 = 8;

            // Unlike the grid method, this block ends at the separator line of three
            // pipe-terminated dashed cells that precedes the indented 'TOTAL' line. That line and
            // anything after it are not charted.
            Match ipMatch1 = Regex.Match(source, @"1、硼回收系统结果[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\-+\|\-+\|\r\n\s+TOTAL");
            if (ipMatch1.Success)
            {
                liquidIPText = ipMatch1.Groups["value"].Value;
                liquidIPText = liquidIPText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                using (TextReader rmp = new StringReader(liquidIPText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            if (temp.Length == 18)
                            {
                                plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                // For a 17-token line, type == 1 gives temp[15] and type == 0
                                // gives temp[7]. For 18 tokens the indices are one higher,
                                // temp[16] or temp[8]. A non-numeric token there throws
                                // FormatException out of the method.
                                plotValues.Add(double.Parse(temp[8 + type1].Trim()));
                            }
                            if (temp.Length == 17)
                            {
                                plotNames.Add(temp[0].Trim());
                                plotValues.Add(Double.Parse(temp[7 + type1].Trim()));
                            }
                            readLine = rmp.ReadLine();
                        }
                    }
                    dataPoints = new SeriesInfo(@"总排放量(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }
            }
        }
        /// <summary>
        /// Same as CreateChart1_Liq, for the '2、' liquid section, whose block also stops at the
        /// separator before 'TOTAL'.
        /// </summary>
        public static void CreateChart2_Liq(String source, int type, out SeriesInfo dataPoints)
        {
            String liquidIPText = "";
            dataPoints = null;
            int type1 = 0;
            if (type == 1)
                type1 = 8;

            // The lazy skip takes the first '总和 |' header below the '2、…结果' heading, so the same
            // header in the '1、' section is not reached.
            Match ipMatch1 = Regex.Match(source, @"2、废液处理系统结果[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\-+\|\-+\|\r\n\s+TOTAL");
            if (ipMatch1.Success)
            {
                liquidIPText = ipMatch1.Groups["value"].Value;
                liquidIPText = liquidIPText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                using (TextReader rmp = new StringReader(liquidIPText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            if (temp.Length == 18)
                            {
                                plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                plotValues.Add(double.Parse(temp[8 + type1].Trim()));
                            }
                            if (temp.Length == 17)
                            {
                                plotNames.Add(temp[0].Trim());
                                plotValues.Add(Double.Parse(temp[7 + type1].Trim()));
                            }
                            readLine = rmp.ReadLine();
                        }
                    }
                    dataPoints = new SeriesInfo(@"总排放量(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }
            }
        }
        /// <summary>
        /// Charts the '3、' liquid section the same way. Only lines of 17 or 18 tokens produce
        /// points, so the series comes back empty when the block holds no such lines.
        /// </summary>
        public static void CreateChart3_Liq(String source, int type, out SeriesInfo dataPoints)
        {
            dataPoints = null;
            String liquidIPText = "";
            int type1 = 0;
            if (type == 1)
                type1 = 8;
            Match ipMatch1 = Regex.Match(source, @"3、二回路相关系统结果[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\-+\|\-+\|\r\n\s+TOTAL");
            if (ipMatch1.Success)
            {
                liquidIPText = ipMatch1.Groups["value"].Value;
                liquidIPText = liquidIPText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                using (TextReader rmp = new StringReader(liquidIPText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else
                        {
                            string[] temp = Regex.Split(readLine.Trim(), @"\s+");
                            if (temp.Length == 18)
                            {
                                plotNames.Add(temp[0].Trim() + " " + temp[1].Trim());
                                plotValues.Add(double.Parse(temp[8 + type1].Trim()));
                            }
                            if (temp.Length == 17)
                            {
                                plotNames.Add(temp[0].Trim());
                                plotValues.Add(Double.Parse(temp[7 + type1].Trim()));
                            }
                            readLine = rmp.ReadLine();
                        }
                    }
                    dataPoints = new SeriesInfo(@"总排放量(GBq/t)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }
            }
        }
        /// <summary>
        /// Charts the three liquid systems from the liquid 'A、' totals block. It finds the first
        /// line starting with 'TOTAL' and takes three of its cells under fixed system names.
        /// </summary>
        public static void CreateChart1_LiqTotal(String source, out SeriesInfo dataPoints)
        {
            String liquidIPText = "";
            dataPoints = null;
            Match ipMatch1 = Regex.Match(source, @"A、单台机组处于现实工况下液态放射性流出物的年排放量[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\r\n\s+B、单台机组处于保守工况下液态放射性流出物的年排放量");
            if (ipMatch1.Success)
            {
                liquidIPText = ipMatch1.Groups["value"].Value;
                liquidIPText = liquidIPText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                using (TextReader rmp = new StringReader(liquidIPText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("TOTAL"))
                        {
                            // Tokens 1, 3 and 5 are the three systems' GBq/t cells in
                            // CreateTable1_LiqTotal's column order. For 'TOTAL 6.0E+01 60.0
                            // 3.0E+01 30.0 1.0E+01 10.0 1.0E+02 100' they are 6.0E+01, 3.0E+01 and
                            // 1.0E+01. A line with fewer than six tokens throws
                            // IndexOutOfRangeException.
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("硼回收系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("废液处理系统");
                            plotValues.Add(double.Parse(temp[3].Trim()));
                            plotNames.Add("二回路相关系统");
                            plotValues.Add(double.Parse(temp[5].Trim())); break;

                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }
                    // If no 'TOTAL' line exists, the series is created with empty arrays.
                    // dataPoints stays null only when the block itself is not found.
                    dataPoints = new SeriesInfo(@"单台机组处于现实工况下液态放射性流出物每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }
            }
        }
        /// <summary>
        /// The same extraction, for the liquid 'B、' totals block.
        /// </summary>
        public static void CreateChart2_LiqTotal(String source, out SeriesInfo dataPoints)
        {
            String liquidIPText = "";
            dataPoints = null;
            // The end heading allows one or more whitespace characters before '(现实+保守)', the same
            // pattern CreateTable2_LiqTotal uses, so the chart and the grid read the same rows.
            Match ipMatch1 = Regex.Match(source, @"B、单台机组处于保守工况下液态放射性流出物的年排放量[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\r\n\s+C、两台机组的液态放射性流出物的年排放量\s+\(现实\+保守\)");
            if (ipMatch1.Success)
            {
                liquidIPText = ipMatch1.Groups["value"].Value;
                liquidIPText = liquidIPText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                using (TextReader rmp = new StringReader(liquidIPText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("TOTAL"))
                        {
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("硼回收系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("废液处理系统");
                            plotValues.Add(double.Parse(temp[3].Trim()));
                            plotNames.Add("二回路相关系统");
                            plotValues.Add(double.Parse(temp[5].Trim())); break;

                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }
                    dataPoints = new SeriesInfo(@"单台机组处于保守工况下液态放射性流出物每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }
            }
        }
        /// <summary>
        /// The same extraction, for the 'C、' two-unit liquid totals block, which ends before the
        /// '气态排放源项结果' heading.
        /// </summary>
        public static void CreateChart3_LiqTotal(String source, out SeriesInfo dataPoints)
        {
            String liquidIPText = "";
            dataPoints = null;
            Match ipMatch1 = Regex.Match(source, @"C、两台机组的液态放射性流出物的年排放量\s\(现实\+保守\)[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\r\n\s+气态排放源项结果");
            if (ipMatch1.Success)
            {
                liquidIPText = ipMatch1.Groups["value"].Value;
                liquidIPText = liquidIPText.Replace("|", " ").Replace("---", "   ").Replace(" -", "  ");
                using (TextReader rmp = new StringReader(liquidIPText))
                {
                    List<string> plotNames = new List<string>();
                    List<double> plotValues = new List<double>();
                    string readLine;
                    for (readLine = rmp.ReadLine(); readLine != null; )
                    {
                        if (string.IsNullOrEmpty(readLine.Trim()))
                        {
                            readLine = rmp.ReadLine();
                        }
                        else if (readLine.Trim().StartsWith("TOTAL"))
                        {
                            // Only the first 'TOTAL' line in the block counts, because the loop
                            // breaks right after reading it.
                            string[] temp = Regex.Split(readLine.Trim().Replace("|", " "), @"\s+");
                            plotNames.Add("硼回收系统");
                            plotValues.Add(double.Parse(temp[1].Trim()));
                            plotNames.Add("废液处理系统");
                            plotValues.Add(double.Parse(temp[3].Trim()));
                            plotNames.Add("二回路相关系统");
                            plotValues.Add(double.Parse(temp[5].Trim()));
                            break;

                        }
                        else
                        {
                            readLine = rmp.ReadLine();
                        }
                    }
                    dataPoints = new SeriesInfo(@"两台机组的处于现实和保守工况下液态放射性流出物每种排放途径的份额(%)", plotNames.ToArray<String>(), plotValues.ToArray<Double>());
                }
            }
        }
    }
}
