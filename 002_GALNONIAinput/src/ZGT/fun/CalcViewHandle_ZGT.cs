/*
 * Turns a whitespace-separated text report of per-nuclide values into one grid table and six
 * bar-chart series. Every method expects the same layout: a title line, a field-name line, then
 * one data line per nuclide. In each data line the first one to three tokens form the name and the
 * last six tokens are values. The length of the name is inferred from the total token count (7, 8
 * or 9), and every later index shifts by it. CreateTable keeps all seven fields as text, while
 * CreateChart1 to CreateChart6 each parse one value column and pair it with the name. The methods
 * share no state and can be called in any order on the same string.
 */
using ControlDll.CustomChart;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;

namespace GALNONIA.input.ZGT.fun
{
    /// <summary>
    /// 计算结果显示界面模块,处理结果数据类
    /// </summary>
    public class CalcViewHandle_ZGT
    {
        /// <summary>
        /// 裂变产物表格
        /// </summary>
        /// <param name="source"></param>
        public static ControlDll.CustomDataGridView.CustomDataGridView CreateTable(string source)
        {
            // The seven comma-separated names set the table's column count. The row assignments
            // below write indices 0 to 6, so adding or removing a name here must be matched there.
            string columns = "核素,衰变箱排放的放射性活度(GBq),RCV气相排放的放射性活度(GBq),除气器排放的放射性活度(GBq)," + "中间槽排放的放射性活度(GBq),隔离前排放的放射性活度(GBq),总活度(GBq)"; //定义表格列名字
			// The same string names both the DataTable and the grid control returned at the end.
			string tableName = "衰变箱事故排放的放射性活度";

			// The table lives only inside this method; the grid built from it is the only thing
			// handed back.
			System.Data.DataTable table = new System.Data.DataTable(tableName);
            // Trim removes outer whitespace before the split on commas. Each name is trimmed again
            // when its column is added, so spaces around commas never reach the headers.
            string[] strCols = System.Text.RegularExpressions.Regex.Split(columns.Trim(), ",");

            //添加列
            for (int i = 0; i < strCols.Length; i++)
            {
                // A DataColumn created with only a name has string type, so every cell holds the
                // raw text token and no number parsing happens in the table.
                table.Columns.Add(new System.Data.DataColumn(strCols[i].Trim()));
            }
            // The first line read is the title and the second is the field-name line. Both are
            // read before the loop, so the loop starts on the first data line and never on a
            // header line.
            using (TextReader readder = new StringReader(source))
            {
                //字符串以换行符分分割
                string curLine;
                curLine = readder.ReadLine();//读取标题
                curLine = readder.ReadLine();//读取字段名
                // If the source has fewer than three lines, this read returns null and the loop
                // body never runs, which leaves a table with headers and no rows.
                curLine = readder.ReadLine();//读取第一行数据
                while (curLine != null)
                {
                    // Lines holding only spaces or tabs are skipped. The next line must be read
                    // before continue; otherwise the loop would test the same line forever.
                    if (string.IsNullOrEmpty(curLine.Trim()))
                    {
                        curLine = readder.ReadLine();
                        continue;
                    }
                    //要用空格和制表符来分割
                    System.Data.DataRow row = table.NewRow();
                    // Trimming first keeps Regex.Split from producing an empty leading or trailing
                    // token. Runs of spaces and tabs then count as one separator, so the token
                    // count reflects only real fields.
                    string[] data = System.Text.RegularExpressions.Regex.Split(curLine.Trim(), "\\s+");

                    //行赋值
                    if (data.Length == 7)//核素一个单位
                    {
                        // With seven tokens the name is a single token and six values follow; for
                        // example, "A 1 2 3 4 5 6" fills the cells with A, 1, 2, 3, 4, 5, 6.
                        row[0] = data[0].Trim();
                        row[1] = data[1].Trim();
                        row[2] = data[2].Trim();
                        row[3] = data[3].Trim();
                        row[4] = data[4].Trim();
                        row[5] = data[5].Trim();
                        row[6] = data[6].Trim();

                    }
                    // Eight tokens mean the name spans two tokens. They are rejoined with one
                    // space and every value index moves up by one, so "A B 1 2 3 4 5 6" gives the
                    // name "A B" and the last cell "6" from data[7].
                    if (data.Length == 8)//核素两个单位
                    {
                        row[0] = data[0].Trim() + " " + data[1].Trim();
                        row[1] = data[2].Trim();
                        row[2] = data[3].Trim();
                        row[3] = data[4].Trim();
                        row[4] = data[5].Trim();
                        row[5] = data[6].Trim();
                        row[6] = data[7].Trim();
                    }
                    // Nine tokens mean a three-token name, so values start at data[3] and the last
                    // cell comes from data[8].
                    if (data.Length == 9)//核素三个单位
                    {
                        row[0] = data[0].Trim() + " " + data[1].Trim() + " " + data[2].Trim();
                        row[1] = data[3].Trim();
                        row[2] = data[4].Trim();
                        row[3] = data[5].Trim();
                        row[4] = data[6].Trim();
                        row[5] = data[7].Trim();
                        row[6] = data[8].Trim();
                    }
                    // The row is added whatever the token count. A line with fewer than seven or
                    // more than nine tokens still adds a row, with its cells left unset.
                    table.Rows.Add(row);
                    curLine = readder.ReadLine();
                }
            }
            // The grid is built from the filled table and carries its name, so it is labelled with
            // the same title set above.
            ControlDll.CustomDataGridView.CustomDataGridView grid = new ControlDll.CustomDataGridView.CustomDataGridView(table) { Name = tableName };
            return grid;
        }
        /// <summary>
        /// Builds the series for the first value column, which is data[1] in a seven-token line.
        /// Only lines with seven, eight or nine tokens contribute a bar.
        /// </summary>
        public static void CreateChart1(string source, out SeriesInfo dataPoints1)
        {
            // The out value stays null only when no non-blank line follows the two header lines,
            // for example on an empty source. Callers then receive null.
            dataPoints1 = null;
            using (TextReader readder = new StringReader(source))
            {
                // The two lists grow in step: each recognised branch adds exactly one label and
                // one value, so their lengths stay equal and index i pairs a name with its value.
                List<string> labels = new List<string>();
                List<double> yvalues = new List<double>();
                string curLine;
                // The first two reads skip the title and field-name lines and the third takes the
                // first data line, matching CreateTable.
                curLine = readder.ReadLine();//第1行
                curLine = readder.ReadLine();//第2行
                curLine = readder.ReadLine();//第3行
                // Same loop shape as CreateTable: blank lines are skipped, and each other line is
                // split on runs of whitespace.
                while (curLine != null)
                {
                    if (string.IsNullOrEmpty(curLine.Trim()))
                    {
                        curLine = readder.ReadLine();
                        continue;
                    }

                    //要用空格和制表符来分割
                    string[] data = System.Text.RegularExpressions.Regex.Split(curLine.Trim(), "\\s+");
                    DataPoint dataPoint = new DataPoint();
                    if (data.Length == 7)//核素一个单位
                    {
                        labels.Add(data[0].Trim());
                        // double.Parse throws on a token that is not a number, which ends the
                        // whole method. With no culture given, it uses the current culture's
                        // decimal separator. Both branches add the same parsed value.
                        if (double.Parse(data[1].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[1].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[1].Trim())));
                        }
                    }
                    // For an eight-token line, the two-token name is joined with a space and the
                    // value moves from data[1] to data[2].
                    if (data.Length == 8)//核素两个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim());
                        if (double.Parse(data[2].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[2].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[2].Trim())));
                        }
                    }
                    // For nine tokens the value comes from data[3], the first token after the
                    // three-token name.
                    if (data.Length == 9)//核素三个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim() + " " + data[2].Trim());
                        if (double.Parse(data[3].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[3].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[3].Trim())));
                        }
                    }
                    //加入数据
                    dataPoints1 = new SeriesInfo("排放量(GBq)", labels.ToArray(), yvalues.ToArray());

                    // The SeriesInfo assigned just above is rebuilt from the whole lists after
                    // every non-blank line, including lines with other token counts. The value
                    // left when the loop ends therefore covers every data line read.
                    curLine = readder.ReadLine();
                }
            }
        }
        /// <summary>
        /// Same as CreateChart1, but it reads the second value column: data[2], data[3] or data[4]
        /// for seven, eight or nine tokens.
        /// </summary>
        public static void CreateChart2(string source, out SeriesInfo dataPoints2)
        {
            dataPoints2 = null;
            using (TextReader readder = new StringReader(source))
            {
                List<string> labels = new List<string>();
                List<double> yvalues = new List<double>();
                string curLine;
                // These three reads skip the same two header lines as the other methods, so a
                // change to the header layout has to be made in all seven methods.
                curLine = readder.ReadLine();//第1行
                curLine = readder.ReadLine();//第2行
                curLine = readder.ReadLine();//第3行
                while (curLine != null)
                {
                    if (string.IsNullOrEmpty(curLine.Trim()))
                    {
                        curLine = readder.ReadLine();
                        continue;
                    }

                    //要用空格和制表符来分割
                    string[] data = System.Text.RegularExpressions.Regex.Split(curLine.Trim(), "\\s+");
                    DataPoint dataPoint = new DataPoint();
                    if (data.Length == 7)//核素一个单位
                    {
                        labels.Add(data[0].Trim());
                        // For "A 1 2 3 4 5 6" this reads 2.
                        if (double.Parse(data[2].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[2].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[2].Trim())));
                        }
                    }
                    if (data.Length == 8)//核素两个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim());
                        if (double.Parse(data[3].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[3].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[3].Trim())));
                        }
                    }
                    // With "A B C 1 2 3 4 5 6" the label is "A B C" and the value is 2 from
                    // data[4].
                    if (data.Length == 9)//核素三个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim() + " " + data[2].Trim());
                        if (double.Parse(data[4].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[4].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[4].Trim())));
                        }
                    }
                    //加入数据
                    dataPoints2 = new SeriesInfo("排放量(GBq)", labels.ToArray(), yvalues.ToArray());

                    curLine = readder.ReadLine();
                }
            }
        }
        /// <summary>
        /// Reads the third value column: data[3], data[4] or data[5], depending on the length of
        /// the name.
        /// </summary>
        public static void CreateChart3(string source, out SeriesInfo dataPoints3)
        {
            dataPoints3 = null;
            using (TextReader readder = new StringReader(source))
            {
                List<string> labels = new List<string>();
                List<double> yvalues = new List<double>();
                string curLine;
                curLine = readder.ReadLine();//第1行
                curLine = readder.ReadLine();//第2行
                curLine = readder.ReadLine();//第3行
                while (curLine != null)
                {
                    if (string.IsNullOrEmpty(curLine.Trim()))
                    {
                        curLine = readder.ReadLine();
                        continue;
                    }

                    //要用空格和制表符来分割
                    string[] data = System.Text.RegularExpressions.Regex.Split(curLine.Trim(), "\\s+");
                    DataPoint dataPoint = new DataPoint();
                    // In this one-token branch the parsed value is tested for exact zero rather
                    // than against the 1.0E-20 bound used elsewhere. Both branches still add the
                    // same value.
                    if (data.Length == 7)//核素一个单位
                    {
                        labels.Add(data[0].Trim());
                        double a = double.Parse(data[3].Trim());
                        if (double.Parse(data[3].Trim()) == 0.0)
                        {
                            yvalues.Add((double.Parse(data[3].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[3].Trim())));
                        }
                    }
                    // For "A B 1 2 3 4 5 6" the value is 3 from data[4].
                    if (data.Length == 8)//核素两个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim());
                        if (double.Parse(data[4].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[4].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[4].Trim())));
                        }
                    }
                    if (data.Length == 9)//核素三个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim() + " " + data[2].Trim());
                        if (double.Parse(data[5].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[5].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[5].Trim())));
                        }
                    }
                    //加入数据
                    dataPoints3 = new SeriesInfo("排放量(GBq)", labels.ToArray(), yvalues.ToArray());

                    curLine = readder.ReadLine();
                }
            }
        }
        /// <summary>
        /// Reads the fourth value column: data[4], data[5] or data[6].
        /// </summary>
        public static void CreateChart4(string source, out SeriesInfo dataPoints4)
        {
            dataPoints4 = null;
            using (TextReader readder = new StringReader(source))
            {
                List<string> labels = new List<string>();
                List<double> yvalues = new List<double>();
                string curLine;
                curLine = readder.ReadLine();//第1行
                curLine = readder.ReadLine();//第2行
                curLine = readder.ReadLine();//第3行
                while (curLine != null)
                {
                    if (string.IsNullOrEmpty(curLine.Trim()))
                    {
                        curLine = readder.ReadLine();
                        continue;
                    }

                    //要用空格和制表符来分割
                    string[] data = System.Text.RegularExpressions.Regex.Split(curLine.Trim(), "\\s+");
                    DataPoint dataPoint = new DataPoint();
                    // For "A 1 2 3 4 5 6" the value is 4.
                    if (data.Length == 7)//核素一个单位
                    {
                        labels.Add(data[0].Trim());
                        if (double.Parse(data[4].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[4].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[4].Trim())));
                        }

                    }
                    if (data.Length == 8)//核素两个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim());
                        if (double.Parse(data[5].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[5].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[5].Trim())));
                        }

                    }
                    // A nine-token line takes its value from data[6], skipping the three name
                    // tokens and the first three values.
                    if (data.Length == 9)//核素三个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim() + " " + data[2].Trim());
                        if (double.Parse(data[6].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[6].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[6].Trim())));
                        }

                    }
                    //加入数据
                    dataPoints4 = new SeriesInfo("排放量(GBq)", labels.ToArray(), yvalues.ToArray());

                    curLine = readder.ReadLine();
                }
            }
        }

        /// <summary>
        /// Reads the fifth value column: data[5], data[6] or data[7].
        /// </summary>
        public static void CreateChart5(string source, out SeriesInfo dataPoints5)
        {
            dataPoints5 = null;
            using (TextReader readder = new StringReader(source))
            {
                List<string> labels = new List<string>();
                List<double> yvalues = new List<double>();
                string curLine;
                curLine = readder.ReadLine();//第1行
                curLine = readder.ReadLine();//第2行
                curLine = readder.ReadLine();//第3行
                while (curLine != null)
                {
                    if (string.IsNullOrEmpty(curLine.Trim()))
                    {
                        curLine = readder.ReadLine();
                        continue;
                    }

                    //要用空格和制表符来分割
                    string[] data = System.Text.RegularExpressions.Regex.Split(curLine.Trim(), "\\s+");
                    DataPoint dataPoint = new DataPoint();
                    // For "A 1 2 3 4 5 6" the value is 5 from data[5].
                    if (data.Length == 7)//核素一个单位
                    {
                        labels.Add(data[0].Trim());
                        if (double.Parse(data[5].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[5].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[5].Trim())));
                        }

                    }
                    if (data.Length == 8)//核素两个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim());
                        if (double.Parse(data[6].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[6].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[6].Trim())));
                        }

                    }
                    // With "A B C 1 2 3 4 5 6" the label is "A B C" and the value is 5 from
                    // data[7].
                    if (data.Length == 9)//核素三个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim() + " " + data[2].Trim());
                        if (double.Parse(data[7].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[7].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[7].Trim())));
                        }

                    }
                    //加入数据
                    dataPoints5 = new SeriesInfo("排放量(GBq)", labels.ToArray(), yvalues.ToArray());

                    curLine = readder.ReadLine();
                }
            }
        }
        /// <summary>
        /// Reads the last token of each recognised line, which is the sixth value column: data[6],
        /// data[7] or data[8].
        /// </summary>
        public static void CreateChart6(string source, out SeriesInfo dataPoints6)
        {
            dataPoints6 = null;
            using (TextReader readder = new StringReader(source))
            {
                List<string> labels = new List<string>();
                List<double> yvalues = new List<double>();
                string curLine;
                curLine = readder.ReadLine();//第1行
                curLine = readder.ReadLine();//第2行
                curLine = readder.ReadLine();//第3行
                while (curLine != null)
                {
                    if (string.IsNullOrEmpty(curLine.Trim()))
                    {
                        curLine = readder.ReadLine();
                        continue;
                    }

                    //要用空格和制表符来分割
                    string[] data = System.Text.RegularExpressions.Regex.Split(curLine.Trim(), "\\s+");
                    DataPoint dataPoint = new DataPoint();
                    // For "A 1 2 3 4 5 6" this gives the label "A" and the value 6.
                    if (data.Length == 7)//核素一个单位
                    {
                        labels.Add(data[0].Trim());
                        if (double.Parse(data[6].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[6].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[6].Trim())));
                        }

                    }
                    // For an eight-token line the last token is data[7], so the value always comes
                    // from the final field whatever the length of the name.
                    if (data.Length == 8)//核素两个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim());
                        if (double.Parse(data[7].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[7].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[7].Trim())));
                        }

                    }
                    if (data.Length == 9)//核素三个单位
                    {
                        labels.Add(data[0].Trim() + " " + data[1].Trim() + " " + data[2].Trim());
                        if (double.Parse(data[8].Trim()) - 0.0 <= 1.0E-20)
                        {
                            yvalues.Add((double.Parse(data[8].Trim())));
                        }
                        else
                        {
                            yvalues.Add((double.Parse(data[8].Trim())));
                        }

                    }
                    //加入数据
                    dataPoints6 = new SeriesInfo("排放量(GBq)", labels.ToArray(), yvalues.ToArray());

                    // Reading here, after the series is rebuilt, is what ends the loop once
                    // ReadLine returns null at the end of the string.
                    curLine = readder.ReadLine();
                }
            }
        }
    }
}
