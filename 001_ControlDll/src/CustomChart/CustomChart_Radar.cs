/*
 * Draws a SeriesInfo as a radar chart in the base chart's first series, with the lengend argument
 * as its legend text. The constructor calls Init, which has an empty body. It then sets a polygon
 * grid, a line-drawn series with diamond markers and a slightly transparent colour, and docks the
 * legend at the bottom centre.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
namespace ControlDll.CustomChart { 
public class CustomChart_Radar : CustomChart
{
        #region Designer

        private IContainer components = null;
        
        public CustomChart_Radar(string title, string lengend, SeriesInfo seriesInfo)
            : base()
        {           

            Init();

            this.Name = title;

            this.Titles[0].Text = title;

            this.Series[0].ChartType = SeriesChartType.Radar;
            this.Series[0].LegendText = lengend;
            this.Series[0].Points.DataBindXY(seriesInfo.XValues, seriesInfo.YValues);
            // Polygon draws the radar grid with straight edges between spokes instead of circles.
            // Line draws the series as an outline rather than a filled area.
            this.Series[0]["AreaDrawingStyle"] = "Polygon";
            this.Series[0]["RadarDrawingStyle"] = "Line";
            // An alpha of 220 out of 255 leaves the series slightly transparent.
            this.Series[0].Color = System.Drawing.Color.FromArgb(220, 65, 140, 240);
            this.Series[0].ShadowOffset = 1;
            this.Series[0].BorderWidth = 2;
            this.Series[0].MarkerStyle = MarkerStyle.Diamond;
            this.Series[0].MarkerSize = 8;
            this.Legends[0].Docking = Docking.Bottom;
            this.Legends[0].Alignment = StringAlignment.Center;
        }


        private void Init()
        {

        }
        #region IDisposable Support

        /// <summary>
        /// Disposes the container only when called from Dispose() and one is set, then passes on to
        /// the base chart.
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
