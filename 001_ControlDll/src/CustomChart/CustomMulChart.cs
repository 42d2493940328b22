using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ControlDll.CustomChart
{
    /// <summary>
    /// 多图表控件: one tab per chart, titled by its key.
    /// </summary>
    public class CustomMulChart : UserControl
    {
        public CustomMulChart(Dictionary<string, Chart> charts)
        {
            TabView.Fill(this, charts, chart => chart);
        }
    }

    /// <summary>
    /// 多组图表控件: one tab per group key, holding that group's charts one tab each.
    /// </summary>
    public class CustomMulChart2 : UserControl
    {
        public CustomMulChart2(Dictionary<string, Dictionary<string, Chart>> charts)
        {
            TabView.Fill(this, charts, group => new CustomMulChart(group));
        }
    }

    /// <summary>
    /// 多组图表控件 (the cases of one release): laid out as CustomMulChart2.
    /// </summary>
    public class CustomMulChart3 : CustomMulChart2
    {
        public CustomMulChart3(Dictionary<string, Dictionary<string, Chart>> charts)
            : base(charts)
        {
        }
    }
}
