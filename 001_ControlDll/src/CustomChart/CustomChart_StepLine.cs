/*
 * Builds a step-line chart on top of the base chart, which supplies the title, chart area and
 * legend. The constructor replaces the base's default series with one step series per
 * CustomLineInfo. It then sets the Y label format, an optional base-10 log scale on Y, bold axis
 * titles, an X axis starting at 0 and a bottom-centred legend.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace ControlDll.CustomChart
{
    /// <summary>
    /// Step line chart built from a list of CustomLineInfo, one series per line, like the list
    /// constructor of CustomChart_Line; with axis titles, and a base-10 logarithmic Y axis when
    /// isLog.
    /// </summary>
    public class CustomChart_StepLine : CustomChart
    {
        public CustomChart_StepLine(string title, string axisXTitle, string axisYTitle, List<CustomLineInfo> lines, bool isLog)
            : base()
        {
            this.Name = title;

            this.Titles[0].Text = title;

            // Removes the empty series the base constructor added, so only the given lines appear;
            // an empty list leaves a chart with no series.
            Series.Clear();
            foreach (var line in lines)
            {
                var series = new Series(line.Name);
                series.ChartType = SeriesChartType.StepLine;
                series.LegendText = series.Name;
                // Pairs XValues[i] with YValues[i] to make point i.
                series.Points.DataBindXY(line.XValues, line.YValues);
                series.BorderWidth = 2;
                Series.Add(series);
            }

            // Shows Y labels in scientific notation with two decimals, so 1234.5 is shown as
            // 1.23E+03.
            this.ChartAreas[0].AxisY.LabelStyle.Format = "0.00E+00";
            if (isLog)
            {
                // On a logarithmic axis every Y value has to be positive.
                this.ChartAreas[0].AxisY.IsLogarithmic = true;
                this.ChartAreas[0].AxisY.LogarithmBase = 10;
            }

            this.ChartAreas[0].AxisX.Title = axisXTitle;
            this.ChartAreas[0].AxisX.TitleFont = new Font("Times New Roman", 12, FontStyle.Bold);
            this.ChartAreas[0].AxisY.Title = axisYTitle;
            this.ChartAreas[0].AxisY.TitleFont = new Font("Times New Roman", 12, FontStyle.Bold);

            // The X axis starts at 0 whatever the data, so any point with a negative X lies
            // outside the plot.
            this.ChartAreas[0].AxisX.Minimum = 0;
            this.Legends[0].Docking = Docking.Bottom;
            this.Legends[0].Alignment = StringAlignment.Center;
        }
    }
}
