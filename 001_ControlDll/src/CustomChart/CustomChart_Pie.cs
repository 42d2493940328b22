/*
 * Shows a SeriesInfo as a 3D pie in the base chart's first series. Labels show either the X name
 * plus a scientific-notation value or a percentage, and small slices can optionally be merged into
 * one collected slice. The constructor first wires mouse handlers through InitializeComponent.
 * Moving the mouse highlights the slice or legend entry under the cursor. A left click clears
 * every slice's custom properties, then explodes the clicked slice.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
namespace ControlDll.CustomChart { 
public class CustomChart_Pie : CustomChart
{
        #region Designer

        private System.ComponentModel.IContainer components = null;


        public CustomChart_Pie(string title, SeriesInfo seriesInfo,bool isRealValue,bool isShowOther)
            : base()
        {
            InitializeComponent();
            this.Name = title;


            this.Titles[0].Text = title;

            this.Series[0].ChartType = SeriesChartType.Pie;
            this.Series[0].Points.DataBindXY(seriesInfo.XValues, seriesInfo.YValues);
            this.Titles[0].Font = new Font("宋体", 25, FontStyle.Bold);
            // #VALX puts each point's X value, its category name, into the legend.
            this.Series[0].LegendText = "#VALX";
            if (isRealValue)
            {
                // Shows the name and the raw Y value, e.g. a value of 1500 appears as the name
                // followed by :1.50E+03.
                this.Series[0].Label = "#VALX:#VAL{0.00E+00}";
            }
            else
            {
                // Shows the slice's share of the total with two decimals, e.g. 1 out of 8 as
                // 12.50%.
                this.Series[0].Label = "#PERCENT{P2}";
            }
           
            // Sets the base pie styling. Assigning this whole string replaces any custom
            // properties set earlier, so the collected-slice keys below must be set after it.
            this.Series[0].CustomProperties = "PieLabelStyle = Outside,DoughnutRadius=25, PieDrawingStyle=Concave, CollectedLabel=Other, MinimumRelativePieSize=20";
            if (isShowOther)
            {
                // Slices under 3 percent of the total are merged into one slice, which is labelled
                // and listed in the legend with the string given.
                this.Series[0]["CollectedThreshold"] = "3";
                this.Series[0]["CollectedThresholdUsePercent"] = "true";
                this.Series[0]["CollectedLabel"] = "其他";
                this.Series[0]["CollectedLegendText"] = "其他";
            }
            // String X values make each point a named category rather than a number.
            this.Series[0].XValueType = ChartValueType.String;
            this.Series[0].YValueType = ChartValueType.Double;
            this.ChartAreas[0].Area3DStyle.Enable3D = true;

            this.Legends[0].Docking = Docking.Bottom;
            this.Legends[0].Alignment = StringAlignment.Center;
        }

        private void CustomChart_Pie_MouseMove(object sender, MouseEventArgs e)
        {
            // Resets every slice first so that only the one under the cursor keeps the highlight
            // set below.
            HitTestResult result = HitTest(e.X, e.Y);
            foreach (DataPoint point in this.Series[0].Points)
            {
                point.BackSecondaryColor = Color.Black;
                point.BackHatchStyle = ChartHatchStyle.None;
                point.BorderWidth = 1;
            }
            if (result.ChartElementType == ChartElementType.DataPoint ||
                result.ChartElementType == ChartElementType.LegendItem)
            {
                this.Cursor = System.Windows.Forms.Cursors.Hand;

                // Set custom properties
                DataPoint point = this.Series[0].Points[result.PointIndex];
                // For a legend item, PointIndex still names the matching data point, so the same
                // slice is highlighted either way.
                point.BackSecondaryColor = Color.White;
                point.BackHatchStyle = ChartHatchStyle.Percent25;
                point.BorderWidth = 2;
            }
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void CustomChart_Pie_MouseDown(object sender, MouseEventArgs e)
        {
            // Left mouse button
            if (e.Button == MouseButtons.Left)
            {
                // Test chart element under mouse cursor
                HitTestResult result = HitTest(e.X, e.Y);
                // PointIndex is -1 when the click hits no data point or legend item, such as the
                // background.
                if (result.PointIndex == -1)
                {
                    return;
                }
                //  Set exploded/non exploded point
                bool isExploded = (this.Series[0].Points[result.PointIndex].CustomProperties == "Exploded=true");

                // Clears every point's custom properties, so at most one slice is exploded at a
                // time.
                foreach (DataPoint point in this.Series[0].Points)
                {
                    point.CustomProperties = "";
                }

                // Leaves all slices collapsed when the check above found the clicked point
                // exploded.
                if (isExploded)
                    return;

                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    DataPoint point = this.Series[0].Points[result.PointIndex];
                    point.CustomProperties = "Exploded = true";
                }

                // A legend click explodes the same slice as a click on the slice itself.
                if (result.ChartElementType == ChartElementType.LegendItem)
                {
                    DataPoint point = this.Series[0].Points[result.PointIndex];
                    point.CustomProperties = "Exploded = true";
                }
            }
        }
        /// <summary>
        /// Wires the mouse handlers; the constructor calls it.
        /// </summary>
        private void InitializeComponent()
        {

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.BorderSkin.SkinStyle = BorderSkinStyle.Emboss;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CustomChart_Pie_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CustomChart_Pie_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #region IDisposable Support

        /// <summary>
        /// Disposes the container only when called from Dispose() and one is set, then lets the
        /// base chart release its own resources.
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
