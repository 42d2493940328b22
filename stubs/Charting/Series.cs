// Stand-in for the chart control (System.Windows.Forms.DataVisualization.Charting): series, their
// data points and the properties both share. Points are kept exactly as bound.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// What a series and a point both carry. Custom properties are "name=value" pairs; the string
    /// form joins them as "name=value, name=value".
    /// </summary>
    public class DataPointCustomProperties
    {
        private readonly Dictionary<string, string> _custom = new Dictionary<string, string>();

        public Color Color { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public string Label { get; set; } = "";
        public int LabelAngle { get; set; }
        public string LegendText { get; set; } = "";
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public ChartHatchStyle BackHatchStyle { get; set; }

        public string this[string name]
        {
            get { string value; return _custom.TryGetValue(name, out value) ? value : null; }
            set { _custom[name] = value; }
        }

        public string CustomProperties
        {
            get { return string.Join(", ", _custom.Select(p => p.Key + "=" + p.Value)); }
            set
            {
                _custom.Clear();
                foreach (string pair in (value ?? "").Split(','))
                {
                    string[] nameValue = pair.Split('=');
                    if (nameValue.Length == 2)
                    {
                        _custom[nameValue[0].Trim()] = nameValue[1].Trim();
                    }
                }
            }
        }
    }

    public class Series : DataPointCustomProperties
    {
        public Series() : this("") { }

        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public DataPointCollection Points { get; } = new DataPointCollection();
        public bool IsXValueIndexed { get; set; }
        public int ShadowOffset { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
    }

    public class SmartLabelStyle
    {
        public bool Enabled { get; set; } = true;
    }

    /// <summary>A point bound from a text X value keeps the text as AxisLabel and XValue 0.</summary>
    public class DataPoint : DataPointCustomProperties
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Replaces the points with one per X value, Y taken by position from each list.</summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            List<object>[] ys = yValues.Select(y => y.Cast<object>().ToList()).ToArray();
            int index = 0;
            foreach (object x in xValue)
            {
                DataPoint point = new DataPoint();
                if (x is string)
                {
                    point.AxisLabel = (string)x;
                }
                else
                {
                    point.XValue = Convert.ToDouble(x);
                }
                point.YValues = ys.Select(y => Convert.ToDouble(y[index])).ToArray();
                Add(point);
                index++;
            }
        }
    }
}
