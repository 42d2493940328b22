using System.Windows.Forms.DataVisualization.Charting;

namespace ControlDll.CustomChart
{
    /// <summary>
    /// Base of the custom charts: starts with one title, one chart area, one legend and one series,
    /// which the subclasses' constructors fill through Titles[0], ChartAreas[0], Legends[0] and
    /// Series[0].
    /// </summary>
    public class CustomChart : Chart
    {
        public CustomChart()
        {
            this.Titles.Add(new Title());
            this.ChartAreas.Add(new ChartArea());
            this.Legends.Add(new Legend());
            this.Series.Add(new Series());
        }
    }
}
