/*
 * Turns the release text of a fuel handling accident into a result table and three chart series.
 * TimeSpans reads the header line after "nuclides" and builds one column title from each "-" it
 * finds. CreateTable uses those titles and skips the first line of the text, and so do
 * CreateChart1 to CreateChart3. For each non-blank line after it, the leading tokens form the
 * nuclide name and the last three tokens are its values. A line of 4, 5 or 6 tokens means a name
 * of 1, 2 or 3 words. CreateChart1, 2 and 3 plot the first, second and third value against the
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ControlDll.CustomChart;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.input.common.fun;

namespace GALNONIA.input.FHA.fun
{
    public class CalcViewHandle_FHA
    {
        /// <summary>
        /// Returns four entries: "核素", then one title for each "-" in the header.
        /// </summary>
        public static string[] TimeSpans(string source)
        {
            string my1 = "-";
            string[] timeArray = new string[4];
            // Captures the rest of the header after "nuclides" up to the first line break; with no
            // match, every entry stays null.
            Match m = Regex.Match(source, @"nuclides(?<value>[\s\S]*?)[\r\n]");
            if (m.Success)
            {
                string value = m.Groups["value"].Value;
                char[] chars = value.ToCharArray();
                timeArray[0] = "核素";
                int j = 1;
                // More than three dashes overflow the four-slot array, and fewer leave later
                // entries null.
                for (int i = 0; i < chars.Length; i++)
                    if (chars[i].ToString() == my1)
                    {
                        // Takes exactly four characters on each side of the dash, so "0000-0002"
                        // gives "0000小时-0002小时排放量（GBq）"; a dash within four characters of either
                        // end of the captured text throws, and narrower numbers bring padding
                        // spaces into the title.
                        timeArray[j] = chars[i - 4].ToString() + chars[i - 3].ToString() + chars[i - 2].ToString() + chars[i - 1].ToString() + "小时" + chars[i].ToString() + chars[i + 1].ToString() + chars[i + 2].ToString() + chars[i + 3].ToString()
                            + chars[i + 4].ToString() + "小时排放量（GBq）";
                        j++;
                    }                
            }

            return timeArray;
        }

        /// <summary>
        /// 根据计算结果字符串（燃料操作事故排放数据）返回DataGridView结果表。
        /// </summary>
        /// <param name="source"> 计算结果字符串（燃料操作事故排放数据）。</param>
        /// <returns>结果表。</returns>
        public static CustomDataGridView CreateTable(string source)
        {
            string[] timeArray = TimeSpans(source);
            // Null entries become empty text here, so this string always splits into four column
            // names.
            string value = timeArray[0] + "," + timeArray[1] + "," + timeArray[2] + "," + timeArray[3];
            string name = "燃料操作事故排放的放射性活度(GBq)";
            DataTable table = new DataTable(name);
            string[] columnNames = Regex.Split(value.Trim(), ",");
            for (int i = 0; i < columnNames.Length; i++)
            {
                table.Columns.Add(new DataColumn(columnNames[i].Trim()));
            }
            using (TextReader reader = new StringReader(source))
            {
                if (source == null)
                    throw new PlatException("source传递错误。");
                // The first ReadLine discards the header; the loop starts with the second line.
                string line = reader.ReadLine();
                line = reader.ReadLine();
                while (line != null)
                {
                    if (string.IsNullOrEmpty(line.Trim()))
                    {
                        line = reader.ReadLine();
                        continue;
                    }
                    DataRow dr = table.NewRow();
                    // Example: "Kr 85m 1.2 3.4 5.6" has five tokens, so the name is "Kr 85m" and
                    // the values are 1.2, 3.4 and 5.6.
                    string[] value2 = Regex.Split(line.Trim(), @"\s+");
                    if (value2.Length == 4)
                    {
                        dr[0] = value2[0].Trim();
                        dr[1] = value2[1].Trim();
                        dr[2] = value2[2].Trim();
                        dr[3] = value2[3].Trim();
                    }
                    if (value2.Length == 5)
                    {
                        dr[0] = value2[0].Trim() + " " + value2[1].Trim();
                        dr[1] = value2[2].Trim();
                        dr[2] = value2[3].Trim();
                        dr[3] = value2[4].Trim();
                    }
                    if (value2.Length == 6)
                    {
                        dr[0] = value2[0].Trim() + " " + value2[1].Trim() + " " + value2[2].Trim();
                        dr[1] = value2[3].Trim();
                        dr[2] = value2[4].Trim();
                        dr[3] = value2[5].Trim();
                    }
                    // Lines with any other token count still add a row, with every cell left
                    // empty.
                    table.Rows.Add(dr);
                    line = reader.ReadLine();
                }
            }
            // The grid name is the fixed table title, so callers can use it as a key.
            CustomDataGridView dg = new CustomDataGridView(table) { Name = name };
            return dg;
        }

        /// <summary>
        /// 根据计算结果字符串(燃料操作事故排放数据)读取第一个数的绘制折线图。
        /// </summary>
        /// <param name="source"> 计算结果字符串（燃料操作事故排放数据）。</param>
        public static void CreateChart1(string source,out SeriesInfo dataPoints1)
        {
            // Stays null when no non-blank line follows the header.
            dataPoints1 = null;
            using (TextReader reader = new StringReader(source))
            {
                List<string> xData = new List<string>();
                List<double> yData = new List<double>();
                string line = reader.ReadLine();
                line = reader.ReadLine();
                while (line != null)
                {
                    if (string.IsNullOrEmpty(line.Trim()))
                    {
                        line = reader.ReadLine();
                        continue;
                    }
                    // For the first value, 4, 5 and 6 tokens give index 1, 2 and 3, which is the
                    // token right after the name.
                    string[] vs = Regex.Split(line.Trim(), @"\s+");
                    if (vs.Length == 4)
                    {
                        xData.Add(vs[0].Trim());
                        // double.Parse uses the current culture, and text that is not a number
                        // throws FormatException.
                        if (double.Parse(vs[1].Trim()) == 0)
                            yData.Add(double.Parse(vs[1].Trim()));
                        else
                            yData.Add(double.Parse(vs[1].Trim()));
                    }
                    if (vs.Length == 5)
                    {
                        xData.Add(vs[0].Trim() + " " + vs[1].Trim());
                        if (double.Parse(vs[2].Trim()) == 0)
                            yData.Add(double.Parse(vs[2].Trim()));
                        else
                            yData.Add(double.Parse(vs[2].Trim()));
                    }
                    if (vs.Length == 6)
                    {
                        xData.Add(vs[0].Trim() + " " + vs[1].Trim() + " " + vs[2].Trim());
                        if (double.Parse(vs[3].Trim()) == 0)
                            yData.Add(double.Parse(vs[3].Trim()));
                        else
                            yData.Add(double.Parse(vs[3].Trim()));
                    }
                    // The series is rebuilt from all points so far after each line, so the last
                    // build holds every point; lines with other token counts add no point.
                    dataPoints1 = new SeriesInfo("排放量(GBq)", xData.ToArray(), yData.ToArray());
                    line = reader.ReadLine();
                }
            }
        }
        /// <summary>
        ///根据计算结果字符串(燃料操作事故排放数据)读取第二个数的绘制折线图。
        /// </summary>
        /// <param name="source"> 计算结果字符串（燃料操作事故排放数据）。</param>
        public static void CreateChart2(string source, out SeriesInfo dataPoints2)
        {
            dataPoints2 = null;
            using (TextReader reader = new StringReader(source))
            {
                List<string> xData = new List<string>();
                List<double> yData = new List<double>();
                string line = reader.ReadLine();
                line = reader.ReadLine();
                while (line != null)
                {
                    if (string.IsNullOrEmpty(line.Trim()))
                    {
                        line = reader.ReadLine();
                        continue;
                    }
                    // The second value is at index 2, 3 or 4 for lines of 4, 5 or 6 tokens.
                    string[] vs = Regex.Split(line.Trim(), @"\s+");
                    if (vs.Length == 4)
                    {
                        xData.Add(vs[0].Trim());
                        if (double.Parse(vs[2].Trim()) == 0)
                            yData.Add(double.Parse(vs[2].Trim()));
                        else
                            yData.Add(double.Parse(vs[2].Trim()));
                    }
                    if (vs.Length == 5)
                    {
                        xData.Add(vs[0].Trim() + " " + vs[1].Trim());
                        if (double.Parse(vs[3].Trim()) == 0)
                            yData.Add(double.Parse(vs[3].Trim()));
                        else
                            yData.Add(double.Parse(vs[3].Trim()));
                    }
                    if (vs.Length == 6)
                    {
                        xData.Add(vs[0].Trim() + " " + vs[1].Trim() + " " + vs[2].Trim());
                        if (double.Parse(vs[4].Trim()) == 0)
                            yData.Add(double.Parse(vs[4].Trim()));
                        else
                            yData.Add(double.Parse(vs[4].Trim()));
                    }
                    // Uses the same series title as the other two charts, so callers tell the
                    // series apart only by which out parameter they read.
                    dataPoints2 = new SeriesInfo("排放量(GBq)", xData.ToArray(), yData.ToArray());
                    line = reader.ReadLine();
                }
            }
        }
        /// <summary>
        ///根据计算结果字符串(燃料操作事故排放数据)读取第三个数的绘制折线图。
        /// </summary>
        /// <param name="source"> 计算结果字符串（燃料操作事故排放数据）。</param>
        public static void CreateChart3(string source, out SeriesInfo dataPoints3)
        {
            dataPoints3 = null;
            using (TextReader reader = new StringReader(source))
            {
                List<string> xData = new List<string>();
                List<double> yData = new List<double>();
                string line = reader.ReadLine();
                line = reader.ReadLine();
                while (line != null)
                {
                    if (string.IsNullOrEmpty(line.Trim()))
                    {
                        line = reader.ReadLine();
                        continue;
                    }
                    // The third value is the last token, at index 3, 4 or 5 for lines of 4, 5 or 6
                    // tokens.
                    string[] vs = Regex.Split(line.Trim(), @"\s+");
                    if (vs.Length == 4)
                    {
                        xData.Add(vs[0].Trim());
                        if (double.Parse(vs[3].Trim()) == 0)
                            yData.Add(double.Parse(vs[3].Trim()));
                        else
                            yData.Add(double.Parse(vs[3].Trim()));
                    }
                    if (vs.Length == 5)
                    {
                        xData.Add(vs[0].Trim() + " " + vs[1].Trim());
                        if (double.Parse(vs[4].Trim()) == 0)
                            yData.Add(double.Parse(vs[4].Trim()));
                        else
                            yData.Add(double.Parse(vs[4].Trim()));
                    }
                    if (vs.Length == 6)
                    {
                        xData.Add(vs[0].Trim() + " " + vs[1].Trim() + " " + vs[2].Trim());
                        if (double.Parse(vs[5].Trim()) == 0)
                            yData.Add(double.Parse(vs[5].Trim()));
                        else
                            yData.Add(double.Parse(vs[5].Trim()));
                    }
                    // As in CreateChart1, the last rebuild holds all points, and the result is
                    // null when no data line exists.
                    dataPoints3 = new SeriesInfo("排放量(GBq)", xData.ToArray(), yData.ToArray());
                    line = reader.ReadLine();
                }
            }
        }

    }
}
