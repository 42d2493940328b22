/*
 * Parses the plain-text RCV result into a five-column table or into one of four chart series of
 * nuclide names against release values. Each method reads line by line, discards the first line,
 * skips blank lines and splits the rest on runs of whitespace. The last four tokens of a line are
 * the four release values. The one to three tokens before them are joined with single spaces into
 * the nuclide name, so only lines of 5, 6 or 7 tokens carry data. The four CreateChart methods
 * differ only in which of the four values they read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using ControlDll.CustomChart;
using System.Drawing.Imaging;

using GALNONIA.exception;
using ControlDll.CustomDataGridView;
using System.Windows.Forms.DataVisualization.Charting;

namespace GALNONIA.input.ZGT.fun
{
    /// <summary>
    /// 生成计算结果视图的处理类
    /// </summary>
    public class CalcViewHandle_RCV
    {
        /// <summary>
        /// RCV
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static CustomDataGridView CreateTable(string source)
        {

            // The five comma-separated names become the five columns that each parsed row fills.
            string strheader = "核素,RCV气相排放源项(GBq),RCV液相排放源项(GBq),下泄排放源项(GBq),总排放源项(GBq)";

            string tableName = "容控箱事故排放的放射性活度";

            DataTable table = new DataTable(tableName);
            string[] strHeaders = Regex.Split(strheader.Trim(),",");

            // Each name is trimmed, so spaces around commas never enter a column name.
            for (int i = 0; i < strHeaders.Length; i++)
                table.Columns.Add(new DataColumn(strHeaders[i].Trim()));

            DataRow row;
            string[] strs;

            using (TextReader sr = new StringReader(source))
            {
                // The first line is read and overwritten at once, so it never becomes a row,
                // whatever it contains.
                string header = sr.ReadLine();
                  header = sr.ReadLine();
                while (header != null)
                {
                    // Lines of only whitespace are skipped without adding a row.
                    if (string.IsNullOrEmpty(header.Trim()))
                    {
                        header = sr.ReadLine();
                        continue;
                    }
                    row = table.NewRow();
                    
                        // Example: 'I 131 1.2E+01 3.0E+00 4.5E+00 1.95E+01' splits into 6 tokens.
                        // The name becomes 'I 131' and the four values go to columns 1 to 4, kept
                        // as text and never parsed here.
                        strs = Regex.Split(header.Trim(), @"\s+");
                        // Seven tokens: the name has three parts.
                        if (strs.Length == 7)
                        {
                            row[0] = strs[0].Trim() + " " + strs[1].Trim() + " " + strs[2].Trim();
                            row[1] = strs[3].Trim();
                            row[2] = strs[4].Trim();
                            row[3] = strs[5].Trim();
                            row[4] = strs[6].Trim();
                        }
                        if (strs.Length == 6)
                        {
                            row[0] = strs[0].Trim() + " " + strs[1].Trim();
                            row[1] = strs[2].Trim();
                            row[2] = strs[3].Trim();
                            row[3] = strs[4].Trim();
                            row[4] = strs[5].Trim();
                        }
                        // Five tokens: the name is a single token.
                        if (strs.Length == 5)
                        {
                            row[0] = strs[0].Trim();
                            row[1] = strs[1].Trim();
                            row[2] = strs[2].Trim();
                            row[3] = strs[3].Trim();
                            row[4] = strs[4].Trim();
                        }
                    // A line with any other token count still adds a row, with all five cells left
                    // empty.
                    table.Rows.Add(row);
                    header = sr.ReadLine();
                }
            }
            CustomDataGridView viewDGV = new CustomDataGridView(table)
            {
                Name = tableName
            };
            return viewDGV;
        }



        /// <summary>
        /// Gas-phase series: x is the nuclide name and y is the first of the four values, which is
        /// token 1, 2 or 3 for lines of 5, 6 or 7 tokens. double.Parse uses the current culture and
        /// throws FormatException on non-numeric text, which ends the whole series.
        /// </summary>
        public static void CreateChart1(string source,out SeriesInfo dataPoints1)
        {
            // Stays null when no non-blank line follows the first one.
            dataPoints1 = null;
            using (TextReader sr = new StringReader(source))
            {

                List<string> xValue = new List<string>();
                List<double> yValues = new List<double>();

                // As in CreateTable, the first line is never a data point.
                String header = sr.ReadLine();
                header = sr.ReadLine();
                while (header != null)
                {
                    if (string.IsNullOrEmpty(header.Trim()))
                    {
                        header = sr.ReadLine();
                        continue;
                    }
                    // Example: 'Kr 85m 2.0E+00 1.0E-01 0.0E+00 2.1E+00' has 6 tokens, so x is 'Kr
                    // 85m' and y is 2.0.
                    string[] strs = Regex.Split(header.Trim(), @"\s+");
                    DataPoint series = new DataPoint();
                    if (strs.Length == 5)
                    {
                        xValue.Add(strs[0].Trim());
                        if (double.Parse(strs[1].Trim()) == 0)
                            yValues.Add(double.Parse(strs[1].Trim()));
                        else
                            yValues.Add(double.Parse(strs[1].Trim()));
                    }
                    if (strs.Length == 6)
                    {
                        xValue.Add(strs[0].Trim()+" "+strs[1].Trim());
                        if (double.Parse(strs[2].Trim()) == 0)
                            yValues.Add(double.Parse(strs[2].Trim()));
                        else
                            yValues.Add(double.Parse(strs[2].Trim()));
                    }
                    if (strs.Length == 7)
                    {
                        xValue.Add(strs[0].Trim()+" "+strs[1].Trim()+" "+strs[2].Trim());
                        if (double.Parse(strs[3].Trim()) == 0)
                            yValues.Add(double.Parse(strs[3].Trim()));
                        else
                            yValues.Add(double.Parse(strs[3].Trim()));
                    }
                    
                    // Rebuilt from the growing lists after every non-blank line, so the value left
                    // at the end holds every parsed point in file order. Lines with other token
                    // counts add no point but still cause the rebuild, so the series can be empty
                    // yet not null.
                    dataPoints1 = new SeriesInfo("排放量(GBq)", xValue.ToArray(), yValues.ToArray());

                    header = sr.ReadLine();
                }
            }
        }

        /// <summary>
        /// Liquid-phase series: same parsing as CreateChart1, but y is the second value, token 2, 3
        /// or 4 for lines of 5, 6 or 7 tokens.
        /// </summary>
        public static void CreateChart2(string source,out SeriesInfo dataPoints2)
        {
            dataPoints2 = null;
            using (TextReader sr = new StringReader(source))
            {

                List<string> xValue = new List<string>();
                List<double> yValues = new List<double>();

                String header = sr.ReadLine();
                header = sr.ReadLine();
                while (header != null)
                {
                    if (string.IsNullOrEmpty(header.Trim()))
                    {
                        header = sr.ReadLine();
                        continue;
                    }
                    string[] strs = Regex.Split(header.Trim(), @"\s+");
                    DataPoint series = new DataPoint();
                    if (strs.Length == 5)
                    {
                        xValue.Add(strs[0].Trim());
                        if (double.Parse(strs[2].Trim()) == 0)
                            yValues.Add(double.Parse(strs[2].Trim()));
                        else
                            yValues.Add(double.Parse(strs[2].Trim()));
                    }
                    if (strs.Length == 6)
                    {
                        xValue.Add(strs[0].Trim()+" "+strs[1].Trim());
                        if (double.Parse(strs[3].Trim()) == 0)
                            yValues.Add(double.Parse(strs[3].Trim()));
                        else
                            yValues.Add(double.Parse(strs[3].Trim()));
                    }
                    if (strs.Length == 7)
                    {
                        xValue.Add(strs[0].Trim()+" "+strs[1].Trim()+" "+strs[2].Trim());
                        if (double.Parse(strs[4].Trim()) == 0)
                            yValues.Add(double.Parse(strs[4].Trim()));
                        else
                            yValues.Add(double.Parse(strs[4].Trim()));
                    }
                    // Rebuilt after every non-blank line, as in CreateChart1, so only the final
                    // value matters.
                    dataPoints2 = new SeriesInfo("排放量(GBq)", xValue.ToArray(), yValues.ToArray());

                    header = sr.ReadLine();
                }
            }
        }

        /// <summary>
        /// Letdown series: y is the third value, token 3, 4 or 5 for lines of 5, 6 or 7 tokens.
        /// </summary>
        public static void CreateChart3(string source,out SeriesInfo dataPoints3)
        {
            dataPoints3 = null;
            using (TextReader sr = new StringReader(source))
            {

                List<string> xValue = new List<string>();
                List<double> yValues = new List<double>();

                String header = sr.ReadLine();
                header = sr.ReadLine();
                while (header != null)
                {
                    if (string.IsNullOrEmpty(header.Trim()))
                    {
                        header = sr.ReadLine();
                        continue;
                    }
                    string[] strs = Regex.Split(header.Trim(), @"\s+");
                    DataPoint series = new DataPoint();
                    if (strs.Length == 5)
                    {
                        xValue.Add(strs[0].Trim());
                        if (double.Parse(strs[3].Trim()) == 0)
                            yValues.Add(double.Parse(strs[3].Trim()));
                        else
                            yValues.Add(double.Parse(strs[3].Trim()));
                    }
                    if (strs.Length == 6)
                    {
                        xValue.Add(strs[0].Trim()+" "+strs[1].Trim());
                        if (double.Parse(strs[4].Trim()) == 0)
                            yValues.Add(double.Parse(strs[4].Trim()));
                        else
                            yValues.Add(double.Parse(strs[4].Trim()));
                    }
                    if (strs.Length == 7)
                    {
                        xValue.Add(strs[0].Trim()+" "+strs[1].Trim()+" "+strs[2].Trim());
                        if (double.Parse(strs[5].Trim()) == 0)
                            yValues.Add(double.Parse(strs[5].Trim()));
                        else
                            yValues.Add(double.Parse(strs[5].Trim()));
                    }
                    dataPoints3 = new SeriesInfo("排放量(GBq)", xValue.ToArray(), yValues.ToArray());

                    header = sr.ReadLine();
                }
            }
        }

        /// <summary>
        /// Total series: y is the last token of the line, index 4, 5 or 6, the same value
        /// CreateTable puts in its final column.
        /// </summary>
        public static void CreateChart4(string source,out SeriesInfo dataPoints4)
        {
            dataPoints4 = null;
            using (TextReader sr = new StringReader(source))
            {

                List<string> xValue = new List<string>();
                List<double> yValues = new List<double>();

                String header = sr.ReadLine();
                header = sr.ReadLine();
                while (header != null)
                {
                    if (string.IsNullOrEmpty(header.Trim()))
                    {
                        header = sr.ReadLine();
                        continue;
                    }
                    string[] strs = Regex.Split(header.Trim(), @"\s+");
                    DataPoint series = new DataPoint();
                    if (strs.Length == 5)
                    {
                        xValue.Add(strs[0].Trim());
                        if (double.Parse(strs[4].Trim()) == 0)
                            yValues.Add(double.Parse(strs[4].Trim()));
                        else
                            yValues.Add(double.Parse(strs[4].Trim()));
                    }
                    if (strs.Length == 6)
                    {
                        xValue.Add(strs[0].Trim()+" "+strs[1].Trim());
                        if (double.Parse(strs[5].Trim()) == 0)
                            yValues.Add(double.Parse(strs[5].Trim()));
                        else
                            yValues.Add(double.Parse(strs[5].Trim()));
                    }
                    if (strs.Length == 7)
                    {
                        xValue.Add(strs[0].Trim()+" "+strs[1].Trim()+" "+strs[2].Trim());
                        if (double.Parse(strs[6].Trim()) == 0)
                            yValues.Add(double.Parse(strs[6].Trim()));
                        else
                            yValues.Add(double.Parse(strs[6].Trim()));
                    }
                    dataPoints4 = new SeriesInfo("排放量(GBq)", xValue.ToArray(), yValues.ToArray());

                    header = sr.ReadLine();
                }
            }
        }
    }
}
