/*
 * Builds spline (smoothed line) charts on top of the CustomChart base, filling in the base's first
 * title, chart area and legend. Two constructors bind one SeriesInfo into the base's first series
 * and pad the Y axis around the data's range; one of them also adds axis titles. The third
 * constructor replaces the default series with one series per CustomLineInfo. All three use
 * scientific-notation Y labels and a centred legend docked below the plot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace ControlDll.CustomChart { 
public class CustomChart_Line : CustomChart
{
        #region Designer

        /// <summary>
        /// Never assigned in this class, so Dispose only touches it when something has set it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Single-series chart: the title becomes both the control's Name and its first title text.
        /// The base is expected to supply Series[0], ChartAreas[0], Titles[0] and Legends[0].
        /// </summary>
        public CustomChart_Line(string title, SeriesInfo seriesInfo)
            : base()
        {
            this.Name = title;

            this.Titles[0].Text = title;

            this.Series[0].ChartType = SeriesChartType.Spline;
            this.Series[0].LegendText = seriesInfo.Name;
            // Binds the X and Y values pairwise to points of the existing first series.
            this.Series[0].Points.DataBindXY(seriesInfo.XValues, seriesInfo.YValues);
            this.Series[0].ShadowOffset = 1;
            this.Series[0].BorderWidth = 2;
            this.Series[0].MarkerStyle = MarkerStyle.Diamond;
            this.Series[0].MarkerSize = 12;
            // Formats Y labels in scientific notation with two decimals, e.g. 1234.5 shows as
            // 1.23E+03.
            this.ChartAreas[0].AxisY.LabelStyle.Format = "0.00E+00";
            // Seeds max and min from the first Y value, so the series needs at least one value;
            // the loop then scans all of them, including the first again.
            double maxValue = seriesInfo.YValues[0];
            double minValue = seriesInfo.YValues[0];

            foreach(var item in seriesInfo.YValues)
            {
                if (item > maxValue)
                {
                    maxValue = item;
                }
                if (item < minValue)
                {
                    minValue = item;
                }
            }

            // Pads the axis outward by 1% of the value's size, e.g. max 200 gives 202 and min -50
            // gives -50.5. An all-zero series leaves the axis to scale itself.
            if (maxValue != 0 || minValue != 0)
            {
                this.ChartAreas[0].AxisY.Maximum = maxValue + Math.Abs(maxValue) / 100;
                this.ChartAreas[0].AxisY.Minimum = minValue - Math.Abs(minValue) / 100;
            }

            this.Legends[0].Docking = Docking.Bottom;
            this.Legends[0].Alignment = StringAlignment.Center;
        } 

        /// <summary>
        /// Same steps as the two-argument constructor, plus bold titles on both axes.
        /// </summary>
        public CustomChart_Line(string title, SeriesInfo seriesInfo,string axisYTitle,string axisXTitle)
            : base()
        {
            this.Name = title;

            this.Titles[0].Text = title;

            this.Series[0].ChartType = SeriesChartType.Spline;
            this.Series[0].LegendText = seriesInfo.Name;
            this.Series[0].Points.DataBindXY(seriesInfo.XValues, seriesInfo.YValues);
            this.Series[0].ShadowOffset = 1;
            this.Series[0].BorderWidth = 2;
            this.Series[0].MarkerStyle = MarkerStyle.Diamond;
            this.Series[0].MarkerSize = 12;
            this.ChartAreas[0].AxisY.LabelStyle.Format = "0.00E+00";
            double maxValue = seriesInfo.YValues[0];
            double minValue = seriesInfo.YValues[0];

            foreach (var item in seriesInfo.YValues)
            {
                if (item > maxValue)
                {
                    maxValue = item;
                }
                if (item < minValue)
                {
                    minValue = item;
                }
            }

            // Same 1% outward padding as the single-series constructor, skipped when every Y value
            // is zero.
            if (maxValue != 0 || minValue != 0)
            {
                this.ChartAreas[0].AxisY.Maximum = maxValue + Math.Abs(maxValue) / 100;
                this.ChartAreas[0].AxisY.Minimum = minValue - Math.Abs(minValue) / 100;
            }

            this.ChartAreas[0].AxisY.Title = axisYTitle;
            this.ChartAreas[0].AxisY.TitleFont = new Font("Times New Roman", 12, FontStyle.Bold);

            this.ChartAreas[0].AxisX.Title = axisXTitle;
            this.ChartAreas[0].AxisX.TitleFont = new Font("Times New Roman", 12, FontStyle.Bold);

            this.Legends[0].Docking = Docking.Bottom;
            this.Legends[0].Alignment = StringAlignment.Center;
        }

        /// <summary>
        /// Multi-line chart: clearing removes the base's default series so only the given lines
        /// appear, each as its own series named and labelled by line.Name. An empty list leaves the
        /// chart with no series.
        /// </summary>
        public CustomChart_Line(string title, List<CustomLineInfo> lines)
            : base()
        {
            this.Name = title;

            this.Titles[0].Text = title;

            Series.Clear();
            foreach (var line in  lines)
            {
                // Series names must be unique within a chart's Series collection, so two lines
                // with the same Name cannot both be added.
                var series = new Series(line.Name);
                series.ChartType = SeriesChartType.Spline;
                series.LegendText = series.Name;
                series.Points.DataBindXY(line.XValues, line.YValues);
                series.ShadowOffset = 1;
                series.BorderWidth = 2;
                series.MarkerStyle = MarkerStyle.Diamond;
                series.MarkerSize = 12;
                Series.Add(series);
            }
            
            // No Y padding is computed here, so the Y axis scales itself; only the X axis is
            // pinned to start at zero.
            this.ChartAreas[0].AxisY.LabelStyle.Format = "0.00E+00";

            this.ChartAreas[0].AxisX.Minimum = 0;
            this.Legends[0].Docking = Docking.Bottom;
            this.Legends[0].Alignment = StringAlignment.Center;
        }

        #region IDisposable Support

        /// <summary>
        /// Disposes the container only when called from Dispose() rather than a finalizer, then
        /// lets the base chart release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion
    }
}
