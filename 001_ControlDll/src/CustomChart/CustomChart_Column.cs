/*
 * Builds column charts on top of the CustomChart base, with all setup done in the constructors.
 * The two single-series overloads fill the existing first series and set the Y axis maximum 10%
 * above the largest value. The list overloads clear the series collection and add one column
 * series per SeriesInfo, leaving the Y range to the chart. Every overload docks the legend at the
 * bottom, shows Y labels in scientific notation and turns X labels to -90 degrees. The overloads
 * differ in log scaling, Y axis title, bar width and 3D.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace ControlDll.CustomChart
{
    public class CustomChart_Column : CustomChart
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Single-series chart with a linear Y axis. It writes into Titles[0], Series[0],
        /// Legends[0] and ChartAreas[0], so each of those collections must already hold an element
        /// or indexing throws.
        /// </summary>
        public CustomChart_Column(string title, SeriesInfo seriesInfo)
        {
            this.Name = title;
            Titles[0].Text = title;
            Titles[0].Font = new Font("宋体", (float)25, FontStyle.Bold);

            Series[0].ChartType = SeriesChartType.Column;
            Series[0].LegendText = seriesInfo.Name;           
            // Binds the X and Y sequences as pairs, so both should have the same length; each pair
            // becomes one column.
            Series[0].Points.DataBindXY(seriesInfo.XValues, seriesInfo.YValues);

            Series[0].IsXValueIndexed = false;
            Legends[0].Docking = Docking.Bottom;
            ChartAreas[0].AxisX.LabelStyle.Font = new Font("Arial", 12);
            // Fixes each column at 10 pixels wide whatever the number of points, instead of
            // letting the width follow the axis spacing.
            Series[0]["PixelPointWidth"] = "10";
            // VariableCount lets the number of X intervals change with the chart's size, so labels
            // thin out on a narrow control.
            ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;

            ChartAreas[0].AxisX.LabelStyle.Angle = -90;           

            // Scientific format with two decimals, e.g. 1234.5 shows as 1.23E+03.
            ChartAreas[0].AxisY.LabelStyle.Format = "0.00E+00";
            ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;

            ChartAreas[0].Area3DStyle.Enable3D = true;
            ChartAreas[0].BackColor = Color.Transparent;

            // Starts from the first Y value, so an empty YValues throws before any search is done.
            double yMax = seriesInfo.YValues[0];
            foreach (double y in seriesInfo.YValues)
            {
                if (y > yMax)
                {
                    yMax = y;
                }
            }
            // Adds a tenth of the maximum as headroom for the value labels on top of the columns,
            // e.g. yMax 200 gives an axis maximum of 220.
            ChartAreas[0].AxisY.Maximum = yMax + yMax / 10;

            // Prints each point's own Y value above its column in the same scientific format as
            // the axis, e.g. 0.00042 prints as 4.20E-04.
            Series[0].Label = "#VALY{0.00E+00}";
            Series[0]["LabelStyle"] = "Top";

            Series[0].LabelAngle = -90;

            ChartAreas[0].AxisY.LabelStyle.Angle = -90;

            Legends[0].Alignment = StringAlignment.Center;
        }

        /// <summary>
        /// Same single-series layout as the first overload, plus an optional base-10 log Y axis.
        /// Unlike the first overload it turns off smart labels, uses FixedCount on the Y axis and
        /// sets AxisX.Interval to 0.
        /// </summary>
        public CustomChart_Column(string title, SeriesInfo seriesInfo, bool isLog)
        {
            this.Name = title;
            Titles[0].Text = title;           

            Series[0].ChartType = SeriesChartType.Column;// 设定图表类型.    
            Series[0].LegendText = seriesInfo.Name;
            Series[0].Points.DataBindXY(seriesInfo.XValues, seriesInfo.YValues);
            Series[0].IsXValueIndexed = false;//是否X轴id排序
            // With smart labels off, the value labels stay at their set place over each column and
            // are not moved to avoid overlap.
            Series[0].SmartLabelStyle.Enabled = false;
            Series[0].LabelAngle = -90;//图例标签下标旋转
           
            Titles[0].Font = new Font("宋体", (float)25, FontStyle.Bold);
            ChartAreas[0].AxisX.LabelStyle.Font = new Font("Arial", 12);

            //修改显示每个柱的宽度
            Series[0]["PixelPointWidth"] = "10";

            ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            ChartAreas[0].AxisX.LabelStyle.Angle = -90;//旋转X轴lable的角度

            ChartAreas[0].AxisY.LabelStyle.Format = "0.00E+00";//lable格式,
            // FixedCount keeps the same number of Y intervals at any chart size, unlike the
            // VariableCount used on the X axis.
            ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;

            //图例对齐方式
            Legends[0].Alignment = StringAlignment.Center;

            ChartAreas[0].AxisX.IsLabelAutoFit = true;
            ChartAreas[0].Area3DStyle.Enable3D = true;
            // An interval of 0 leaves the X label spacing to the chart's automatic calculation.
            ChartAreas[0].AxisX.Interval = 0;

            ChartAreas[0].BackColor = Color.Transparent;

            if (isLog)
            {
                ChartAreas[0].AxisY.IsLogarithmic = true;//启用对数                  
                ChartAreas[0].AxisY.LogarithmBase = 10;//对数的基数  
            }

            // Same headroom search as the first overload. With isLog set, the maximum is still
            // yMax plus a tenth, e.g. 1000 gives 1100.
            double yMax = seriesInfo.YValues[0];
            foreach (double y in seriesInfo.YValues)
            {
                if (y > yMax)
                {
                    yMax = y;
                }
            }
            ChartAreas[0].AxisY.Maximum = yMax + yMax / 10;

            Series[0].Label = "#VALY{0.00E+00}";
            Series[0]["LabelStyle"] = "Top";

            Legends[0].Docking = Docking.Bottom;
            Legends[0].Alignment = StringAlignment.Center;//图例对齐方式

            ChartAreas[0].AxisY.LabelStyle.Angle = -90;//设置Y轴的标签角度

        }

        /// <summary>
        /// Multi-series chart in 3D with an optional log Y axis. No Y maximum is set here, so the
        /// range comes from the chart's own scaling.
        /// </summary>
        public CustomChart_Column(string title, List<SeriesInfo> seriesInfoes, bool isLog)
        {
            this.Name = title;
            Titles[0].Text = title;

            // Removes the preset series so that only the series built from seriesInfoes remain. An
            // empty list leaves the chart with no series.
            this.Series.Clear();

            Legends[0].Docking = Docking.Bottom;
            Legends[0].Alignment = StringAlignment.Center;//图例对齐方式
            
            Titles[0].Font = new Font("宋体", (float)25, FontStyle.Bold);
            ChartAreas[0].AxisX.LabelStyle.Font = new Font("Arial", 12);

            for (int index = 0; index < seriesInfoes.Count; index++)
            {
                // Each series is named after its SeriesInfo. The chart's series collection needs
                // unique names, so two entries with the same Name make Add fail.
                System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series(seriesInfoes[index].Name);
                series.ChartType = SeriesChartType.Column;// 设定图表类型.    
                // The legend entry repeats the series name, since Name was set from the
                // SeriesInfo.
                series.LegendText = series.Name;
                series.Points.DataBindXY(seriesInfoes[index].XValues, seriesInfoes[index].YValues);
                series.IsXValueIndexed = false;//是否X轴id排序                      
                series.LabelAngle = -90;//图例标签下标旋转

                //修改显示每个柱的宽度
                series["PixelPointWidth"] = "10";

                this.Series.Add(series);
            }

            if (isLog)
            {
                ChartAreas[0].AxisY.IsLogarithmic = true;//启用对数  
                ChartAreas[0].AxisY.LogarithmBase = 10;//对数的基数 
            }

            ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            ChartAreas[0].AxisX.LabelStyle.Angle = -90;//旋转X轴lable的角度
            ChartAreas[0].AxisY.LabelStyle.Angle = -90;//设置Y轴的标签角度
            ChartAreas[0].AxisY.LabelStyle.Format = "0.00E+00";//lable格式,
            ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;



            Legends[0].Alignment = StringAlignment.Center;//图例对齐方式
            ChartAreas[0].Area3DStyle.Enable3D = true;
            ChartAreas[0].BackColor = Color.Transparent;

        }

        /// <summary>
        /// Multi-series chart with a bold Y axis title, flat 2D drawing and 40-pixel columns, wider
        /// than the 10 pixels used in the other overloads. No per-series label angle is set.
        /// </summary>
        public CustomChart_Column(string title, List<SeriesInfo> seriesInfoes, string axisYTitle, bool isLog)
        {
            this.Name = title;
            Titles[0].Text = title;

            this.Series.Clear();

            Legends[0].Docking = Docking.Bottom;
            Legends[0].Alignment = StringAlignment.Center;//图例对齐方式

            Legends[0].Alignment = StringAlignment.Center;//图例对齐方式
            Titles[0].Font = new Font("宋体", (float)25, FontStyle.Bold);

            for (int index = 0; index < seriesInfoes.Count; index++)
            {
                System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series(seriesInfoes[index].Name);
                series.ChartType = SeriesChartType.Column;// 设定图表类型.    
                series.LegendText = series.Name;
                series.Points.DataBindXY(seriesInfoes[index].XValues, seriesInfoes[index].YValues);
                series.IsXValueIndexed = false;//是否X轴id排序                      

                //修改显示每个柱的宽度
                series["PixelPointWidth"] = "40";

                this.Series.Add(series);
            }

            if (isLog)
            {
                ChartAreas[0].AxisY.IsLogarithmic = true;//启用对数  
                ChartAreas[0].AxisY.LogarithmBase = 10;//对数的基数 
            }

            ChartAreas[0].AxisY.LabelStyle.Angle = -90;//设置Y轴的标签角度

            // Shows axisYTitle along the Y axis; an empty string shows no title text.
            ChartAreas[0].AxisY.Title = axisYTitle;
            ChartAreas[0].AxisY.TitleFont = new Font("Times New Roman", (float)12, System.Drawing.FontStyle.Bold);

            ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            ChartAreas[0].AxisX.LabelStyle.Angle = -90;//旋转X轴lable的角度
            ChartAreas[0].AxisY.LabelStyle.Format = "0.00E+00";//lable格式,
            ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;

            ChartAreas[0].AxisX.LabelStyle.Font = new Font("Arial", 12);

            ChartAreas[0].AxisX.IsLabelAutoFit = true;
            ChartAreas[0].Area3DStyle.Enable3D = false;
            ChartAreas[0].BackColor = Color.Transparent;
        }

        /// <summary>
        /// Multi-series chart with a Y axis title and 10-pixel columns that rotate each series'
        /// labels. Enable3D is set to false below whatever is3D holds.
        /// </summary>
        public CustomChart_Column(string title, List<SeriesInfo> seriesInfoes, string axisYTitle, bool isLog, bool is3D)
        {
            this.Name = title;
            Titles[0].Text = title;

            this.Series.Clear();

            Legends[0].Docking = Docking.Bottom;
            Legends[0].Alignment = StringAlignment.Center;//图例对齐方式

            Titles[0].Font = new Font("宋体", (float)25, FontStyle.Bold);
            ChartAreas[0].AxisX.LabelStyle.Font = new Font("Arial", 12);

            // Builds series the same way as the three-argument list overload, one per SeriesInfo,
            // in list order.
            for (int index = 0; index < seriesInfoes.Count; index++)
            {
                System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series(seriesInfoes[index].Name);
                series.ChartType = SeriesChartType.Column;// 设定图表类型.    
                series.LegendText = series.Name;
                series.Points.DataBindXY(seriesInfoes[index].XValues, seriesInfoes[index].YValues);
                series.IsXValueIndexed = false;//是否X轴id排序                      
                series.LabelAngle = -90;//图例标签下标旋转

                //修改显示每个柱的宽度
                series["PixelPointWidth"] = "10";

                this.Series.Add(series);
            }

            if (isLog)
            {
                ChartAreas[0].AxisY.IsLogarithmic = true;//启用对数  
                ChartAreas[0].AxisY.LogarithmBase = 10;//对数的基数 
            }

            ChartAreas[0].AxisY.Title = axisYTitle;
            ChartAreas[0].AxisY.TitleFont = new Font("Times New Roman", (float)12, System.Drawing.FontStyle.Bold);

            ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            ChartAreas[0].AxisX.LabelStyle.Angle = -90;//旋转X轴lable的角度
            ChartAreas[0].AxisY.LabelStyle.Angle = -90;//设置Y轴的标签角度
            ChartAreas[0].AxisY.LabelStyle.Format = "0.00E+00";//lable格式,
            ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;

            ChartAreas[0].Area3DStyle.Enable3D = false;
            ChartAreas[0].BackColor = Color.Transparent;

            Legends[0].Alignment = StringAlignment.Center;//图例对齐方式
        }


        /// <summary>
        /// Releases the components container only on an explicit dispose, then hands over to the
        /// base chart's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
