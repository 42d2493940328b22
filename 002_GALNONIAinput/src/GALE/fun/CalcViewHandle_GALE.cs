/*
 * Builds bar-chart series from a GALE text report. Each public method names one report section by
 * regular expression, plus the token layout of that section's rows. CreateSeries then turns each
 * matching row into a nuclide name and an annual-release value. Liquid charts read token 9 or 11
 * of 12-token rows, with the name in token 0. Gas charts read 11-, 12- or 7-token rows, with the
 * name in token 1. A section that isn't found gives an empty series, and rows that don't fit the
 * layout are skipped; neither raises an error.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using ControlDll.CustomChart;
using GALNONIA.input.common.fun;

namespace GALNONIA.input.GALE.fun
{
    /// <summary>
    /// 国标源项(GALE)输出报告的图表数据：每个核素一根柱，高度取该核素行中的一个年排放量。
    /// </summary>
    public static class CalcViewHandle_GALE
    {
        //各段的位置与输出表格(OutPanel_GALE)所用的相同
        private const string IodinePattern = @"\s+PRIMARY\s+SECONDARY\s+BUILDING VENTILATION[\s\S]*?\r\n1\r\n";
        private const string NoblePattern = @"\s+PRIMARY\s+SECONDARY\s+GAS\s+STRIPPING\s+BUILDING\s+VENTILATION[\s\S]*?\r\n1\r\n";
        /// <summary>
        /// Greedy: the particle section runs on to the last '-' in the whole report.
        /// </summary>
        private const string ParticlePattern = @"\s+WASTE GAS\s+BUILDING VENTILATION[\s\S]*\-";
        /// <summary>
        /// With Multiline, ^ anchors at a line start. The greedy [\s\S]* runs on to the last
        /// "0FISSION PRODUCTS" in the text.
        /// </summary>
        private const string CorrosionPattern = @"^ CORROSION AND ACTIVATION PRODUCTS[\s\S]*0FISSION PRODUCTS";
        /// <summary>
        /// Also greedy, so it runs on to the last "(CONTINUED)".
        /// </summary>
        private const string FissionPattern = @"^0FISSION PRODUCTS[\s\S]*\(CONTINUED\)";

        /// <summary>液态排放物：活化腐蚀产物的年排放量(不包括洗涤废水)。</summary>
        public static void CreateChart1_Liquid(string reportText, out SeriesInfo s)
        {
            // Liquid rows have 12 tokens. Token 9 holds the release without washing water and
            // token 11 the total, which is why charts 1–2 and 3–4 differ only in valueIndex.
            CreateSeries(reportText, CorrosionPattern, 12, 0, 9, out s);
        }

        /// <summary>液态排放物：裂变产物的年排放量(不包括洗涤废水)。</summary>
        public static void CreateChart2_Liquid(string reportText, out SeriesInfo s)
        {
            CreateSeries(reportText, FissionPattern, 12, 0, 9, out s);
        }

        /// <summary>液态排放物：活化腐蚀产物的年排放总量(包括洗涤废水)。</summary>
        public static void CreateChart3_Liquid(string reportText, out SeriesInfo s)
        {
            CreateSeries(reportText, CorrosionPattern, 12, 0, 11, out s);
        }

        /// <summary>液态排放物：裂变产物的年排放总量(包括洗涤废水)。</summary>
        public static void CreateChart4_Liquid(string reportText, out SeriesInfo s)
        {
            CreateSeries(reportText, FissionPattern, 12, 0, 11, out s);
        }

        /// <summary>气态排放物：碘的各核素年排放总量。</summary>
        public static void CreateChart1_Gas(string reportText, out SeriesInfo s)
        {
            // Iodine rows hold 11 tokens, noble-gas rows 12 and particle rows 7. The value is
            // always the last token.
            CreateSeries(reportText, IodinePattern, 11, 1, 10, out s);
        }

        /// <summary>气态排放物：惰性气体的各核素年排放总量。</summary>
        public static void CreateChart2_Gas(string reportText, out SeriesInfo s)
        {
            CreateSeries(reportText, NoblePattern, 12, 1, 11, out s);
        }

        /// <summary>气态排放物：气载粒子的各核素年排放总量。</summary>
        public static void CreateChart3_Gas(string reportText, out SeriesInfo s)
        {
            CreateSeries(reportText, ParticlePattern, 7, 1, 6, out s);
        }

        /// <summary>
        /// 在报告中找到一段，取其中有tokenCount个字段、且第valueIndex个字段是数值的行：
        /// 第nameIndex个字段为核素名(X)，第valueIndex个字段为排放量(Y)。找不到时序列为空。
        /// </summary>
        private static void CreateSeries(string reportText, string pattern, int tokenCount, int nameIndex, int valueIndex, out SeriesInfo s)
        {
            List<string> xData = new List<string>();
            List<double> yData = new List<double>();
            // Multiline is needed for the ^ anchors in the corrosion and fission patterns. Only
            // the first match is used.
            Match match = Regex.Match(reportText, pattern, RegexOptions.Multiline);
            if (match.Success)
            {
                foreach (string line in CalcDataHandle.LoadInpSource(match.Value))
                {
                    // Trimming first stops leading blanks from producing an empty first token, so
                    // token indices line up with the report columns.
                    string[] values = Regex.Split(line.Trim(), @"\s+");
                    double y;
                    // The token-count check keeps valueIndex in range and drops header and other
                    // lines. InvariantCulture with Float reads values like "1.2E-03" whatever the
                    // system locale. Example: a 12-token row whose token 9 is "4.5E-02" adds
                    // (token 0, 0.045).
                    if (values.Length == tokenCount && double.TryParse(values[valueIndex], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                    {
                        xData.Add(values[nameIndex]);
                        yData.Add(y);
                    }
                }
            }
            // Runs on every path, so s is always assigned, and the X and Y arrays always have
            // equal length.
            s = new SeriesInfo("年排放量(Ci/a)", xData.ToArray(), yData.ToArray());
        }
    }
}
