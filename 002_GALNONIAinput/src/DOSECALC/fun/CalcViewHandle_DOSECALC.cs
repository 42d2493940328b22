/*
 * Turns blocks of dose-result text into display objects: a grid of doses per nuclide, radar and
 * line chart series of dose by azimuth and time window, and pie series of each exposure pathway's
 * share. Every method splits lines on runs of whitespace and takes fields by position, so it
 * depends on the column order of the result text. A line with too few fields throws
 * IndexOutOfRangeException, and in the chart methods a non-numeric field where a number is
 * expected throws FormatException. The chart methods return through out parameters, which are set
 * to null first and stay null when the text has too few matching blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using ControlDll.CustomChart;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.common;
using GALNONIA.input.DOSECALC.view.inp;
using GALNONIA.main.info;
using GALNONIA.input.common.fun;
namespace GALNONIA.input.DOSECALC.fun
{
    public class CalcViewHandle_DOSECALC
    {
        #region table
        /// <summary>
        /// Builds a nine-column string table and wraps it in a grid named tableName. The columns
        /// are the nuclide, then dose and percentage for cloud immersion external, ground deposit
        /// external and inhalation internal exposure, then total dose and percentage. Each
        /// non-blank line of source becomes one row; fields past the ninth are ignored, and values
        /// are kept as text without parsing.
        /// </summary>
        public static CustomDataGridView CreateTable(string source, string tableName)
        {
            DataTable dt = new DataTable(tableName);


            string tableColumn = @"核素,烟云浸没外照射剂量(Sv),烟云浸没外照射百分比(%),地面沉积外照射剂量(Sv),地面沉积外照射百分比(%),空气吸入内照射剂量(Sv),空气吸入内照射百分比(%),总剂量(Sv),总剂量百分比(%)";
            string[] arr = Regex.Split(tableColumn.Trim(), ",");
            for (int i = 0; i < arr.Length; i++)
            {
                dt.Columns.Add(new DataColumn(arr[i].Trim()));
            }

            using (TextReader reader = new StringReader(source))
            {
                string line = reader.ReadLine();
                while (line != null)
                {
                    if (string.IsNullOrEmpty(line.Trim()))
                    {
                        line = reader.ReadLine();
                        continue;
                    }
                    DataRow newRow = dt.NewRow();
                    // No line is treated specially: a summary line, such as one starting with
                    // Total, also becomes a row if it has at least nine fields.
                    string[] arr_line = Regex.Split(line.Trim(), @"\s+");
                    newRow[0] = arr_line[0].Trim();

                    newRow[1] = arr_line[1].Trim();
                    newRow[2] = arr_line[2].Trim();

                    newRow[3] = arr_line[3].Trim();
                    newRow[4] = arr_line[4].Trim();

                    newRow[5] = arr_line[5].Trim();
                    newRow[6] = arr_line[6].Trim();

                    newRow[7] = arr_line[7].Trim();
                    newRow[8] = arr_line[8].Trim();


                    dt.Rows.Add(newRow);
                    line = reader.ReadLine();
                }
            }

            CustomDataGridView tableGrid = new CustomDataGridView(dt);
            tableGrid.Name = tableName;
            return tableGrid;
        }

        #endregion

        #region 折线雷达
        /// <summary>
        /// Each match is a block: the rows start on the line after one containing direction and run
        /// up to the text Max followed by whitespace, and the numbers on the rest of that Max line
        /// are captured separately. Only the first two blocks are kept, the first in seriesInfoes1
        /// and lineInfoes1 and the second in seriesInfoes2 and lineInfoes2; later blocks are parsed
        /// and then discarded.
        /// </summary>
        public static void CreateChart_RadarAndLine(string source, out List<SeriesInfo> seriesInfoes1, out List<SeriesInfo> seriesInfoes2, out SeriesInfo lineInfoes1, out SeriesInfo lineInfoes2)
        {
            seriesInfoes1 = null;
            seriesInfoes2 = null;
            lineInfoes1 = null;
            lineInfoes2 = null;

            MatchCollection mc = Regex.Matches(source, @"direction([\s\S]*?)\r\n(?<value1>[\s\S]*?)Max\s+(?<value2>[\s\S]*?)\r");
            for (int i = 0; i < mc.Count; i++)
            {
                List<SeriesInfo> tempseriesInfoes ;

                if (mc[i].Success)
                {
                    tempseriesInfoes = new List<SeriesInfo>();
                    string value_1 = mc[i].Groups["value1"].Value;
                    string value_2 = mc[i].Groups["value2"].Value;

                    string temp_line;
                    List<string> azimuth;
                    List<double> pgzh2h;
                    List<double> pgzh8h;
                    List<double> pgzh24h;
                    List<double> pgzh1d;
                    List<double> pgzh30d;

                    string[] tempLineArr;
                    using (TextReader reader = new StringReader(value_1))
                    {
                        temp_line = reader.ReadLine();
                        azimuth = new List<string>();
                        pgzh2h = new List<double>();
                        pgzh8h = new List<double>();
                        pgzh24h = new List<double>();
                        pgzh1d = new List<double>();
                        pgzh30d = new List<double>();
                        // Every non-blank line before Max must be an azimuth label followed by at
                        // least five numbers, one per time window; a header line here would fail
                        // Double.Parse.
                        while (temp_line != null)
                        {
                            if (string.IsNullOrWhiteSpace(temp_line.Trim()))
                            {
                                temp_line = reader.ReadLine();
                                continue;
                            }
                            tempLineArr = Regex.Split(temp_line.Trim(), @"\s+");
                            azimuth.Add(tempLineArr[0]);
                            pgzh2h.Add(Double.Parse(tempLineArr[1]));
                            pgzh8h.Add(Double.Parse(tempLineArr[2]));
                            pgzh24h.Add(Double.Parse(tempLineArr[3]));
                            pgzh1d.Add(Double.Parse(tempLineArr[4]));
                            pgzh30d.Add(Double.Parse(tempLineArr[5]));
                            temp_line = reader.ReadLine();
                        }
                        // Five series, one per time window in the order 0-2h, 2-8h, 8-24h, 1-4d,
                        // 4-30d, each giving the dose at every azimuth against the same azimuth
                        // labels. Example: rows "N 1 2 3 4 5" and "E 6 7 8 9 10" make the first
                        // series N=1, E=6.
                        tempseriesInfoes.Add(new SeriesInfo("", azimuth.ToArray(), pgzh2h.ToArray(), true));
                        tempseriesInfoes.Add(new SeriesInfo("", azimuth.ToArray(), pgzh8h.ToArray(), true));
                        tempseriesInfoes.Add(new SeriesInfo("", azimuth.ToArray(), pgzh24h.ToArray(), true));
                        tempseriesInfoes.Add(new SeriesInfo("", azimuth.ToArray(), pgzh1d.ToArray(), true));
                        tempseriesInfoes.Add(new SeriesInfo("", azimuth.ToArray(), pgzh30d.ToArray(), true));

                    }

                    // Every whitespace-separated field after Max becomes one value, in order, and
                    // these values are the points of the line series over the five time-window
                    // categories set below.
                    string[] tempLine1 = Regex.Split(value_2.Trim(), @"\s+");
                    double[] temp_pgzh = new double[tempLine1.Length];
                    for (int j = 0; j < temp_pgzh.Length; j++)
                    {
                        temp_pgzh[j] = Double.Parse(tempLine1[j].Trim());
                    }

                    // The first block is labelled as the direction of maximum effective dose and
                    // the second as the direction of maximum thyroid equivalent dose; each line
                    // series gives the effective dose in that direction per time window.
                    if (i == 0)
                    {
                        seriesInfoes1 = tempseriesInfoes;
                        lineInfoes1 = new SeriesInfo("最大有效剂量出现的方位有效剂量(Sv)", new string[] { "0-2h", "2-8h", "8-24h", "1-4d", "4-30d" }, temp_pgzh);
                    }
                    else if (i == 1)
                    {
                        seriesInfoes2 = tempseriesInfoes;
                        lineInfoes2 = new SeriesInfo("最大甲状腺当量剂量出现的方位有效剂量(Sv)", new string[] { "0-2h", "2-8h", "8-24h", "1-4d", "4-30d" }, temp_pgzh);
                    }
                }
            }
        }
        #endregion

        #region 饼图
        /// <summary>
        /// Each match is the rest of a line after the text Total, counted in order of appearance
        /// anywhere in source. The k-th match becomes the pie for the k-th time window.
        /// </summary>
        public static void CreateChart_Pie(string source,
            out SeriesInfo seriesInfo1, out SeriesInfo seriesInfo2, out SeriesInfo seriesInfo3, out SeriesInfo seriesInfo4, out SeriesInfo seriesInfo5)
        {
            seriesInfo1 = null;
            seriesInfo2 = null;
            seriesInfo3 = null;
            seriesInfo4 = null;
            seriesInfo5 = null;

            MatchCollection mc = Regex.Matches(source, @"Total(?<value>[\s\S]*?)\r");
            for (int i = 0; i < mc.Count; i++)
            {
                if (mc[i].Success)
                {
                    string value = mc[i].Groups["value"].Value;

                    using (TextReader reader = new StringReader(value))
                    {
                        List<string> pie_type = new List<string>();
                        List<double> pie_values = new List<double>();

                        // The match stops at the first \r, so the value is a single line; if Total
                        // ends its line, the value is empty and the pie gets no slices.
                        string line = reader.ReadLine();
                        while (line != null)
                        {
                            if (string.IsNullOrEmpty(line.Trim()))
                            {
                                line = reader.ReadLine();
                                continue;
                            }

                            string[] arr = Regex.Split(line.Trim(), @"\s+");
                            // Fields 0, 2 and 4 after Total are the three pathway doses (each
                            // followed by its percentage). Each share is its dose over their sum,
                            // e.g. 1, 3 and 6 give 0.1, 0.3 and 0.6. If the sum is zero, the
                            // shares are NaN.
                            double tempValue = Double.Parse(arr[0].Trim()) + Double.Parse(arr[2].Trim()) + Double.Parse(arr[4].Trim());

                            // Every pie holds three slices in fixed order: cloud immersion
                            // external, ground deposit external, then inhalation internal.
                            pie_type.Add("烟云浸没外照射");pie_values.Add((Double.Parse(arr[0].Trim())) / tempValue);
                            pie_type.Add("地面沉积外照射"); pie_values.Add((Double.Parse(arr[2].Trim())) / tempValue);
                            pie_type.Add("空气吸入内照射"); pie_values.Add((Double.Parse(arr[4].Trim())) / tempValue);

                            line = reader.ReadLine();
                        }


                        // Cases 0 to 4 map to 0-2h, 2-8h, 8-24h, 1-4d and 4-30d; matches past the
                        // fifth are ignored, and fewer than five leave the remaining outputs null.
                        switch (i)
                        {
                            case 0:
                                seriesInfo1 = new SeriesInfo("0-2小时每种途径对有效剂量的份额(%)", pie_type.ToArray(), pie_values.ToArray());
                                break;
                            case 1:
                                seriesInfo2 = new SeriesInfo("2-8小时每种途径对有效剂量的份额(%)", pie_type.ToArray(), pie_values.ToArray());
                                break;
                            case 2:
                                seriesInfo3 = new SeriesInfo("8-24小时每种途径对有效剂量的份额(%)", pie_type.ToArray(), pie_values.ToArray());
                                break;
                            case 3:
                                seriesInfo4 = new SeriesInfo("1-4天每种途径对有效剂量的份额(%)", pie_type.ToArray(), pie_values.ToArray());
                                break;
                            case 4:
                                seriesInfo5 = new SeriesInfo("4-30天每种途径对有效剂量的份额(%)", pie_type.ToArray(), pie_values.ToArray());
                                break;
                        }



                    }
                }
            }
        }
        #endregion
    }
}
