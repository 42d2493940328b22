/*
 * Tests the GALE module from start to finish in a new project: importing a card file onto the
 * panels, editing it, saving the gas and liquid inputs, running both units, and reading the output
 * tables, charts and diagrams. xUnit builds a new instance for each fact, so the constructor gives
 * every test its own project folder and manager and resets TestEnv's message log and Yes answer.
 * Most tests call ImportAndSave, then TestEnv.Run, then Host and Active on a view before they read
 * its controls. They count messages before Active to show that building the view raised no message
 * box. ReportRow and Output read the written reports, so each expected figure comes from the same
 * files the views parse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.GALE.fun;
using GALNONIA.input.GALE.view.inp;
using GALNONIA.main.info;
using Xunit;

namespace GALNONIA.Tests
{
    public class GaleTests
    {
        private readonly ProjectInfo _project;
        private readonly CalcPanelManager_GALE _manager;
        /// <summary>
        /// The project's GALE folder, which holds the InputFile and OutputFile subfolders the
        /// asserts read.
        /// </summary>
        private readonly string _dir;

        public GaleTests()
        {
            // Begin has to run before the manager is made, because it sets the root paths, the
            // wizard buttons and the message-box closer.
            TestEnv.Begin();
            _project = TestEnv.NewProject(CalcType.GALE);
            _manager = (CalcPanelManager_GALE)TestEnv.Manager(_project, CalcType.GALE);
            _dir = Path.Combine(_project.Path, "GALE");
        }

        private T Page<T>(int index) where T : class
        {
            // The 'as' cast gives null when the page at that index is of another type, so a wrong
            // index fails as a NullReferenceException when the page is first used.
            return ((InpPanel_GALE1)_manager.InpPanelList[index]).InpPanel as T;
        }

        /// <summary>An import file: the template with card 2 (thermal power) set to the given text.</summary>
        private string ImportFile(string power)
        {
            // Index 1 is card 2. The first 72 characters are kept and the power is right-aligned
            // in 8 columns, so it fills columns 73–80. Those are the columns HandleDecimal(73, 8,
            // …) reads back. For example, "3000.00" becomes " 3000.00". The template line must be
            // at least 72 characters long, or Substring throws.
            List<string> cards = File.ReadAllLines(Path.Combine(TestEnv.Root, "conf", "GASINP.dat")).ToList();
            cards[1] = cards[1].Substring(0, 72) + power.PadLeft(8);
            string path = Path.Combine(_project.Path, "import.GAL");
            // WriteAllLines replaces any import file left by an earlier call in the same project.
            File.WriteAllLines(path, cards);
            return path;
        }

        /// <summary>Imports a file with power 3000 (Next onto panel 1), then saves (Finish).</summary>
        private void ImportAndSave()
        {
            // The file name has to be set before Active(1), because moving onto panel 1 is the
            // step that reads the file. With no name set, Active(1) throws (see
            // ImportWithNoFileChosenAsksForOne).
            _manager.InpFileText = ImportFile("3000.00");
            _manager.Active(1);
            _manager.SaveInpFile();
        }

        private string Output(string name)
        {
            // Reports are read from the project's own OutputFile folder, not from the program
            // folder (RunningPutsBothUnitsOutputsIntoTheProject checks that nothing is left
            // there).
            return File.ReadAllText(Path.Combine(_dir, "OutputFile", name));
        }

        /// <summary>The tokens of the report line for a nuclide.</summary>
        private static string[] ReportRow(string report, string nuclide)
        {
            // Splits on CRLF only and breaks each trimmed line into whitespace tokens. It takes
            // the first line where the nuclide is a whole token and there are more than six
            // tokens, which skips shorter lines that also name it. First throws if no line
            // matches.
            return report.Split(new[] { "\r\n" }, StringSplitOptions.None)
                .Select(l => Regex.Split(l.Trim(), @"\s+"))
                .First(t => t.Contains(nuclide) && t.Length > 6);
        }

        [Fact]
        public void ImportedValuesAndPanelEditsAreSavedIntoTheGasAndLiquidInputs()
        {
            _manager.InpFileText = ImportFile("3000.00");
            _manager.Active(1);
            InpPanel_GALE_para1 page1 = Page<InpPanel_GALE_para1>(1);
            Assert.Equal("3000.00", page1.inp2.Value);
            InpPanel_GALE_para4 page4 = Page<InpPanel_GALE_para4>(4);
            page4.inp15a1.Value = "800";
            // A typed flow goes with the unit switches and comes back unchanged.
            page4.u15a1.SelectedIndex = 1;
            // After the switch to unit index 1 the box shows 800 × 0.0001577, as the default
            // double ToString text, so the panel has to format the converted value the same way.
            Assert.Equal((800 * 0.0001577).ToString(), page4.inp15a1.Value);
            page4.u15a1.SelectedIndex = 0;
            // Switching back gives the typed "800" exactly, not a product converted twice.
            Assert.Equal("800", page4.inp15a1.Value);
            Page<InpPanel_GALE_para10>(10).inp37.Value = "3.10";
            // the cation bed flow (card 5) in m3/h while the letdown flow (card 4) stays in gpm
            page1.u5.SelectedIndex = 1;

            _manager.SaveInpFile();

            Assert.Equal("保存成功。", TestEnv.Messages.Last());
            List<string> gas = File.ReadAllLines(Path.Combine(_dir, "InputFile", "GALEGAS.GAL")).ToList();
            List<string> liq = File.ReadAllLines(Path.Combine(_dir, "InputFile", "GALELIQ.GAL")).ToList();
            // The gas input has 43 lines and the liquid input 45, and the liquid lines from the
            // third onward equal the whole gas file. So each card index in the liquid file is two
            // more than in the gas file.
            Assert.Equal(43, gas.Count);
            Assert.Equal(45, liq.Count);
            Assert.Equal(gas, liq.Skip(2));
            // Card 2, columns 73–80, holds the imported power 3000.
            Assert.Equal(3000m, CalcDataHandle.HandleDecimal(73, 8, gas[1]));
            // Card 15 holds 800 in columns 42–49, because unit index 0 was selected again before
            // the save.
            Assert.Equal(800m, CalcDataHandle.HandleDecimal(42, 8, gas[14]));
            // Cards that were not edited keep their imported values, here 550 on card 3.
            Assert.Equal(550m, CalcDataHandle.HandleDecimal(73, 8, gas[2]));
            // Card 37 carries the value typed on page 10.
            Assert.Equal(3.10m, CalcDataHandle.HandleDecimal(73, 8, gas[36]));
            // The card 1 title is read from columns 33–60.
            Assert.Equal("REFERENCE PWR", CalcDataHandle.HandleString(33, 28, gas[0]));
            // Card 5 reads back as 7.5 after its unit was switched on page 1.
            Assert.Equal(7.5m, CalcDataHandle.HandleDecimal(73, 8, gas[4]));

            // declining to replace the project's inputs leaves them as they were
            TestEnv.Answer = DialogResult.No;
            // With Answer set to No, the confirmation box is declined; the comparisons below show
            // that neither input file was rewritten.
            _manager.SaveInpFile();
            Assert.Equal(gas, File.ReadAllLines(Path.Combine(_dir, "InputFile", "GALEGAS.GAL")));
            Assert.Equal(liq, File.ReadAllLines(Path.Combine(_dir, "InputFile", "GALELIQ.GAL")));
        }

        [Fact]
        public void RunningPutsBothUnitsOutputsIntoTheProject()
        {
            ImportAndSave();

            // Run clicks the run page's button and returns the text of the last message box, which
            // is the runner's closing message.
            Assert.Equal("计算程序执行完成。", TestEnv.Run(_manager));

            // Each unit's .STA file holds just "OK" once the run is done.
            Assert.Equal("OK", Output("GALEGAS.STA"));
            Assert.Equal("OK", Output("GALELIQ.STA"));
            // the stand-in's rule: TOTAL H-3 = P * 0.1, from the saved power 3000
            Assert.Contains("TOTAL H-3 RELEASED VIA GASEOUS PATHWAY = 3.00E+02", Output("GALEGAS.OUT"));
            // The liquid report shows the same 3.00E+02 tritium figure that the gas report shows
            // for the saved power of 3000.
            Assert.Contains("TRITIUM RELEASE  (CI/YR)  3.00E+02", Output("GALELIQ.OUT"));
            // No report is left in calcProgram/GALE under the root.
            Assert.False(File.Exists(Path.Combine(TestEnv.Root, "calcProgram", "GALE", "GALEGAS.OUT")));
        }

        [Fact]
        public void ARunReportsAMissingOrTimedOutUnitAndALongOutputDoesNotStallIt()
        {
            ImportAndSave();
            // CopyPrograms points SystemConst.ROOTPATH at a fresh copy, so the programs replaced
            // below do not touch the shared program folder.
            string programs = TestEnv.CopyPrograms("GALE");
            // With the liquid program renamed away, the run reports a failure instead of
            // finishing.
            File.Move(Path.Combine(programs, "GALELIQ.exe"), Path.Combine(programs, "GALELIQ.bak"));
            Assert.StartsWith("计算程序运行失败：", TestEnv.Run(_manager));

            // The liquid unit writes 200 KB to its standard output.
            TestEnv.BuildProgram(Path.Combine(programs, "GALELIQ.exe"), "Console.Write(new string('x', 200000));");
            // The completion message shows that 200000 characters of standard output did not hold
            // up the run.
            Assert.Equal("计算程序执行完成。", TestEnv.Run(_manager));

            // The gas unit outlasts its 5 s and is stopped, while the liquid unit finishes.
            TestEnv.BuildProgram(Path.Combine(programs, "GALEGAS.exe"), "Thread.Sleep(20000);");
            // The built program is deleted first because File.Move throws when the target already
            // exists; the original liquid program then comes back from the .bak.
            File.Delete(Path.Combine(programs, "GALELIQ.exe"));
            File.Move(Path.Combine(programs, "GALELIQ.bak"), Path.Combine(programs, "GALELIQ.exe"));
            Assert.Equal("计算程序运行超时。", TestEnv.Run(_manager));
        }

        [Fact]
        public void OutputTablesHoldTheNumbersOfTheReports()
        {
            ImportAndSave();
            TestEnv.Run(_manager);
            // Host puts the view in a shown form so its controls are created, and the count taken
            // next is the baseline for the no-message check.
            TestEnv.Host(_manager.OutPanelList[0]);
            int shown = TestEnv.Messages.Count;

            _manager.OutPanelList[0].Active();

            Assert.Equal(shown, TestEnv.Messages.Count);
            // Grids are keyed by control name; ToDictionary throws if two grids share a name.
            Dictionary<string, DataTable> tables = TestEnv.All<CustomDataGridView>(_manager.OutPanelList[0])
                .ToDictionary(g => g.Name, g => (DataTable)g.DataSource);
            Assert.Equal(4, tables.Count);
            string gas = Output("GALEGAS.OUT"), liq = Output("GALELIQ.OUT");

            // iodine: nuclide, then the six releases and the total without the two coolant figures; then H-3 and C-14
            DataTable iodine = tables["碘的各种核素的放射性年排放量"];
            string[] i131 = ReportRow(gas, "I-131");
            Assert.Equal(new[] { "I-131" }.Concat(i131.Skip(4)), iodine.Rows[0].ItemArray.Select(o => o.ToString()));
            // Seven rows in all: the five iodines, then H-3 and C-14. Row 5, column 1 is the
            // 3.00E+02 tritium figure.
            Assert.Equal(7, iodine.Rows.Count);
            Assert.Equal("3.00E+02", iodine.Rows[5][1]);

            DataTable noble = tables["惰性气体的放射性年排放量"];
            Assert.Equal(11, noble.Rows.Count);
            Assert.Equal(new[] { "XE-133" }.Concat(ReportRow(gas, "XE-133").Skip(4)), noble.Rows[7].ItemArray.Select(o => o.ToString()));
            // The last noble-gas row is the total. Its value is taken from the TOTAL NOBLE GASES
            // line by regex, and only the first two cells are compared.
            Assert.Equal(new object[] { "全部惰性气体", Regex.Match(gas, @"TOTAL NOBLE GASES\s+(\S+)").Groups[1].Value }, noble.Rows[10].ItemArray.Take(2));

            DataTable particle = tables["气载粒子的各种核素的放射性年排放量"];
            Assert.Equal(7, particle.Rows.Count);
            // For particles the row equals the report tokens from the second one on, with no label
            // replacing them.
            Assert.Equal(ReportRow(gas, "CS-137").Skip(1), particle.Rows[6].ItemArray.Select(o => o.ToString()));

            // liquid: nuclide, then the eight release columns after half-life and coolant figures
            DataTable liquid = tables["液态排放物的放射性活度和年排放量"];
            Assert.Equal(13, liquid.Rows.Count);
            // For CO-60, the nuclide is followed by the report tokens from the fifth one on.
            Assert.Equal(new[] { "CO-60" }.Concat(ReportRow(liq, "CO-60").Skip(4)), liquid.Rows[4].ItemArray.Select(o => o.ToString()));
            // The "other nuclides" row is found by its label, not by its position.
            Assert.Equal(ReportRow(liq, "OTHERS").Skip(4), liquid.Rows.Cast<DataRow>().First(r => (string)r[0] == "所有其他核素(Ci/a)").ItemArray.Skip(1).Select(o => o.ToString()));
            // Single throws unless exactly one tritium row exists.
            Assert.Equal("3.00E+02", liquid.Rows.Cast<DataRow>().Single(r => (string)r[0] == "氚(Ci/a)")[1]);
            // the two text tabs show the reports themselves
            Assert.Equal(new[] { liq, gas }, TestEnv.All<TextBox>(_manager.OutPanelList[0]).Select(t => t.Text));
        }

        [Fact]
        public void ChartsHoldTheReleasesOfEachNuclide()
        {
            ImportAndSave();
            TestEnv.Run(_manager);
            TestEnv.Host(_manager.ChartPanel);
            int shown = TestEnv.Messages.Count;

            _manager.ChartPanel.Active();

            Assert.Equal(shown, TestEnv.Messages.Count);
            // Only the first series of each chart is read; seven charts are expected.
            Dictionary<string, Series> series = TestEnv.All<Chart>(_manager.ChartPanel).ToDictionary(c => c.Name, c => c.Series[0]);
            Assert.Equal(7, series.Count);
            string gas = Output("GALEGAS.OUT"), liq = Output("GALELIQ.OUT");

            Series iodine = series["碘的各种核素的放射性年排放量"];
            Assert.Equal(new[] { "I-131", "I-132", "I-133", "I-134", "I-135" }, iodine.Points.Select(p => p.AxisLabel));
            // The I-133 point is the last token of its gas report row, which is the row's final
            // column.
            Assert.Equal(double.Parse(ReportRow(gas, "I-133").Last()), iodine.Points[2].YValues[0]);

            Series fission = series["液态排放物裂变产物的放射性活度年排放量（不包括洗涤费水）"];
            Assert.Equal(new[] { "SR-89", "I-131", "CS-134", "CS-137", "BA-140" }, fission.Points.Select(p => p.AxisLabel));
            // The liquid fission chart that excludes the wash water uses token 9 of the CS-137
            // row, while the chart that includes it (next) uses token 11 of the CR-51 row.
            Assert.Equal(double.Parse(ReportRow(liq, "CS-137")[9]), fission.Points[3].YValues[0]);
            Series corrosionAll = series["液态排放物活化腐蚀产物的放射性活度年排放量（包括洗涤费水）"];
            Assert.Equal(double.Parse(ReportRow(liq, "CR-51")[11]), corrosionAll.Points[0].YValues[0]);
        }

        [Fact]
        public void DiagramsShowInputsAndResultsAndSaveEditsBackIntoTheInputs()
        {
            ImportAndSave();
            TestEnv.Run(_manager);
            TestEnv.Host(_manager.PicturePanel);
            int shown = TestEnv.Messages.Count;

            _manager.PicturePanel.Active();

            Assert.Equal(shown, TestEnv.Messages.Count);
            // Reads a private grid field by name through reflection. GetField returns null for an
            // unknown name, so a renamed field shows up here as a NullReferenceException.
            Func<string, DataGridView> grid = name => (DataGridView)_manager.PicturePanel.GetType()
                .GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_manager.PicturePanel);
            // Both the gas and the liquid diagram show the saved power as the decimal 3000.
            Assert.Equal(3000m, grid("grida6").Rows[1].Cells[1].Value);
            Assert.Equal(3000m, grid("gridb6").Rows[1].Cells[1].Value);
            // reactor building, iodine: the sum of that column over the iodine rows of the report
            double reactor = Regex.Matches(Output("GALEGAS.OUT"), @"I-13\d.*").Cast<Match>()
                .Sum(m => double.Parse(Regex.Split(m.Value.Trim(), @"\s+")[4]));
            Assert.Equal(reactor, (double)grid("outa7").Rows[1].Cells[1].Value, 6);
            // The liquid diagram's result is token 11 of the "(EXCEPT" row, compared as text.
            Assert.Equal(ReportRow(Output("GALELIQ.OUT"), "(EXCEPT")[11], grid("outb7").Rows[1].Cells[1].Value);

            // saving a diagram with no edits leaves both inputs as they were
            string gasFile = Path.Combine(_dir, "InputFile", "GALEGAS.GAL"), liqFile = Path.Combine(_dir, "InputFile", "GALELIQ.GAL");
            string gasText = File.ReadAllText(gasFile), liqText = File.ReadAllText(liqFile);
            // The public click handlers are called directly with a null sender; with nothing
            // edited, both files must come out byte for byte the same.
            _manager.PicturePanel.GetType().GetMethod("BtGas_Click").Invoke(_manager.PicturePanel, new object[] { null, EventArgs.Empty });
            _manager.PicturePanel.GetType().GetMethod("BtLiq_Click").Invoke(_manager.PicturePanel, new object[] { null, EventArgs.Empty });
            Assert.Equal(gasText, File.ReadAllText(gasFile));
            Assert.Equal(liqText, File.ReadAllText(liqFile));

            // The cell is given a string, and the save must parse it.
            grid("gridb6").Rows[1].Cells[1].Value = "3100";
            _manager.PicturePanel.GetType().GetMethod("BtLiq_Click").Invoke(_manager.PicturePanel, new object[] { null, EventArgs.Empty });

            Assert.Equal("保存成功。", TestEnv.Messages.Last());
            List<string> liq = File.ReadAllLines(Path.Combine(_dir, "InputFile", "GALELIQ.GAL")).ToList();
            Assert.Equal(45, liq.Count);
            Assert.Equal(3100m, CalcDataHandle.HandleDecimal(73, 8, liq[3]));

            // in metric units the letdown flow shows in m3/h and is saved back in gpm
            ((ComboBox)_manager.PicturePanel.GetType().GetField("unitSelect_liq", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_manager.PicturePanel)).SelectedIndex = 1;
            // 75 × 0.2271 = 17.0325, which shows as "17.03".
            Assert.Equal((75 * 0.2271).ToString("0.00"), grid("gridb4").Rows[1].Cells[1].Value);
            _manager.PicturePanel.GetType().GetMethod("BtLiq_Click").Invoke(_manager.PicturePanel, new object[] { null, EventArgs.Empty });
            Assert.Equal(75.0, (double)CalcDataHandle.HandleDecimal(73, 8, File.ReadAllLines(liqFile)[5]), 1);
        }

        [Fact]
        public void ImportWithNoFileChosenAsksForOne()
        {
            _manager.InpFileText = "";
            // An empty file name makes Active(1) throw PlatException with the prompt to choose an
            // input file.
            PlatException e = Assert.Throws<PlatException>(() => _manager.Active(1));
            Assert.Equal("请选择需要导入的输入文件。", e.Message);
        }

        [Fact]
        public void AMalformedCardIsReportedByItsPanel()
        {
            _manager.InpFileText = ImportFile("lots");
            PlatException e = Assert.Throws<PlatException>(() => _manager.Active(1));
            // The bad value sits in card 2, but the error names cards 1–7, the range that panel
            // covers.
            Assert.Equal("输入文件第1-7输入卡格式错误。", e.Message);
        }
    }
}
