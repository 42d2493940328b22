namespace ControlDll.CustomChart
{
    /// <summary>
    /// One line of a line chart: its name and its points, X and Y paired by position.
    /// </summary>
    public class CustomLineInfo
    {
        public CustomLineInfo(string name, double[] xValues, double[] yValues)
        {
            Name = name;
            XValues = xValues;
            YValues = yValues;
        }

        public string Name { get; }
        public double[] XValues { get; }
        public double[] YValues { get; }
    }
}
