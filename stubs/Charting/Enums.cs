// Stand-in for the chart control (System.Windows.Forms.DataVisualization.Charting): the enums,
// holding only the values the project uses.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Spline, StepLine, Pie, Radar }

    public enum MarkerStyle { None, Diamond }

    public enum Docking { Bottom }

    public enum ChartValueType { Auto, Double, String }

    public enum ChartHatchStyle { None, Percent25 }

    public enum ChartElementType { Nothing, DataPoint, LegendItem }

    public enum IntervalAutoMode { FixedCount, VariableCount }

    public enum BorderSkinStyle { None, Emboss }
}
