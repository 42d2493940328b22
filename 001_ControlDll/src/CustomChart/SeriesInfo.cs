namespace ControlDll.CustomChart
{
    /// <summary>
    /// One series of a chart: its name, the category (X) labels and the values, paired by position.
    /// </summary>
    public class SeriesInfo
    {
        public SeriesInfo(string name, string[] xValues, double[] yValues)
        {
            Name = name;
            XValues = xValues;
            YValues = yValues;
        }

        /// <summary>
        /// The flag is passed by the DOSECALC charts (always true); no chart reads it.
        /// </summary>
        public SeriesInfo(string name, string[] xValues, double[] yValues, bool flag)
            : this(name, xValues, yValues)
        {
        }

        public string Name { get; }
        public string[] XValues { get; }
        public double[] YValues { get; }
    }
}
