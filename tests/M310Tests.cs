/*
 * Tests the M310 module, which works on three gas and four liquid input files. The tests cover
 * importing the templates onto the pages, editing and saving them back, running the gas, liquid
 * and summary units, and the tables and charts built from the listings. Each test makes its own
 * project through NewManager. RunNewProject selects manual entry, then calls Active(1),
 * SaveInpFile and TestEnv.Run in that order, with an optional hook that runs between the save and
 * the run. Output maps a unit index and an output index to the file name the catalogue declares
 * for that unit. Body and Find take expected rows from the listings and locate controls by nested
 * tab titles.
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
using GALNONIA.exception;
using GALNONIA.input.M310.fun;
using GALNONIA.input.M310.view.inp;
using GALNONIA.input.M310.view.inp.gas;
using GALNONIA.input.M310.view.inp.liq;
using GALNONIA.main.info;
using Xunit;

namespace GALNONIA.Tests
{
    public class M310Tests
    {
        public M310Tests()
        {
            TestEnv.Begin();
        }

        private static string Template(string name)
        {
            // Templates live under conf/InpFile in the program root.
            return Path.Combine(TestEnv.Root, "conf", "InpFile", name);
        }

        private static CalcPanelManager_M310 NewManager()
        {
            return (CalcPanelManager_M310)TestEnv.Manager(TestEnv.NewProject(CalcType.M310), CalcType.M310);
        }

        /// <summary>Chooses the seven files on panel 0 as its browse buttons do.</summary>
        private static void Choose(CalcPanelManager_M310 manager, string[] gas, string[] liq)
        {
            var panel0 = (InpPanel_M310_0)manager.InpPanelList[0];
            TextBox[] gasBoxes = { panel0.textBox_inp1_1, panel0.textBox_inp1_2, panel0.textBox_inp1_3 };
            TextBox[] liqBoxes = { panel0.textBox_inp2_1, panel0.textBox_inp2_2, panel0.textBox_inp2_3, panel0.textBox_inp2_4 };
            // Each path goes into both the panel's text box and the manager's Text_Gas/Text_Liq
            // array, as a browse would set them. gas needs at least three entries and liq at least
            // four.
            for (int i = 0; i < 3; i++) manager.Text_Gas[i] = gasBoxes[i].Text = gas[i];
            for (int i = 0; i < 4; i++) manager.Text_Liq[i] = liqBoxes[i].Text = liq[i];
        }

        private static readonly string[] GasFiles = { "M310G1.M31", "M310G2.M31", "M310G3.M31" };
        private static readonly string[] LiqFiles = { "M310L1.M31", "M310L2.M31", "M310L3.M31", "M310L4.M31" };

        private static InpPanel_M310_gas_para1 GasPage1(CalcPanelManager_M310 manager)
        {
            return (InpPanel_M310_gas_para1)((InpPanel_M310_1)manager.InpPanelList[1]).InpPanel_Gas;
        }

        /// <summary>Manual entry on the project's own files (copied from the templates), saved and run.</summary>
        private static CalcPanelManager_M310 RunNewProject(bool liquid = true, Action<CalcPanelManager_M310> beforeRun = null)
        {
            CalcPanelManager_M310 manager = NewManager();
            var panel0 = (InpPanel_M310_0)manager.InpPanelList[0];
            ((RadioButton)panel0.Controls.Find("radioButton_userInp", true).Single()).Checked = true;
            // This check box decides whether the liquid model runs (see OnlyTheChosenModelIsRun).
            panel0.checkBox_liq.Checked = liquid;
            manager.Active(1);
            manager.SaveInpFile();
            // The hook runs after the save but before the run, so it can delete outputs or replace
            // programs (CopyPrograms also points the root at the copy).
            if (beforeRun != null) beforeRun(manager);
            Assert.Equal("计算程序执行完成。", TestEnv.Run(manager));
            return manager;
        }

        private static string Output(CalcPanelManager_M310 manager, int unit, int index)
        {
            CalcUnitInfo info = manager.CalcProgramInfo.CalcUnitInfos[unit];
            // The file name comes from the catalogue's output definitions for the unit, placed
            // under the project's M310/OutputFile folder.
            return Path.Combine(manager.ProjectInfo.Path, "M310", "OutputFile", info.OutFileDefNames[index].FileName);
        }

        /// <summary>The body lines of a listing's table, between its first rule and its closing rule.</summary>
        private static List<string[]> Body(string file, string table, char close)
        {
            string text = File.ReadAllText(file);
            // Lazily skips from the table title to the first rule of 90 or more dashes ending in
            // CRLF. It then captures up to the first space followed by 90 or more of '-' or the
            // close character. If nothing matches, the group is empty and the list comes back
            // empty.
            Match m = Regex.Match(text, table + @"[\s\S]*?-{90,}\r\n(?<v>[\s\S]*?) [-" + close + "]{90,}");
            // The split on '\n' leaves a trailing '\r' on each line, which Trim removes before
            // tokenising; blank lines are dropped.
            return m.Groups["v"].Value.Split('\n').Where(l => l.Trim() != "").Select(l => Regex.Split(l.Trim(), @"\s+")).ToList();
        }

        /// <summary>The first T inside the tab pages of these titles, each within the one before.</summary>
        private static T Find<T>(Control root, params string[] pages) where T : Control
        {
            // With no titles left, this returns the first T under root, or null if there is none.
            if (pages.Length == 0) return TestEnv.All<T>(root).FirstOrDefault();
            // Every tab page with the first title, at any depth, is searched for the remaining
            // titles; the first one that yields a control wins.
            return TestEnv.All<TabPage>(root).Where(p => p.Text == pages[0])
                .Select(p => Find<T>(p, pages.Skip(1).ToArray())).FirstOrDefault(c => c != null);
        }

        [Fact]
        public void ImportedFilesAreLoadedOntoThePagesAndSavedBackWithTheChangedValue()
        {
            CalcPanelManager_M310 manager = NewManager();
            Choose(manager, GasFiles.Select(Template).ToArray(), LiqFiles.Select(Template).ToArray());
            manager.Active(1);

            Assert.Equal("1.00E-02", GasPage1(manager).inp1.Value);
            var liq6 = (InpPanel_M310_liq_para6)((InpPanel_M310_1)manager.InpPanelList[6]).InpPanel_Liq;
            // inp41 holds a comma-separated list; the template gives four periods.
            Assert.Equal(new[] { 1000d, 2000d, 1500d, 2500d }, liq6.inp41.Value.Split(',').Select(double.Parse));
            Assert.False(liq6.inp41.HasError);
            // Panel 8 lists the fission nuclides: 20 rows, each cell held as text.
            DataTable fission = ((InpPanel_M310_3)manager.InpPanelList[8]).InpPanel_M310_nuclides3.DataTable1;
            Assert.Equal(20, fission.Rows.Count);
            Assert.Equal(new object[] { "BR 84", "3.06E-01", "1.36E-01" }, fission.Rows[0].ItemArray);

            // Saved as QCVC 2.00E+01 in place of the template's 1.36E+01 (see the expected text
            // below).
            GasPage1(manager).inp2.Value = "20";
            // The TN list is typed into page 6's table, one value a row, each key sent to the cell's editor.
            Form form = TestEnv.Host(manager.InpPanelList[6]);
            // SGBDN typed as 3 and left: the table keeps the first three periods.
            liq6.inp39.Value = "3";
            // Calls the protected OnValidated to raise Validated, as leaving the box would, which
            // cuts the table to three periods.
            typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(liq6.inp39, new object[] { EventArgs.Empty });
            Assert.Equal(new[] { 1000d, 2000d, 1500d }, liq6.inp41.Value.Split(',').Select(double.Parse));
            DataGridView tn = TestEnv.All<DataGridView>(liq6.inp41).Single();
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            string[] typed = { "3000", "1000" };
            for (int i = 0; i < typed.Length; i++)
            {
                // Column 1 is the value column; BeginEdit(true) selects the old text so the typed
                // characters replace it.
                tn.CurrentCell = tn.Rows[i].Cells[1];
                tn.BeginEdit(true);
                foreach (char c in typed[i])
                {
                    // Each character goes through the editing control's WndProc, the path a key
                    // press takes.
                    wndProc.Invoke(tn.EditingControl, new object[] { Message.Create(tn.EditingControl.Handle, 0x102 /* WM_CHAR */, (IntPtr)c, IntPtr.Zero) });
                }
                tn.EndEdit();
            }
            // Typed rows keep their typed text, while the untouched third row keeps its formatted
            // 1.50E+03.
            Assert.Equal("3000,1000,1.50E+03", liq6.inp41.Value);
            manager.SaveInpFile();
            form.Close();

            Assert.Contains("保存成功。", TestEnv.Messages);
            string inputFolder = Path.Combine(manager.ProjectInfo.Path, "M310", "InputFile");
            // Three blowdown periods: TN(4), past the count, is 0.
            Func<string, string> threePeriods = t => t.Replace("|SGBDN     |  4.00E+00", "|SGBDN     |  3.00E+00").Replace("||TN(4)     |  2.50E+03", "||TN(4)     |  0.00E+00");
            foreach (string name in GasFiles.Concat(LiqFiles))
            {
                // The template's TN(1) 1.00E+03 and TN(2) 2.00E+03 become 3.00E+03 and 1.00E+03.
                // Replace does nothing where the text is absent, so files without these fields
                // must equal their templates.
                string expected = threePeriods(File.ReadAllText(Template(name))).Replace("QCVC    |  1.36E+01", "QCVC    |  2.00E+01")
                    .Replace("|  1.00E+03 ||TN(2)     |  2.00E+03", "|  3.00E+03 ||TN(2)     |  1.00E+03");
                // Line endings are normalised to '\n' before comparing.
                Assert.Equal(expected.Replace("\r\n", "\n"), File.ReadAllText(Path.Combine(inputFolder, name)).Replace("\r\n", "\n"));
            }
        }

        [Fact]
        public void ImportWithoutChosenFilesShowsTheModulesMessage()
        {
            CalcPanelManager_M310 manager = NewManager();

            PlatException e = Assert.Throws<PlatException>(() => manager.Active(1));

            // With nothing chosen, the gas-file prompt is the one raised.
            Assert.Equal("请选择需要导入的气态模式输入文件。", e.Message);
        }

        [Fact]
        public void AMalformedValueInAnImportedFileStopsTheSave()
        {
            CalcPanelManager_M310 manager = NewManager();
            string bad = Path.Combine(manager.ProjectInfo.Path, "bad.M31");
            // A letter O in the exponent makes the TFC value malformed.
            File.WriteAllText(bad, File.ReadAllText(Template("M310G1.M31")).Replace("TFC     |  1.00E-02", "TFC     |  1.0O-02"));
            Choose(manager, new[] { bad, Template(GasFiles[1]), Template(GasFiles[2]) }, LiqFiles.Select(Template).ToArray());
            // Loading the bad file does not throw; only the save rejects it.
            manager.Active(1);

            Assert.Throws<PlatException>(() => manager.SaveInpFile());

            Assert.DoesNotContain("保存成功。", TestEnv.Messages);
        }

        [Fact]
        public void TheRunPutsEveryCaseAndTheCaseBSummaryIntoTheProject()
        {
            // A first run into a project that has no summary outputs yet.
            CalcPanelManager_M310 manager = RunNewProject(beforeRun: m => { for (int i = 0; i < 4; i++) File.Delete(Output(m, 2, i)); });

            for (int i = 0; i < 3; i++) Assert.Contains("TABLE 7", File.ReadAllText(Output(manager, 0, i)));
            for (int i = 0; i < 4; i++) Assert.Contains("TABLE 5", File.ReadAllText(Output(manager, 1, i)));
            Assert.Contains("TABLE 7", File.ReadAllText(Output(manager, 2, 0)));
            Assert.Contains("TABLE 5", File.ReadAllText(Output(manager, 2, 1)));
            // The third and fourth summary outputs hold only "OK".
            Assert.Equal("OK", File.ReadAllText(Output(manager, 2, 2)).Trim());
            Assert.Equal("OK", File.ReadAllText(Output(manager, 2, 3)).Trim());
            Assert.Contains("dataSummary:", manager.RunPanel.rtBox_runLog.Text);
        }

        [Fact]
        public void OnlyTheChosenModelIsRun()
        {
            // With the liquid model off, the liquid outputs read below exist but are empty;
            // ReadAllText would throw if they were missing.
            CalcPanelManager_M310 manager = RunNewProject(liquid: false);

            Assert.Equal("OK", File.ReadAllText(Output(manager, 2, 2)).Trim());
            Assert.Equal("", File.ReadAllText(Output(manager, 2, 3)));
            Assert.Equal("", File.ReadAllText(Output(manager, 1, 0)));
        }

        [Fact]
        public void EachCaseWaitsForItsProgramToEndAndALongSummaryOutputIsRead()
        {
            CalcPanelManager_M310 manager = RunNewProject(liquid: false, beforeRun: m =>
            {
                string programs = TestEnv.CopyPrograms("M310");
                // GAZOUT is written in two parts, a second apart; the summary writes 200 KB to its standard output.
                TestEnv.BuildProgram(Path.Combine(programs, "MYGAS.exe"), "File.WriteAllText(\"GAZOUT\", \"PART 1\"); Thread.Sleep(1000); File.AppendAllText(\"GAZOUT\", \" PART 2\");");
                TestEnv.BuildProgram(Path.Combine(programs, "dataSummary.exe"), "Console.Write(new string('x', 200000)); Console.Write(\"END\");");
            });

            // Every gas case output holds both parts, so each file is taken only after MYGAS has
            // ended.
            for (int i = 0; i < 3; i++) Assert.Equal("PART 1 PART 2", File.ReadAllText(Output(manager, 0, i)));
            // The log ends with the summary's last write, so its 200000-character output was read
            // through to the end.
            Assert.EndsWith("END", manager.RunPanel.rtBox_runLog.Text);
        }

        [Fact]
        public void AGasProgramThatEndsWithoutItsOutputDoesNotHoldUpTheRun()
        {
            // RunNewProject still requires the completion message, even though this program writes
            // no GAZOUT.
            CalcPanelManager_M310 manager = RunNewProject(liquid: false, beforeRun: m =>
                TestEnv.BuildProgram(Path.Combine(TestEnv.CopyPrograms("M310"), "MYGAS.exe"), "Console.Write(\"no input\");"));

            for (int i = 0; i < 3; i++) Assert.Equal("", File.ReadAllText(Output(manager, 0, i)));
        }

        [Fact]
        public void TheOutputTablesHoldTheNumbersOfTheOutputFiles()
        {
            CalcPanelManager_M310 manager = RunNewProject();
            int shown = TestEnv.Messages.Count;
            manager.OutPanelList[0].Active();
            Assert.Empty(TestEnv.Messages.Skip(shown));

            DataTable gasA = (DataTable)Find<DataGridView>(manager.OutPanelList[0], "气态流出物计算结果", "CASE A", "废气处理系统排放的气体放射性活度").DataSource;
            List<string[]> rows = Body(Output(manager, 0, 0), "TABLE 1", '=');
            Assert.Equal(13, gasA.Rows.Count);
            // The first listing token of each row is dropped and the rest, joined by spaces, must
            // equal the row's cells.
            Assert.Equal(rows.Select(r => string.Join(" ", r.Skip(1))), gasA.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));

            DataTable liqB = (DataTable)Find<DataGridView>(manager.OutPanelList[0], "液态流出物汇总结果", "CASE B", "不同系统各核素的排放量及比例").DataSource;
            rows = Body(Output(manager, 2, 1), "TABLE 4", '-');
            Assert.Equal(33, liqB.Rows.Count);
            // Every token between the first one and the last eight is joined with no space into
            // one cell, followed by the last eight. For example, an 11-token row gives tokens 1–2
            // joined, then tokens 3–10.
            Assert.Equal(rows.Select(r => string.Join("", r.Skip(1).Take(r.Length - 9)) + " " + string.Join(" ", r.Skip(r.Length - 8))),
                liqB.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void TheChartSeriesHoldTheNumbersOfTheOutputFiles()
        {
            CalcPanelManager_M310 manager = RunNewProject();
            int shown = TestEnv.Messages.Count;
            manager.ChartPanel.Active();
            Assert.Empty(TestEnv.Messages.Skip(shown));

            Chart noble = Find<Chart>(manager.ChartPanel, "气态流出物计算结果", "CASE B", "废气处理系统排放的惰性气体放射性总活度");
            // Only rows whose first token, parsed as an integer, is above 5 are kept; int.Parse
            // throws on a body row that does not start with a number.
            List<string[]> rows = Body(Output(manager, 2, 0), "TABLE 1", '=').Where(r => int.Parse(r[0]) > 5).ToList();
            Assert.Equal(rows.Select(r => r[1] + " " + r[2]), noble.Series[0].Points.Select(p => p.AxisLabel));
            // Each point's Y value is column 6 of its row, and its label is columns 1 and 2.
            Assert.Equal(rows.Select(r => double.Parse(r[6])), noble.Series[0].Points.Select(p => p.YValues[0]));

            Chart routes = Find<Chart>(manager.ChartPanel, "液态流出物计算结果", "CASE A", "液态排放的所有核素每种排放途径的份额");
            // Single throws unless exactly one TOTAL RELEASE line exists; tokens 3, 5 and 7 are
            // the three route values.
            string[] total = Regex.Split(File.ReadAllLines(Output(manager, 1, 0)).Single(l => l.Trim().StartsWith("TOTAL RELEASE")).Trim(), @"\s+");
            Assert.Equal(new[] { total[3], total[5], total[7] }.Select(double.Parse), routes.Series[0].Points.Select(p => p.YValues[0]));
        }
    }
}
