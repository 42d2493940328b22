// An example of using the control library from a caller's own form (see the README); not part of
// ControlDll.dll.
using System;
using System.Drawing;
using System.Windows.Forms;
using ControlDll.CustomChart;
using ControlDll.CustomTextBoxGroupwithUnit;

static class Example
{
    [STAThread]
    static void Main()
    {
        Form form = new Form { Text = "ControlDll", ClientSize = new Size(640, 480) };

        // An input with bounds and a unit; 150 lies outside 0-100, so the box is flagged.
        CustomTextBoxGroupwithUnit flow = new CustomTextBoxGroupwithUnit { TitleText = "流量", Minimum = 0, Maximum = 100, Value = "150", Dock = DockStyle.Top };
        ComboBox unit = (ComboBox)flow.Controls["comboBox1"];
        unit.Items.AddRange(new object[] { "m³/h", "gpm" });
        unit.SelectedIndex = 0;
        flow.Validate();

        // A column chart of a few values.
        CustomChart_Column chart = new CustomChart_Column("年排放量", new SeriesInfo("Bq/a", new[] { "Kr-85", "I-131", "Cs-137" }, new[] { 2.0e3, 5.0e2, 1.2e3 }));
        chart.Dock = DockStyle.Fill;

        form.Controls.Add(chart);
        form.Controls.Add(flow);
        Application.Run(form);
    }
}
