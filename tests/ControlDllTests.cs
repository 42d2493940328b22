/*
 * Exercises the ControlDll controls by building each one from small fixed data and reading back
 * the properties it sets. Input groups are driven through a shared MemberData source of lambdas,
 * so one theory checks the bounds of four group types. Chart tests share the Info series and the
 * two Lines curves, and compare points, chart types and axis settings. Tests that need layout,
 * hit-testing or child controls go through InForm, which hosts the control in a shown form and
 * disposes of it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ControlDll.CustomChart;
using ControlDll.CustomDataGridView;
using Xunit;

namespace GALNONIA.Tests
{
    /// <summary>
    /// The control library: input groups check their values against their bounds, the charts
    /// build their series and axes from the data they are given, and the grids and multi-view
    /// containers show the tables and charts handed to them.
    /// </summary>
    public class ControlDllTests
    {
        // Each input group with bounds 0..10: sets the text, validates, and tells whether it flagged.
        public static IEnumerable<object[]> InputGroups()
        {
            // Each entry pairs a display name with a lambda that builds a fresh group on every
            // call, so no state carries over between the five values the theory tries.
            yield return new object[] { "CustomTextBoxGroup", (Func<string, bool>)(value =>
            {
                var group = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup { Minimum = 0, Maximum = 10, Value = value };
                group.Validate();
                return group.HasError;
            }) };
            yield return new object[] { "CustomTextBoxGroupwithUnit", (Func<string, bool>)(value =>
            {
                var group = new ControlDll.CustomTextBoxGroupwithUnit.CustomTextBoxGroupwithUnit { Minimum = 0, Maximum = 10, Value = value };
                group.Validate();
                return group.HasError;
            }) };
            // The table groups hold two entries; the value given is the second one.
            yield return new object[] { "CustomTextTableGroup", (Func<string, bool>)(value =>
            {
                // InpNum 2 makes the group expect two comma-separated entries. The fixed first
                // entry 1 is within bounds, so only the second value can decide HasError.
                var group = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup { Minimum = 0, Maximum = 10, InpNum = 2 };
                group.Value = "1," + value;
                group.Validate();
                return group.HasError;
            }) };
            yield return new object[] { "CustomTextTableGroup1", (Func<string, bool>)(value =>
            {
                var group = new ControlDll.CustomTextBoxGroup1.CustomTextTableGroup1 { Minimum = 0, Maximum = 10, InpNum = 2 };
                group.Value = "1," + value;
                // Unlike the other three lambdas, this one never calls Validate, so the theory
                // holds only if assigning Value already sets HasError.
                return group.HasError;
            }) };
        }

        [Theory]
        [MemberData(nameof(InputGroups))]
        public void InputGroupAcceptsValueInBoundsAndFlagsOthers(string group, Func<string, bool> hasError)
        {
            // The maximum itself must pass, so the upper bound is inclusive. 10.5 and -1 lie just
            // outside 0..10, and abc does not parse as a number.
            Assert.False(hasError("10"), group + ": bound itself");
            Assert.False(hasError("2.5"), group);
            Assert.True(hasError("10.5"), group + ": above");
            Assert.True(hasError("-1"), group + ": below");
            Assert.True(hasError("abc"), group + ": not a number");
        }

        [Fact]
        public void TableGroupFlagsWrongCountOfValues()
        {
            // InpNum 3 against two entries: the error must show straight after Value is assigned,
            // with no Validate call.
            var group = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup { Minimum = 0, Maximum = 10, InpNum = 3 };
            group.Value = "1,2";
            Assert.True(group.HasError);
            group.Value = "1, 2, 3";
            group.Validate();
            Assert.False(group.HasError);
            // The spaces after the commas are gone when the value is read back.
            Assert.Equal("1,2,3", group.Value);
        }

        [Fact]
        public void NumericUpDownGroupFlagsValueOutsideItsBounds()
        {
            // Validate follows each assignment. 10 equals Maximum and passes; 50 is above Maximum
            // and 0 is below Minimum 1, so both are flagged.
            var group = new ControlDll.CustomnumericUpDownBoxGroup.CustomnumericUpDownBoxGroup { Minimum = 1, Maximum = 10 };
            group.Value = 10;
            group.Validate();
            Assert.False(group.HasError);
            group.Value = 50;
            group.Validate();
            Assert.True(group.HasError);
            group.Value = 0;
            group.Validate();
            Assert.True(group.HasError);
        }

        /// <summary>
        /// A single series of three labelled points. Its largest value, 200, and smallest, 50, fix
        /// the expected axis bounds in the chart tests.
        /// </summary>
        private static readonly SeriesInfo Info = new SeriesInfo("活度", new[] { "H-3", "C-14", "Ar-41" }, new[] { 50d, 200d, 120d });

        /// <summary>
        /// Two curves on the same X values 0.5, 1.0 and 2.0, with Y values spread over several
        /// powers of ten.
        /// </summary>
        private static readonly List<CustomLineInfo> Lines = new List<CustomLineInfo>
        {
            new CustomLineInfo("入口", new[] { 0.5, 1.0, 2.0 }, new[] { 1e3, 1e5, 1e2 }),
            new CustomLineInfo("积累", new[] { 0.5, 1.0, 2.0 }, new[] { 1e4, 1e1, 1e2 }),
        };

        /// <summary>
        /// Points are compared by axis label and first Y value, which is how category charts built
        /// from a SeriesInfo store them.
        /// </summary>
        private static void AssertPoints(Series series, string[] labels, double[] values)
        {
            Assert.Equal(labels, series.Points.Select(p => p.AxisLabel).ToArray());
            Assert.Equal(values, series.Points.Select(p => p.YValues[0]).ToArray());
        }

        [Fact]
        public void LineChartPadsYBoundsByOnePercentAndDrawsEachLine()
        {
            var chart = new CustomChart_Line("线", Info, "Y", "X");
            Assert.Equal("线", chart.Titles[0].Text);
            Assert.Equal(SeriesChartType.Spline, chart.Series[0].ChartType);
            AssertPoints(chart.Series[0], Info.XValues, Info.YValues);
            // The one percent padding works out as 200 * 1.01 = 202 and 50 * 0.99 = 49.5. Both are
            // compared to nine decimals to absorb floating-point rounding.
            Assert.Equal(202d, chart.ChartAreas[0].AxisY.Maximum, 9);
            Assert.Equal(49.5, chart.ChartAreas[0].AxisY.Minimum, 9);
            Assert.Equal("Y", chart.ChartAreas[0].AxisY.Title);

            // The multi-line constructor names each series after its curve, plots real X values
            // rather than labels, pins the X axis at 0 and leaves the Y maximum NaN, which means
            // automatic.
            var multi = new CustomChart_Line("多线", Lines);
            Assert.Equal(new[] { "入口", "积累" }, multi.Series.Select(s => s.Name).ToArray());
            Assert.Equal(Lines[1].XValues, multi.Series[1].Points.Select(p => p.XValue).ToArray());
            Assert.Equal(0d, multi.ChartAreas[0].AxisX.Minimum);
            Assert.True(double.IsNaN(multi.ChartAreas[0].AxisY.Maximum));
        }

        [Fact]
        public void ColumnChartLeavesTenPercentHeadroomAndUsesLogAxisWhenAsked()
        {
            var plain = new CustomChart_Column("柱", Info);
            AssertPoints(plain.Series[0], Info.XValues, Info.YValues);
            Assert.Equal(SeriesChartType.Column, plain.Series[0].ChartType);
            // Ten percent headroom over the largest value gives 200 * 1.1 = 220, and the same
            // maximum is expected whether or not the axis is logarithmic.
            Assert.Equal(220d, plain.ChartAreas[0].AxisY.Maximum, 9);
            Assert.False(plain.ChartAreas[0].AxisY.IsLogarithmic);

            var log = new CustomChart_Column("对数柱", Info, true);
            Assert.True(log.ChartAreas[0].AxisY.IsLogarithmic);
            Assert.Equal(10d, log.ChartAreas[0].AxisY.LogarithmBase);
            Assert.Equal(220d, log.ChartAreas[0].AxisY.Maximum, 9);

            var second = new SeriesInfo("第二", Info.XValues, new[] { 1d, 2d, 3d });
            // Two series share the same labels. The last boolean switches the Y axis to
            // logarithmic, as the single-series case with false at the end confirms.
            var several = new CustomChart_Column("多柱", new List<SeriesInfo> { Info, second }, "活度(Bq)", true);
            Assert.Equal(new[] { "活度", "第二" }, several.Series.Select(s => s.Name).ToArray());
            AssertPoints(several.Series[1], second.XValues, second.YValues);
            Assert.True(several.ChartAreas[0].AxisY.IsLogarithmic);
            Assert.Equal("活度(Bq)", several.ChartAreas[0].AxisY.Title);
            Assert.False(new CustomChart_Column("平", new List<SeriesInfo> { Info }, false).ChartAreas[0].AxisY.IsLogarithmic);
        }

        [Fact]
        public void PieChartLabelsByValueOrPercentAndCollectsSmallSlicesOnlyWhenAsked()
        {
            // With both flags true, slices are labelled by value in scientific notation and placed
            // outside the pie, and small slices are collected with threshold 3. With both false,
            // slices are labelled by percent and no CollectedThreshold property is set.
            var byValue = new CustomChart_Pie("饼", Info, true, true);
            Assert.Equal(SeriesChartType.Pie, byValue.Series[0].ChartType);
            AssertPoints(byValue.Series[0], Info.XValues, Info.YValues);
            Assert.Equal("#VALX:#VAL{0.00E+00}", byValue.Series[0].Label);
            Assert.Equal("3", byValue.Series[0]["CollectedThreshold"]);
            Assert.Equal("Outside", byValue.Series[0]["PieLabelStyle"]);

            var byPercent = new CustomChart_Pie("饼2", Info, false, false);
            Assert.Equal("#PERCENT{P2}", byPercent.Series[0].Label);
            Assert.Null(byPercent.Series[0]["CollectedThreshold"]);
        }

        /// <summary>
        /// Subclassed only to reach the protected OnMouseDown, so a click can be sent without a
        /// real mouse.
        /// </summary>
        private class ClickablePie : CustomChart_Pie
        {
            public ClickablePie() : base("饼", Info, false, false) { }

            public void Click(int x, int y)
            {
                // A left-button single click with no wheel delta, at the given client coordinates.
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }
        }

        [Fact]
        public void PieChartExplodesTheClickedSliceAndCollapsesItOnASecondClick()
        {
            var pie = new ClickablePie();
            // HitTest can only find slices on a laid-out and painted chart, hence the shown form
            // and the Refresh call.
            InForm(pie, () =>
            {
                pie.Refresh();
                // Scans pixels row by row from the top left and takes the first one on a slice.
                // First throws if no slice was drawn.
                var hit = Enumerable.Range(0, pie.Width * pie.Height)
                    .Select(i => new { X = i % pie.Width, Y = i / pie.Width })
                    .First(p => pie.HitTest(p.X, p.Y).ChartElementType == ChartElementType.DataPoint);
                int index = pie.HitTest(hit.X, hit.Y).PointIndex;

                pie.Click(hit.X, hit.Y);
                // The first click explodes only the slice that was hit and leaves every other
                // point without custom properties.
                Assert.Equal("Exploded=true", pie.Series[0].Points[index].CustomProperties);
                Assert.Equal(1, pie.Series[0].Points.Count(p => p.CustomProperties != ""));

                // A second click on the same slice clears it again, so every point ends with empty
                // CustomProperties.
                pie.Click(hit.X, hit.Y);
                Assert.All(pie.Series[0].Points, p => Assert.Equal("", p.CustomProperties));
            });
        }

        [Fact]
        public void RadarAndStepLineChartsBuildTheirSeries()
        {
            // The radar chart keeps the legend text separate from the title and takes its points
            // from the SeriesInfo labels and values.
            var radar = new CustomChart_Radar("雷达", "图例", Info);
            Assert.Equal(SeriesChartType.Radar, radar.Series[0].ChartType);
            Assert.Equal("图例", radar.Series[0].LegendText);
            AssertPoints(radar.Series[0], Info.XValues, Info.YValues);

            // The final flag selects a logarithmic Y axis, and the two axis titles go to X and Y
            // in that order.
            var step = new CustomChart_StepLine("阶梯", "能量(Mev)", "源强", Lines, true);
            Assert.Equal(new[] { "入口", "积累" }, step.Series.Select(s => s.Name).ToArray());
            Assert.All(step.Series, s => Assert.Equal(SeriesChartType.StepLine, s.ChartType));
            Assert.Equal(Lines[0].YValues, step.Series[0].Points.Select(p => p.YValues[0]).ToArray());
            Assert.True(step.ChartAreas[0].AxisY.IsLogarithmic);
            Assert.Equal("能量(Mev)", step.ChartAreas[0].AxisX.Title);
            Assert.Equal("源强", step.ChartAreas[0].AxisY.Title);
            Assert.False(new CustomChart_StepLine("线性", "x", "y", Lines, false).ChartAreas[0].AxisY.IsLogarithmic);
        }

        /// <summary>
        /// Two rows: a nuclide with a figure in E notation and a label row with a plain decimal, so
        /// one grid test covers both formatting cases.
        /// </summary>
        private static DataTable Table(string name)
        {
            var table = new DataTable(name);
            table.Columns.Add("核素");
            table.Columns.Add("排放量(Ci/a)");
            table.Rows.Add("I-131", "1.23456E-03");
            table.Rows.Add("氚(Ci/a)", "0.5");
            return table;
        }

        private static void InForm(Control control, Action check)
        {
            using (var form = new Form())
            {
                // Docking fills the form so the control gets a real size. Show creates the window
                // handles, and DoEvents lets pending layout and paint messages run before check
                // reads any state. The using block disposes of the form, and the hosted control
                // with it, once check returns.
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.Show();
                Application.DoEvents();
                check();
            }
        }

        [Fact]
        public void DataGridViewShowsItsTableAndFormatsTheCountedRows()
        {
            var grid = new CustomDataGridView(Table("碘"), 2, 2, 1);
            InForm(grid, () =>
            {
                Assert.Equal(new[] { "核素", "排放量(Ci/a)" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("I-131", grid.Rows[0].Cells[0].FormattedValue);
                // Only the figure in E notation is reformatted, to two decimals. The 0.5 in the
                // second row keeps its text.
                Assert.Equal("1.23E-03", grid.Rows[0].Cells[1].FormattedValue);
                Assert.Equal("0.5", grid.Rows[1].Cells[1].FormattedValue);
            });
        }

        [Fact]
        public void MultiViewContainersShowGivenChartsAndTablesOneTabPerKey()
        {
            var line = new CustomChart_Line("线", Info);
            var pie = new CustomChart_Pie("饼", Info, false, false);
            // Each outer key becomes an outer tab, even the empty second one. Each inner
            // dictionary becomes a CustomMulChart with one tab per chart, in key order.
            var charts = new CustomMulChart2(new Dictionary<string, Dictionary<string, Chart>>
            {
                { "工况1", new Dictionary<string, Chart> { { "线", line }, { "饼", pie } } },
                { "工况2", new Dictionary<string, Chart>() },
            });
            InForm(charts, () =>
            {
                var outer = charts.Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "工况1", "工况2" }, outer.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                var inner = outer.TabPages[0].Controls.OfType<CustomMulChart>().Single().Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "线", "饼" }, inner.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                // The charts handed in are placed in the tabs themselves; Assert.Same rules out
                // copies.
                Assert.Same(line, inner.TabPages[0].Controls[0]);
                Assert.Same(pie, inner.TabPages[1].Controls[0]);
            });

            var grid = new CustomDataGridView(Table("表"));
            // One tab per dictionary key, holding the very grid given, which still shows both
            // table rows once it is hosted.
            var tables = new CustomMulDataGridView(new Dictionary<string, CustomDataGridView> { { "表", grid } });
            InForm(tables, () =>
            {
                var page = tables.Controls.OfType<TabControl>().Single().TabPages[0];
                Assert.Equal("表", page.Text);
                Assert.Same(grid, page.Controls[0]);
                Assert.Equal(2, grid.Rows.Count);
            });
        }
    }
}
