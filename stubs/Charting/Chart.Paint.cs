// Stand-in for the chart control: its plain painting. Titles on top, the legend at the bottom, then
// one box per chart area; every series is drawn in the first area: columns, lines (spline, step),
// pie slices or a radar polygon, the Y axis on a log scale when IsLogarithmic.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public partial class Chart
    {
        private static readonly Color[] PaletteColors =
        {
            Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
            Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105),
            Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221), Color.FromArgb(202, 107, 75),
        };

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            _hitAreas.Clear();
            // Any SkinStyle other than None gets the same raised 3D edge in this stub, while the
            // library draws a different frame for each BorderSkinStyle.
            if (BorderSkin.SkinStyle != BorderSkinStyle.None)
            {
                ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Raised);
            }
            RectangleF rest = new RectangleF(6, 6, Width - 12, Height - 12);
            foreach (Title title in Titles)
            {
                float h = g.MeasureString(title.Text, title.Font, (int)rest.Width).Height;
                g.DrawString(title.Text, title.Font, Brushes.Black, new RectangleF(rest.X, rest.Y, rest.Width, h),
                    new StringFormat { Alignment = StringAlignment.Center });
                rest.Y += h;
                rest.Height -= h;
            }
            foreach (Legend legend in Legends)
            {
                rest = PaintLegend(g, legend, rest);
            }
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                RectangleF box = new RectangleF(rest.X, rest.Y + rest.Height * i / ChartAreas.Count, rest.Width, rest.Height / ChartAreas.Count);
                if (ChartAreas[i].BackColor != Color.Empty)
                {
                    g.FillRectangle(new SolidBrush(ChartAreas[i].BackColor), box);
                }
                // Areas after the first, and every area when no series has points, get only a gray
                // frame. When the first series is a pie or radar, only that series is painted and
                // the others are skipped. The library paints each series in the chart area it is
                // assigned to.
                if (i > 0 || Series.All(s => s.Points.Count == 0))
                {
                    g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                }
                else if (Series[0].ChartType == SeriesChartType.Pie)
                {
                    PaintPie(g, Series[0], box);
                }
                else if (Series[0].ChartType == SeriesChartType.Radar)
                {
                    PaintRadar(g, ChartAreas[i], Series[0], box);
                }
                else
                {
                    PaintAxes(g, ChartAreas[i], box);
                }
            }
        }

        private Color SeriesColor(int index)
        {
            return Series[index].Color != Color.Empty ? Series[index].Color : PaletteColors[index % PaletteColors.Length];
        }

        /// <summary>Expands #VALX, #VALY, #VAL and #PERCENT, each with an optional {format}.</summary>
        private static string FormatLabel(string label, DataPoint point, double total)
        {
            // Only these four keywords are expanded. Other keywords the library expands, such as
            // #SERIESNAME, #TOTAL or #LEGENDTEXT, stay as literal text here.
            return Regex.Replace(label ?? "", @"#(VALX|VALY|VAL|PERCENT)(\{([^}]*)\})?", m =>
            {
                string format = m.Groups[3].Value;
                switch (m.Groups[1].Value)
                {
                    case "VALX":
                        return point.AxisLabel != "" ? point.AxisLabel : point.XValue.ToString(format, CultureInfo.CurrentCulture);
                    case "PERCENT":
                        return (point.YValues[0] / total).ToString(format == "" ? "P2" : format, CultureInfo.CurrentCulture);
                    default:
                        return point.YValues[0].ToString(format, CultureInfo.CurrentCulture);
                }
            });
        }

        /// <summary>Draws text turned by angle degrees about the anchor, placed by the two alignments.</summary>
        private static void DrawText(Graphics g, string text, Font font, PointF at, int angle, StringAlignment along, StringAlignment across)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(at.X, at.Y);
            g.RotateTransform(angle);
            g.DrawString(text, font, Brushes.Black, 0, 0, new StringFormat { Alignment = along, LineAlignment = across });
            g.Restore(state);
        }

        private void AddHitArea(GraphicsPath path, ChartElementType type, int pointIndex)
        {
            _hitAreas.Add(new KeyValuePair<GraphicsPath, HitTestResult>(path, new HitTestResult { ChartElementType = type, PointIndex = pointIndex }));
        }

        /// <summary>
        /// The slices of a pie with their point index. Where CollectedThreshold is set, the points
        /// under it (in percent of the total when CollectedThresholdUsePercent is true) become one
        /// slice named by CollectedLabel and CollectedLegendText, with index -1.
        /// </summary>
        private static List<KeyValuePair<int, DataPoint>> PieSlices(Series series, out double total)
        {
            total = series.Points.Sum(p => p.YValues[0]);
            List<KeyValuePair<int, DataPoint>> slices = new List<KeyValuePair<int, DataPoint>>();
            DataPoint other = new DataPoint { AxisLabel = series["CollectedLabel"] ?? "", LegendText = series["CollectedLegendText"] ?? "" };
            double threshold = series["CollectedThreshold"] == null ? 0 : double.Parse(series["CollectedThreshold"], CultureInfo.InvariantCulture);
            for (int i = 0; i < series.Points.Count; i++)
            {
                double y = series.Points[i].YValues[0];
                if ((series["CollectedThresholdUsePercent"] == "true" ? y / total * 100 : y) < threshold)
                {
                    other.YValues[0] += y;
                }
                else
                {
                    slices.Add(new KeyValuePair<int, DataPoint>(i, series.Points[i]));
                }
            }
            if (other.YValues[0] > 0)
            {
                slices.Add(new KeyValuePair<int, DataPoint>(-1, other));
            }
            return slices;
        }

        /// <summary>Lays the legend's entries out in rows at the bottom; returns the rectangle left over.</summary>
        private RectangleF PaintLegend(Graphics g, Legend legend, RectangleF rest)
        {
            List<Tuple<string, Color, int>> entries = new List<Tuple<string, Color, int>>();
            for (int i = 0; i < Series.Count; i++)
            {
                if (Series[i].ChartType == SeriesChartType.Pie)
                {
                    double total;
                    List<KeyValuePair<int, DataPoint>> slices = PieSlices(Series[i], out total);
                    for (int j = 0; j < slices.Count; j++)
                    {
                        string text = slices[j].Key < 0 ? slices[j].Value.LegendText : FormatLabel(Series[i].LegendText, slices[j].Value, total);
                        entries.Add(Tuple.Create(text, PaletteColors[j % PaletteColors.Length], slices[j].Key));
                    }
                }
                else
                {
                    entries.Add(Tuple.Create(Series[i].LegendText != "" ? Series[i].LegendText : Series[i].Name, SeriesColor(i), -1));
                }
            }
            float lineHeight = Font.Height + 4;
            List<List<Tuple<string, Color, int>>> rows = new List<List<Tuple<string, Color, int>>> { new List<Tuple<string, Color, int>>() };
            float rowWidth = 0;
            foreach (Tuple<string, Color, int> entry in entries)
            {
                float w = 20 + g.MeasureString(entry.Item1, Font).Width;
                if (rowWidth + w > rest.Width && rows.Last().Count > 0)
                {
                    rows.Add(new List<Tuple<string, Color, int>>());
                    rowWidth = 0;
                }
                rows.Last().Add(entry);
                rowWidth += w;
            }
            float top = rest.Bottom - rows.Count * lineHeight;
            foreach (List<Tuple<string, Color, int>> row in rows)
            {
                float width = row.Sum(en => 20 + g.MeasureString(en.Item1, Font).Width);
                float x = legend.Alignment == StringAlignment.Near ? rest.X
                    : legend.Alignment == StringAlignment.Center ? rest.X + (rest.Width - width) / 2 : rest.Right - width;
                foreach (Tuple<string, Color, int> entry in row)
                {
                    float w = 20 + g.MeasureString(entry.Item1, Font).Width;
                    g.FillRectangle(new SolidBrush(entry.Item2), x + 2, top + 3, 12, lineHeight - 8);
                    g.DrawString(entry.Item1, Font, Brushes.Black, x + 16, top + 2);
                    GraphicsPath path = new GraphicsPath();
                    path.AddRectangle(new RectangleF(x, top, w, lineHeight));
                    AddHitArea(path, ChartElementType.LegendItem, entry.Item3);
                    x += w;
                }
                top += lineHeight;
            }
            return new RectangleF(rest.X, rest.Y, rest.Width, rest.Height - rows.Count * lineHeight);
        }

        private void PaintPie(Graphics g, Series series, RectangleF box)
        {
            double total;
            List<KeyValuePair<int, DataPoint>> slices = PieSlices(series, out total);
            float radius = Math.Min(box.Width, box.Height) * 0.35f;
            PointF center = new PointF(box.X + box.Width / 2, box.Y + box.Height / 2);
            float start = -90;
            for (int j = 0; j < slices.Count; j++)
            {
                DataPoint point = slices[j].Value;
                float sweep = (float)(point.YValues[0] / total * 360);
                Color color = PaletteColors[j % PaletteColors.Length];
                // Only Percent25 is drawn as a hatch, and every other BackHatchStyle gets a solid
                // fill in this stub. The library hatches with each ChartHatchStyle.
                Brush brush = point.BackHatchStyle == ChartHatchStyle.Percent25
                    ? (Brush)new HatchBrush(HatchStyle.Percent25, point.BackSecondaryColor, color) : new SolidBrush(color);
                GraphicsPath path = new GraphicsPath();
                path.AddPie(center.X - radius, center.Y - radius, 2 * radius, 2 * radius, start, sweep);
                g.FillPath(brush, path);
                g.DrawPath(new Pen(Color.White, point.BorderWidth), path);
                AddHitArea(path, ChartElementType.DataPoint, slices[j].Key);
                double middle = (start + sweep / 2) * Math.PI / 180;
                PointF at = new PointF(center.X + (float)(Math.Cos(middle) * radius * 1.1), center.Y + (float)(Math.Sin(middle) * radius * 1.1));
                DrawText(g, FormatLabel(series.Label, point, total), Font, at, 0,
                    Math.Cos(middle) >= 0 ? StringAlignment.Near : StringAlignment.Far, StringAlignment.Center);
                start += sweep;
            }
        }

        private void PaintRadar(Graphics g, ChartArea area, Series series, RectangleF box)
        {
            int n = series.Points.Count;
            float radius = Math.Min(box.Width, box.Height) * 0.4f;
            PointF center = new PointF(box.X + box.Width / 2, box.Y + box.Height / 2);
            double max = !double.IsNaN(area.AxisY.Maximum) ? area.AxisY.Maximum : series.Points.Max(p => p.YValues[0]);
            Func<int, double, PointF> at = (i, r) => new PointF(
                center.X + (float)(r * Math.Cos(2 * Math.PI * i / n - Math.PI / 2)),
                center.Y + (float)(r * Math.Sin(2 * Math.PI * i / n - Math.PI / 2)));
            for (int ring = 1; ring <= 4; ring++)
            {
                g.DrawPolygon(Pens.LightGray, Enumerable.Range(0, n).Select(i => at(i, radius * ring / 4)).ToArray());
                DrawText(g, (max * ring / 4).ToString(area.AxisY.LabelStyle.Format), area.AxisY.LabelStyle.Font, at(0, radius * ring / 4), 0, StringAlignment.Near, StringAlignment.Center);
            }
            for (int i = 0; i < n; i++)
            {
                g.DrawLine(Pens.LightGray, center, at(i, radius));
                DrawText(g, FormatLabel("#VALX", series.Points[i], 0), area.AxisX.LabelStyle.Font, at(i, radius * 1.05), 0, StringAlignment.Center, StringAlignment.Center);
            }
            PointF[] corners = Enumerable.Range(0, n).Select(i => at(i, radius * series.Points[i].YValues[0] / max)).ToArray();
            Color color = SeriesColor(0);
            g.FillPolygon(new SolidBrush(color), corners);
            g.DrawPolygon(new Pen(Color.FromArgb(255, color), series.BorderWidth), corners);
            PaintMarkers(g, series, color, corners);
        }

        private static void PaintMarkers(Graphics g, Series series, Color color, IEnumerable<PointF> points)
        {
            // Only Diamond markers are drawn here. Circle, Square, Triangle and the other marker
            // styles draw nothing, unlike the library, which draws each MarkerStyle.
            if (series.MarkerStyle != MarkerStyle.Diamond)
            {
                return;
            }
            float h = series.MarkerSize / 2f;
            foreach (PointF p in points)
            {
                g.FillPolygon(new SolidBrush(Color.FromArgb(255, color)), new[]
                {
                    new PointF(p.X, p.Y - h), new PointF(p.X + h, p.Y), new PointF(p.X, p.Y + h), new PointF(p.X - h, p.Y)
                });
            }
        }

        /// <summary>
        /// The axes box with its labels and titles, and the column and line series in it. Points
        /// whose X values are all 0 (bound from text) or whose series is X-indexed stand at 1, 2, ...
        /// </summary>
        private void PaintAxes(Graphics g, ChartArea area, RectangleF box)
        {
            Axis ax = area.AxisX, ay = area.AxisY;
            bool indexed = Series.All(s => s.IsXValueIndexed || s.Points.All(p => p.XValue == 0));
            int count = Series.Max(s => s.Points.Count);
            Func<DataPoint, int, double> xOf = (p, i) => indexed ? i + 1 : p.XValue;
            List<double> xs = Series.SelectMany(s => s.Points.Select(xOf)).ToList();
            List<double> ys = Series.SelectMany(s => s.Points.Select(p => p.YValues[0])).Where(y => !ay.IsLogarithmic || y > 0).ToList();
            double xMin = indexed ? 0.5 : !double.IsNaN(ax.Minimum) ? ax.Minimum : xs.DefaultIfEmpty(0).Min();
            double xMax = indexed ? count + 0.5 : !double.IsNaN(ax.Maximum) ? ax.Maximum : xs.DefaultIfEmpty(1).Max();
            double yMin = !double.IsNaN(ay.Minimum) ? ay.Minimum : ay.IsLogarithmic ? ys.DefaultIfEmpty(1).Min() : Math.Min(0, ys.DefaultIfEmpty(0).Min());
            double yMax = !double.IsNaN(ay.Maximum) ? ay.Maximum : ys.DefaultIfEmpty(1).Max();
            Func<double, double> scale = v => ay.IsLogarithmic ? Math.Log(v, ay.LogarithmBase) : v;
            double fMin = ay.IsLogarithmic && double.IsNaN(ay.Minimum) ? Math.Floor(scale(yMin)) : scale(yMin);
            double fMax = ay.IsLogarithmic && double.IsNaN(ay.Maximum) ? Math.Ceiling(scale(yMax)) : scale(yMax);
            if (fMax <= fMin) fMax = fMin + 1;
            if (xMax <= xMin) xMax = xMin + 1;

            List<string> xLabels = indexed
                ? Enumerable.Range(0, count).Select(i => Series.Select(s => i < s.Points.Count ? s.Points[i].AxisLabel : "").FirstOrDefault(l => l != "") ?? (i + 1).ToString()).ToList()
                : Enumerable.Range(0, 6).Select(i => (xMin + (xMax - xMin) * i / 5).ToString(ax.LabelStyle.Format)).ToList();
            List<double> yTicks = ay.IsLogarithmic
                ? Enumerable.Range((int)Math.Ceiling(fMin), (int)Math.Floor(fMax) - (int)Math.Ceiling(fMin) + 1).Select(k => (double)k).ToList()
                : Enumerable.Range(0, 6).Select(i => fMin + (fMax - fMin) * i / 5).ToList();
            Func<double, string> yText = f => (ay.IsLogarithmic ? Math.Pow(ay.LogarithmBase, f) : f).ToString(ay.LabelStyle.Format);

            float xLabelSize = xLabels.Max(l => ax.LabelStyle.Angle == 0 ? ax.LabelStyle.Font.Height : g.MeasureString(l, ax.LabelStyle.Font).Width);
            float yLabelSize = yTicks.Max(f => ay.LabelStyle.Angle == 0 ? g.MeasureString(yText(f), ay.LabelStyle.Font).Width : ay.LabelStyle.Font.Height);
            float left = box.X + yLabelSize + 8 + (ay.Title != "" ? ay.TitleFont.Height : 0);
            float bottom = box.Bottom - xLabelSize - 8 - (ax.Title != "" ? ax.TitleFont.Height : 0);
            RectangleF plot = new RectangleF(left, box.Y + 10, Math.Max(1, box.Right - 10 - left), Math.Max(1, bottom - box.Y - 10));
            Func<double, float> px = x => plot.X + (float)((x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> py = y => plot.Bottom - (float)((scale(y) - fMin) / (fMax - fMin) * plot.Height);

            g.DrawRectangle(Pens.Black, plot.X, plot.Y, plot.Width, plot.Height);
            foreach (double f in yTicks)
            {
                float y = plot.Bottom - (float)((f - fMin) / (fMax - fMin) * plot.Height);
                g.DrawLine(Pens.LightGray, plot.X, y, plot.Right, y);
                DrawText(g, yText(f), ay.LabelStyle.Font, new PointF(plot.X - 3, y), ay.LabelStyle.Angle,
                    ay.LabelStyle.Angle == 0 ? StringAlignment.Far : StringAlignment.Center, ay.LabelStyle.Angle == 0 ? StringAlignment.Center : StringAlignment.Far);
            }
            for (int i = 0; i < xLabels.Count; i++)
            {
                float x = indexed ? px(i + 1) : plot.X + plot.Width * i / 5;
                DrawText(g, xLabels[i], ax.LabelStyle.Font, new PointF(x, plot.Bottom + 3), ax.LabelStyle.Angle,
                    ax.LabelStyle.Angle == 0 ? StringAlignment.Center : StringAlignment.Far, ax.LabelStyle.Angle == 0 ? StringAlignment.Near : StringAlignment.Center);
            }
            DrawText(g, ax.Title, ax.TitleFont, new PointF(plot.X + plot.Width / 2, box.Bottom), 0, StringAlignment.Center, StringAlignment.Far);
            DrawText(g, ay.Title, ay.TitleFont, new PointF(box.X, plot.Y + plot.Height / 2), -90, StringAlignment.Center, StringAlignment.Near);

            List<Series> columns = Series.Where(s => s.ChartType == SeriesChartType.Column).ToList();
            for (int k = 0; k < Series.Count; k++)
            {
                Series s = Series[k];
                Color color = SeriesColor(k);
                List<int> shown = Enumerable.Range(0, s.Points.Count).Where(i => !ay.IsLogarithmic || s.Points[i].YValues[0] > 0).ToList();
                PointF[] points = shown.Select(i => new PointF(px(xOf(s.Points[i], i)), py(s.Points[i].YValues[0]))).ToArray();
                if (s.ChartType == SeriesChartType.Column)
                {
                    float slot = plot.Width / Math.Max(1, count) * 0.8f / columns.Count;
                    float width = s["PixelPointWidth"] != null ? Math.Min(slot, float.Parse(s["PixelPointWidth"], CultureInfo.InvariantCulture)) : slot;
                    float baseline = Math.Min(plot.Bottom, py(ay.IsLogarithmic ? Math.Pow(ay.LogarithmBase, fMin) : Math.Max(0, yMin)));
                    for (int j = 0; j < points.Length; j++)
                    {
                        float x = points[j].X + (columns.IndexOf(s) - (columns.Count - 1) / 2f) * slot - width / 2;
                        GraphicsPath path = new GraphicsPath();
                        path.AddRectangle(RectangleF.FromLTRB(x, Math.Min(points[j].Y, baseline), x + width, Math.Max(points[j].Y, baseline)));
                        g.FillPath(new SolidBrush(color), path);
                        AddHitArea(path, ChartElementType.DataPoint, shown[j]);
                    }
                }
                else if (points.Length > 1)
                {
                    Pen pen = new Pen(color, s.BorderWidth);
                    if (s.ChartType == SeriesChartType.Spline)
                    {
                        g.DrawCurve(pen, points);
                    }
                    else
                    {
                        // Every line type other than Spline, including Line, is drawn as steps.
                        // Each point adds a corner at its own X and the previous point's Y, then
                        // the point itself. The library joins Line points with straight segments
                        // instead.
                        g.DrawLines(pen, points.SelectMany((p, j) => j == 0 ? new[] { p } : new[] { new PointF(p.X, points[j - 1].Y), p }).ToArray());
                    }
                }
                PaintMarkers(g, s, color, points);
                for (int j = 0; j < points.Length && s.Label != ""; j++)
                {
                    DrawText(g, FormatLabel(s.Label, s.Points[shown[j]], 0), Font, new PointF(points[j].X, points[j].Y - 2), s.LabelAngle,
                        s.LabelAngle == 0 ? StringAlignment.Center : StringAlignment.Near, s.LabelAngle == 0 ? StringAlignment.Far : StringAlignment.Center);
                }
            }
        }
    }
}
