// Stand-in for the chart control (System.Windows.Forms.DataVisualization.Charting): titles,
// legends, chart areas with their axes, and the collections holding them. They only keep what is
// set; Chart paints from them.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Plain holders for chart titles, legends, areas and axes; each property keeps its default
    /// until set, and nested axes and styles exist once per owner.
    /// </summary>
    public class Title
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8);
    }

    public class Legend
    {
        /// <summary>
        /// Bottom is the default in this stub, while the library's legend docks Right by default.
        /// </summary>
        public Docking Docking { get; set; } = Docking.Bottom;
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
    }

    public class ChartArea
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Color BackColor { get; set; } = Color.Empty;
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    /// <summary>Minimum and Maximum are NaN (automatic) until set; Interval 0 is automatic.</summary>
    public class Axis
    {
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8);
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; } = IntervalAutoMode.FixedCount;
        public bool IsLogarithmic { get; set; }
        public double LogarithmBase { get; set; } = 10;
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public bool IsLabelAutoFit { get; set; } = true;
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
        public int Angle { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8);
    }

    public class BorderSkin
    {
        public BorderSkinStyle SkinStyle { get; set; }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public int PointIndex { get; set; } = -1;
    }

    public class TitleCollection : Collection<Title> { }

    public class LegendCollection : Collection<Legend> { }

    public class ChartAreaCollection : Collection<ChartArea> { }

    public class SeriesCollection : Collection<Series> { }
}
