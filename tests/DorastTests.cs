/*
 * Drives the DORAST module's input, run and result panels through its panel manager, the way a
 * user would, and checks what lands in the project. Each test builds a fresh project and manager,
 * loads the module's template or an edited copy of it, and steps the panels in order with
 * Active(n). The input tests check the saved input file. The result tests run the program and
 * compare the output tables, charts and pictures with lines read from the report file by
 * ReportRow. The catalogue test answers the modal device dialogs from a timer while the click that
 * opens them is blocked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ControlDll.CustomDataGridView;
using ControlDll.CustomTextBoxGroup;
using GALNONIA.exception;
using GALNONIA.input.DORAST.fun;
using GALNONIA.input.DORAST.info;
using GALNONIA.input.DORAST.view.inp;
using GALNONIA.main.info;
using Xunit;

namespace GALNONIA.Tests
{
    public class DorastTests
    {
        private readonly ProjectInfo _project;
        private readonly CalcPanelManager_DORAST _manager;

        public DorastTests()
        {
            // The environment is started before the project and manager are made from it.
            TestEnv.Begin();
            _project = TestEnv.NewProject(CalcType.DORAST);
            _manager = (CalcPanelManager_DORAST)TestEnv.Manager(_project, CalcType.DORAST);
        }

        private string ProjectFile(string folder, string name)
        {
            // Every project file of this module sits under the project folder, in the module's
            // folder and then the given subfolder.
            return Path.Combine(_project.Path, "设备源项", folder, name);
        }

        /// <summary>Panel 0 in import mode with the chosen file (as its 浏览 button leaves it), then Next.</summary>
        private void Import(string path)
        {
            // Panel 0 is in import mode unless a test switches it. The path is set on its text box
            // and also copied into the manager, because the manager reads the file from
            // InpFileText.
            InpPanel_DORAST0 panel0 = (InpPanel_DORAST0)_manager.InpPanelList[0];
            panel0.textBox_inp.Text = path;
            _manager.InpFileText = panel0.textBox_inp.Text;
            // Activating panel 0 and then panel 1 is what loads the file; a missing or malformed
            // file throws here.
            _manager.Active(0);
            _manager.Active(1);
        }

        /// <summary>The template as a file chosen outside the project.</summary>
        private static string TemplateCopy(Func<string, string> change = null)
        {
            // The template is never changed in place: the optional edit is applied to a copy under
            // a unique name in the temp folder, so the copy is a file chosen from outside the
            // project.
            string text = File.ReadAllText(Path.Combine(TestEnv.Root, "conf", "InpFile", "DORAST.DOR"));
            string path = Path.Combine(Path.GetTempPath(), "galnonia-tests", Guid.NewGuid().ToString("N") + ".DOR");
            File.WriteAllText(path, change == null ? text : change(text));
            return path;
        }

        private void ImportSaveRun()
        {
            // The template unchanged, stepped through panels 2 and 3 so each one is activated
            // before the save, then run; TestEnv.Run returns the run's final message.
            Import(TemplateCopy());
            _manager.Active(2);
            _manager.Active(3);
            _manager.SaveInpFile();
            Assert.Equal("计算程序执行完成。", TestEnv.Run(_manager));
        }

        /// <summary>The views of a multi-view container, by tab text.</summary>
        private static Dictionary<string, Control> Tabs(Control container)
        {
            // Single throws unless the container holds exactly one TabControl, and ToDictionary
            // throws on two tabs with the same text; each value is the first control on its page.
            TabControl tabs = container.Controls.OfType<TabControl>().Single();
            return tabs.TabPages.Cast<TabPage>().ToDictionary(p => p.Text, p => p.Controls[0]);
        }

        /// <summary>The report's lines of a section of the n-th "Model" block (label, numbers).</summary>
        private string[] ReportRow(int model, string section, string label)
        {
            string report = File.ReadAllText(ProjectFile("OutputFile", "DORAST.OUT"));
            // The split on the "Model n" header line leaves the text before the first header at
            // index 0, so model 1 is the first device's block.
            string block = Regex.Split(report, @"Model \d+\*{86}")[model];
            // Only the text from the first occurrence of the section heading onward is searched,
            // so a label that also appears in an earlier section of the block is not matched.
            string part = block.Substring(block.IndexOf(section, StringComparison.Ordinal));
            // The first trimmed line starting with the label and a space is split on runs of
            // spaces: element 0 is the label and the numbers follow, so [1] is the row's first
            // number.
            return Regex.Split(part, "\r\n").Select(l => l.Trim()).First(l => l.StartsWith(label + " ")).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void AnImportedFileIsLoadedIntoThePanelsAndSavedBackWithTheChanges()
        {
            // a comment right after a value, and a description naming a keyword of a later line
            Import(TemplateCopy(t => t.Replace("TP 3000", "TP 3500*power").Replace("EGN 6", "EGN 8").Replace("设备源项计算示例", "GMN 组数示例")));
            // The template's six devices and seven nuclides are loaded into the model and into the
            // static grids of panels 2 and 3.
            Assert.Equal(6, _manager.DorastInfo.DeviceList.Count);
            Assert.Equal(6, InpPanel_DORAST2.devicelist.RowCount);
            Assert.Equal(3500, ((Device_FPA)_manager.DorastInfo.DeviceList[0]).TP);
            Assert.Equal(8, _manager.DorastInfo.Egn);
            DataGridView grid = InpPanel_DORAST3.datagrid_nuclide;
            Assert.Equal(7 + 1, grid.Rows.Count);   // and the new-row line
            Assert.Equal("Co-60", grid.Rows[6].Cells[0].Value);

            ((InpPanel_DORAST1)_manager.InpPanelList[1]).inp_Describution.Value = "";
            // Xe-133 is edited as text; the save writes it in the file's two-decimal exponent
            // format, 7.50E-02.
            grid.Rows[2].Cells[1].Value = "7.5E-02";
            // Panel 3 is put on a form before the typed edits below.
            TestEnv.Host(_manager.InpPanelList[3]);
            // a nuclide typed by hand into the new-row line, its cells left as Tab leaves them
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "Cs-137";
            grid.CurrentCell = grid.Rows[7].Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "3E-04";
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
            // and a row left empty, as Return after the last row's edit leaves one
            grid.BeginEdit(true);
            grid.EditingControl.Text = "";
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[1];
            // 7 template rows, the Cs-137 row, the empty row and the new-row line; the save must
            // skip the empty row.
            Assert.Equal(7 + 3, grid.Rows.Count);
            _manager.Active(2);
            _manager.Active(3);
            _manager.SaveInpFile();

            // The replace question is asked because the chosen file is outside the project; the
            // save is confirmed after it.
            Assert.Equal(new[] { "是否用选择的输入文件替换工程中的输入文件？", "保存成功。" }, TestEnv.Messages);
            string saved = File.ReadAllText(ProjectFile("InputFile", "DORAST.DOR"));
            Assert.Equal(_project.Path + "\\设备源项\\InputFile\\DORAST.DOR", _project.CurCalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Single());
            // The description line is empty in the saved file, so it is followed by two line
            // breaks.
            Assert.Contains("#input\r\n01152024\r\nDORAST示例\r\n\r\n", saved);
            Assert.Contains("#type\r\ncondition 0\r\n", saved);
            Assert.Contains("LIB ENDF\r\n", saved);
            // GMN keeps its value 6 although the edited description contained the keyword, and EGN
            // carries the edit to 8.
            Assert.Contains("GMN 6\r\nEGN 8\r\n", saved);
            Assert.Contains("total 6\r\nFPA\r\nAPA\r\nTK1A\r\nGPFB\r\nTK1C\r\nRS2D\r\n", saved);
            Assert.Contains("$ FPA\r\nFFD 0.1 0.2 0.3 0.4 0.5 0.6\r\nFCV 300\r\n", saved);
            // The text after the value on the TP line was dropped on load, so only the number 3500
            // is saved.
            Assert.Contains("TP 3500\r\n", saved);
            Assert.DoesNotContain("IsConfed", saved);
            Assert.Contains("#nuclide (Ci/L)\r\nKr-85m 1.00E-03\r\nKr-88 2.00E-03\r\nXe-133 7.50E-02\r\n", saved);
            Assert.EndsWith("Co-60 2.00E-05\r\nCs-137 3.00E-04\r\n#end\r\n", saved);

            // the saved file read back: the empty 备注 stays empty
            Import(ProjectFile("InputFile", "DORAST.DOR"));
            Assert.Equal("DORAST示例", _manager.DorastInfo.Name);
            Assert.Equal("", ((InpPanel_DORAST1)_manager.InpPanelList[1]).inp_Describution.Value);
            Assert.Equal("Cs-137", grid.Rows[7].Cells[0].Value);
        }

        [Fact]
        public void NuclidesFromAFileAreScaledByTheChosenUnit()
        {
            Import(TemplateCopy());
            string nuclides = Path.Combine(Path.GetTempPath(), "galnonia-tests", Guid.NewGuid().ToString("N") + ".txt");
            // The file has a blank line and two spaces between a name and its value; both rows
            // must still be read.
            File.WriteAllText(nuclides, "I-131 3.7E+10\r\n\r\nCs-137  7.4E+10\r\n");
            Control panel3 = _manager.InpPanelList[3];
            TestEnv.Host(panel3);
            TestEnv.All<RadioButton>(panel3).Single(r => r.Text == "核素文件").Checked = true;
            TestEnv.All<TextBox>(panel3).Single().Text = nuclides;
            TestEnv.All<ComboBox>(panel3).Single().SelectedItem = "Bq/L";
            // No Active call follows: the nuclide file is read and converted when the input is
            // saved.
            _manager.SaveInpFile();

            string saved = File.ReadAllText(ProjectFile("InputFile", "DORAST.DOR"));
            // Values are converted from Bq/L to Ci/L with 1 Ci = 3.7E+10 Bq, so 3.7E+10 becomes
            // 1.00E+00 and 7.4E+10 becomes 2.00E+00.
            Assert.Contains("#nuclide (Ci/L)\r\nI-131 1.00E+00\r\nCs-137 2.00E+00\r\n\r\n#end\r\n", saved);
        }

        [Fact]
        public void DevicesAreSelectedFromTheCatalogueAndEachTypeIsConfigured()
        {
            // Manual input mode, so panel 1 opens without reading a file.
            TestEnv.All<RadioButton>(_manager.InpPanelList[0]).Single(r => r.Text == "手动输入").Checked = true;
            _manager.Active(1);
            Control panel2 = _manager.InpPanelList[2];
            Form host = TestEnv.Host(panel2);
            int accumulation = 0;
            Dictionary<Form, int> clicks = new Dictionary<Form, int>();
            // The dialogs opened below are modal, so the test cannot answer them in line; the
            // timer's handler runs while they are shown and works each visible one.
            Timer driver = new Timer { Interval = 100 };
            driver.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (form is SelectDeviceForm || form is InpForm_DeviceConf)
                    {
                        // a dialog that stays open after OK is cancelled
                        clicks[form] = clicks.ContainsKey(form) ? clicks[form] + 1 : 1;
                        string button = clicks[form] < 10 ? "btn_ok" : "btn_cancel";
                        foreach (CustomTextTableGroup table in TestEnv.All<CustomTextTableGroup>(form))
                        {
                            // the user's entry in the grid, checked when the grid is left
                            table.Value = string.Join(",", Enumerable.Repeat("1.5", table.InpNum));
                            table.Validate();
                        }
                        // On the selection dialog's first tick the length of its accumulation list
                        // is recorded before every catalogue device is added at once.
                        if (form is SelectDeviceForm && clicks[form] == 1)
                        {
                            accumulation = TestEnv.All<ListView>(form).Single(l => l.Name == "accu_deviceList").Items.Count;
                            TestEnv.All<Button>(form).Single(b => b.Name == "btn_addAll").PerformClick();
                        }
                        TestEnv.All<Button>(form).Single(b => b.Name == button).PerformClick();
                    }
                }
            };
            driver.Start();
            try
            {
                // PerformClick returns only once the timer has closed the selection dialog.
                TestEnv.All<Button>(panel2).Single(b => b.Text == "选择设备").PerformClick();
                List<Device_DORAST> devices = _manager.DorastInfo.DeviceList;
                Assert.Equal(8, accumulation);
                Assert.Equal(6 + 17, devices.Count);
                // Sorted names are compared, so the 17 added devices cover each DeviceType name
                // once, in any order.
                Assert.Equal(Enum.GetNames(typeof(DeviceType)).OrderBy(n => n), devices.Skip(6).Select(d => d.DeviceType.ToString()).OrderBy(n => n));
                Assert.All(devices, d => Assert.Equal(6, d.EGN));

                DataGridView list = InpPanel_DORAST2.devicelist;
                // Only the added devices, from index 6, are configured; each row is selected first
                // so the configure button acts on it.
                for (int i = 6; i < devices.Count; i++)
                {
                    list.CurrentCell = list.Rows[i].Cells[0];
                    Button conf = TestEnv.All<Button>(panel2).Single(b => b.Text == "配置设备");
                    // the closed dialog's messages are handled before the next one opens
                    DateTime pause = DateTime.Now.AddMilliseconds(300);
                    // The 300 ms pause and the wait for the button to be selectable let the
                    // previous dialog finish closing before the next click.
                    TestEnv.WaitFor(() => DateTime.Now > pause && conf.CanSelect);
                    conf.PerformClick();
                    Assert.True(devices[i].IsConfed, devices[i].DeviceType + " was not configured");
                    Assert.Equal("已配置", list.Rows[i].Cells[2].Value);
                }
            }
            finally
            {
                // The timer is disposed even on a failed assertion, so it cannot click dialogs of
                // a later test.
                driver.Dispose();
                host.Close();
            }
        }

        [Fact]
        public void TheRunPutsTheReportAndStatusIntoTheProject()
        {
            ImportSaveRun();

            Assert.Equal("OK", File.ReadAllText(ProjectFile("OutputFile", "DORAST.sta")));
            string[] fpaSum = ReportRow(1, "# Beta-Activity of Nuclide Group", "Sum");
            // The first number of the FPA Sum row is the sum of the template's seven nuclide
            // values, 0.06012, written in the report as 6.012E-02.
            double inlet = 1.00E-03 + 2.00E-03 + 5.00E-02 + 3.00E-03 + 4.00E-03 + 1.00E-04 + 2.00E-05;
            Assert.Equal(inlet.ToString("0.000E+00", CultureInfo.InvariantCulture), fpaSum[1]);
            Assert.Contains("DORAST stand-in: 6 devices, 7 nuclides.", _manager.RunPanel.rtBox_runLog.Text);
        }

        [Fact]
        public void TheOutputTablesHoldTheReportsNumbersAndReleaseBlocksTheirParts()
        {
            ImportSaveRun();
            var outPanel = _manager.OutPanelList[0];
            TestEnv.Host(outPanel);
            outPanel.Active();

            Control table = TestEnv.All<CustomMulDataGridView2>(outPanel).Single();
            Dictionary<string, Control> models = Tabs(table);
            Assert.Equal(new[] { "1 FissionProductsA", "2 ActivationProductsA", "3 TankMode1A", "4 GasPurificationB", "5 TankMode1C", "6 ReleaseMode2D" }, models.Keys);

            DataTable nuclides = (DataTable)((CustomDataGridView)Tabs(models["2 ActivationProductsA"])["核素的放射性活度"]).DataSource;
            Assert.Equal(7, nuclides.Rows.Count);
            // A table row holds the report row's tokens as strings, label first, so the report
            // line compares cell by cell.
            Assert.Equal(ReportRow(2, "# Beta-Activity of Nuclides", "I-131"), nuclides.Rows[3].ItemArray.Select(o => o.ToString()));
            DataTable spectrum = (DataTable)((CustomDataGridView)Tabs(models["2 ActivationProductsA"])["Gamma源强"]).DataSource;
            Assert.Equal("0.4~0.8", spectrum.Rows[1][0]);
            // Token 2 is the second number on the A_accumulated line, which the spectrum table
            // shows in column 4 of its second row.
            Assert.Equal(ReportRow(2, "# Spectrum of activity gamma-equivalent", "A_accumulated")[2], spectrum.Rows[1][4]);

            Dictionary<string, Control> release = Tabs(models["6 ReleaseMode2D"]);
            // The release model has 45 sub-views, 5 times 9.
            Assert.Equal(5 * 9, release.Count);
            Assert.Contains("Release-organic(RO)-核素的放射性活度", release.Keys);
        }

        [Fact]
        public void TheChartSeriesHoldTheReportsNumbersAndARerunReplacesThem()
        {
            ImportSaveRun();
            // The chart panel is activated twice; the first chart is disposed and a new one built
            // from the same report.
            _manager.ChartPanel.Active();
            Control first = TestEnv.All<ControlDll.CustomChart.CustomMulChart2>(_manager.ChartPanel).Single();
            _manager.ChartPanel.Active();

            Control chart = TestEnv.All<ControlDll.CustomChart.CustomMulChart2>(_manager.ChartPanel).Single();
            Assert.True(first.IsDisposed);
            Dictionary<string, Control> models = Tabs(chart);
            Chart groups = (Chart)Tabs(models["3 TankMode1A"])["各群的核素的放射性活度"];
            string[] sum = ReportRow(3, "# Beta-Activity of Nuclide Group", "Sum");
            Series accumulated = groups.Series.Cast<Series>().Single(s => s.Name == "积累活度(Ci)");
            // The accumulated-activity series' sixth point holds the second number of that model's
            // Sum row.
            Assert.Equal(double.Parse(sum[2], CultureInfo.InvariantCulture), accumulated.Points[5].YValues[0]);
            Assert.Equal(5 * 9, Tabs(models["6 ReleaseMode2D"]).Count);
        }

        [Fact]
        public void ThePicturesShowEachDevicesParametersAndSumOnce()
        {
            ImportSaveRun();
            _manager.PicturePanel.Active();
            Control first = TestEnv.All<ControlDll.CustomPicture.CustomMulPicture>(_manager.PicturePanel).Single();
            // As with the charts, the second activation disposes the first picture control and
            // builds another.
            _manager.PicturePanel.Active();

            Control pictures = TestEnv.All<ControlDll.CustomPicture.CustomMulPicture>(_manager.PicturePanel).Single();
            Assert.True(first.IsDisposed);
            Dictionary<string, Control> devices = Tabs(pictures);
            Assert.Equal(new[] { "1 FPA", "2 APA", "3 TK1A", "4 GPFB", "5 TK1C", "6 RS2D" }, devices.Keys);
            DataGridView fpa = TestEnv.All<DataGridView>(devices["1 FPA"]).Single();
            Assert.Equal("1.00E-02", fpa.Rows[2].Cells[1].Value);   // FFN
            Assert.Equal("5.00E+03", fpa.Rows[3].Cells[1].Value);   // CSA
            Assert.Equal("8.00E+03", fpa.Rows[14].Cells[1].Value);  // FAT
            DataGridView apa = TestEnv.All<DataGridView>(devices["2 APA"]).Single();
            Assert.Equal("2.00E+00", apa.Rows[2].Cells[1].Value);   // ACF
            Assert.Equal("1.00E-02", apa.Rows[10].Cells[1].Value);  // ST
            double sum = double.Parse(ReportRow(2, "# Beta-Activity of Nuclide Group", "Sum")[2], CultureInfo.InvariantCulture);
            // The parameter grid shows the second number of APA's Sum row with two decimals in
            // exponent form.
            Assert.Equal(sum.ToString("0.00E+00"), apa.Rows[11].Cells[1].Value);
        }

        [Fact]
        public void ImportWithNoFileOrAMalformedFileStopsWithAMessage()
        {
            // An empty path stops the load before any file is read.
            PlatException none = Assert.Throws<PlatException>(() => Import(""));
            Assert.Equal("请选择需要导入的输入文件。", none.Message);

            // A non-numeric GMN fails the file as a whole.
            PlatException bad = Assert.Throws<PlatException>(() => Import(TemplateCopy(t => t.Replace("GMN 6", "GMN six"))));
            Assert.Equal("输入文件格式错误。", bad.Message);

            // A bad value in a device block names that device, here GPFB, in the message.
            PlatException badDevice = Assert.Throws<PlatException>(() => Import(TemplateCopy(t => t.Replace("SRK 0.5", "SRK half"))));
            Assert.Equal("加载设备GPFB信息发生错误，请检查输入文件是否正确。", badDevice.Message);

            // A nuclide line without its value is a format error of the whole file.
            PlatException badNuclide = Assert.Throws<PlatException>(() => Import(TemplateCopy(t => t.Replace("Kr-88 2.00E-03", "Kr-88"))));
            Assert.Equal("输入文件格式错误。", badNuclide.Message);
        }
    }
}
