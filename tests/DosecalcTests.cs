/*
 * Drives the DOSECALC module through its wizard on a fresh project. Import writes three input
 * files, sets the manager's paths and activates panel 1, where the files are parsed into the jlf,
 * pavanout and source editors. The tests then edit those grids and save, run the program, or write
 * fixed output files with WriteOutputs and load them into the output and chart panels. Message
 * boxes are closed by TestEnv; assertions read its Messages list, and its Answer decides Yes/No
 * prompts.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ControlDll.CustomChart;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.input.common.view;
using GALNONIA.input.DOSECALC.fun;
using GALNONIA.input.DOSECALC.view.inp;
using GALNONIA.main.info;
using Xunit;

namespace GALNONIA.Tests
{
    public class DosecalcTests
    {
        private readonly ProjectInfo _project;
        private readonly CalcPanelManager_DOSECALC _manager;

        public DosecalcTests()
        {
            TestEnv.Begin();
            // Each test gets a new project holding only the DOSECALC program, its manager built as
            // the main window builds it, and its input panels on a shown form.
            _project = TestEnv.NewProject(CalcType.DOSECALC);
            _manager = (CalcPanelManager_DOSECALC)TestEnv.Manager(_project, CalcType.DOSECALC);
            TestEnv.Host(_manager.InpPanelList.ToArray());
        }

        private string ProjectFile(string folder, string name)
        {
            return Path.Combine(_project.Path, "DOSECALC", folder, name);
        }

        private static string Template(string name)
        {
            return File.ReadAllText(Path.Combine(TestEnv.Root, "conf", "InpFile", name));
        }

        /// <summary>Picks the three files as the browse buttons do and moves onto panel 1.</summary>
        private void Import(string jlf, string pavanout, string source)
        {
            string dir = Path.Combine(_project.Path, "import");
            Directory.CreateDirectory(dir);
            _manager.jlfFileText = Path.Combine(dir, "j.dos");
            _manager.pavanoutFileText = Path.Combine(dir, "p.dos");
            _manager.SourceFileText = Path.Combine(dir, "s.dos");
            File.WriteAllText(_manager.jlfFileText, jlf);
            File.WriteAllText(_manager.pavanoutFileText, pavanout);
            File.WriteAllText(_manager.SourceFileText, source);
            // Moving to panel 1 is the step that reads and parses the three files, so format
            // errors surface from this call.
            _manager.Active(1);
        }

        private static List<string[]> Rows(string path)
        {
            // Splitting on runs of spaces keeps column widths in the written files out of the
            // assertions.
            return File.ReadAllLines(path).Select(l => l.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)).ToList();
        }

        [Fact]
        public void ImportedFilesFillTheEditorsAndSaveBackWithTheChangesAndAddedNuclides()
        {
            Import(Template("jlf.dos"), Template("pavanout.dos"), Template("inp.dos"));
            InpPanel_DOSECALC1 editors = (InpPanel_DOSECALC1)_manager.InpPanelList[1];
            InpPanel_DOSECALC_source source = editors.InpPanel_DOSECALC_source;
            DataTable jlf = (DataTable)editors.InpPanel_DOSECALC_jlf.jlf_datagd.DataSource;
            DataTable pavanout = (DataTable)editors.InpPanel_DOSECALC_pavanout.pavanout_datagd.DataSource;
            DataTable nuclides = (DataTable)source.dg_nuclide.DataSource;
            Assert.Equal("720", source.inp1.Value);
            Assert.Equal(new object[] { "I131", "2.00E-14", "4.00E-16", "8.00E-09", "1.00E-07", "4.00E-03", "1.00E-02" }, jlf.Rows[2].ItemArray);
            Assert.Equal(16, editors.InpPanel_DOSECALC_pavanout.pavanout_datagd.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal(4, source.dg_nuclide.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal(new object[] { "Xe133", "4.00E+13", "3.00E+13", "2.00E+13", "1.00E+13", "5.00E+12" }, nuclides.Rows[1].ItemArray);

            // 添加核素信息: the list dialog, answered by ticking Sr90.
            Timer picker = new Timer { Interval = 100 };
            picker.Tick += delegate
            {
                foreach (SelectNuclideForm form in Application.OpenForms.OfType<SelectNuclideForm>().ToList())
                {
                    CheckedListBox list = TestEnv.All<CheckedListBox>(form).Single();
                    list.SetItemChecked(list.Items.IndexOf("Sr90"), true);
                    TestEnv.All<Button>(form).Single(b => b.Text == "确定").PerformClick();
                }
            };
            // Started before the click so its ticks, delivered while the nuclide dialog is open,
            // can tick Sr90 and press the confirm button; Sr90 then lands as row 4, after the four
            // imported nuclides.
            picker.Start();
            TestEnv.All<Button>(source).Single(b => b.Text == "添加核素信息").PerformClick();
            picker.Dispose();
            Assert.Equal("Sr90", nuclides.Rows[4][0]);

            for (int i = 1; i < 6; i++)
            {
                nuclides.Rows[4][i] = "3e9";
            }
            source.inp1.Value = "240";
            jlf.Rows[0][1] = "0.00025";
            pavanout.Rows[15][5] = "7.5E-06";
            // In the saved files each number comes back in two-decimal exponent form, so 3e9
            // becomes 3.00E+09 and 0.00025 becomes 2.50E-04.
            _manager.CheckCalcPramInfo();
            _manager.SaveInpFile();

            Assert.Equal("保存成功。", TestEnv.Messages.Last());
            List<string[]> savedSource = Rows(ProjectFile("InputFile", "inp.dos"));
            Assert.Equal("240", savedSource[0][0]);
            Assert.Equal(new[] { "Sr90", "3.00E+09", "3.00E+09", "3.00E+09", "3.00E+09", "3.00E+09" }, savedSource.Last());
            // Edited jlf row 0 is Kr85 and appears on the third line of the saved file, so the
            // saved jlf file has two lines before its first nuclide.
            Assert.Equal(new[] { "Kr85", "2.50E-04", "0.00E+00", "0.00E+00", "0.00E+00", "2.00E-07", "0.00E+00" }, Rows(ProjectFile("InputFile", "jlf.dos"))[2]);
            Assert.Equal("7.50E-06", Rows(ProjectFile("InputFile", "pavanout.dos")).Last()[5]);
        }

        [Fact]
        public void RunningPutsTheDosesComputedFromTheInputIntoTheProject()
        {
            // Raising I131's source term from 2.00E+11 to 4.00E+11 gives a dose unlike the
            // template's, so the expected figure can only come from the imported file.
            Import(Template("jlf.dos"), Template("pavanout.dos"), Template("inp.dos").Replace("I131     2.00E+11", "I131     4.00E+11"));
            // Declining to replace the project's inputs runs on the imported files.
            TestEnv.Answer = DialogResult.No;
            _manager.SaveInpFile();

            Assert.Equal("计算程序执行完成。", TestEnv.Run(_manager));

            // 0-2h at the direction NNW (X = 2.87E-04): I131 cloud dose = 4E+11 * 2.87E-04 * 2E-14.
            List<string[]> rows = Rows(ProjectFile("OutputFile", "doseres1.out"));
            Assert.Equal(new[] { "0-2h", "NNW" }, rows[0]);
            Assert.Equal("2.296E-06", rows.First(r => r.Length > 0 && r[0] == "I131")[1]);
            // doseres1.out holds one table per time window, each ending in a Total row, hence
            // five.
            Assert.Equal(5, rows.Count(r => r.Length > 0 && r[0] == "Total"));
            Assert.Equal(2, Rows(ProjectFile("OutputFile", "doseres.out")).Count(r => r.Length > 0 && r[0] == "Max"));
            Assert.Equal("OK", File.ReadAllText(ProjectFile("OutputFile", "DOSECALC.sta")));
        }

        /// <summary>
        /// Writes outputs by hand so output and chart panels load without a run. doseres.out gets
        /// two blocks whose cells are the block number followed by a digit (block 2's N row reads
        /// 21 22 23 24 25). doseres1.out gets five windows whose I131 and Total rows carry the
        /// window number.
        /// </summary>
        private void WriteOutputs()
        {
            StringBuilder doses = new StringBuilder();
            for (int b = 0; b < 2; b++)
            {
                doses.Append("block\r\ndirection 0-2h 2-8h 8-24h 1-4d 4-30d\r\n");
                doses.AppendFormat("N {0}1 {0}2 {0}3 {0}4 {0}5\r\nS {0}6 {0}7 {0}8 {0}9 {0}0\r\nMax 9{0} 8{0} 7{0} 6{0} 5{0}\r\n\r\n", b + 1);
            }
            File.WriteAllText(ProjectFile("OutputFile", "doseres.out"), doses.ToString());
            StringBuilder tables = new StringBuilder();
            for (int w = 0; w < 5; w++)
            {
                tables.Append("window\r\n核素 C % G % I % T %\r\n");
                tables.AppendFormat("I131 {0} 10 2 20 7 70 10 100\r\nTotal 1 10 3 30 6 60 {0}0 100\r\n\r\n", w + 1);
            }
            File.WriteAllText(ProjectFile("OutputFile", "doseres1.out"), tables.ToString());
            File.WriteAllText(ProjectFile("OutputFile", "DOSECALC.sta"), "OK");
        }

        [Fact]
        public void OutputShowsBothTextsAndFiveTablesWithTheNumbersOfTheSecondFile()
        {
            WriteOutputs();
            _manager.OutPanelList[0].Active();

            Assert.Empty(TestEnv.Messages);
            Assert.Equal(2, TestEnv.All<TextBox>(_manager.OutPanelList[0]).Count());
            List<CustomDataGridView> grids = TestEnv.All<CustomDataGridView>(_manager.OutPanelList[0]).ToList();
            Assert.Equal(5, grids.Count);
            // grids[3] is the fourth window, 1-4 days, whose I131 row carries 4 from WriteOutputs.
            Assert.Equal("1-4天各核素为有效剂量的每种途径贡献的剂量", grids[3].Name);
            DataTable table = (DataTable)grids[3].DataSource;
            Assert.Equal(new object[] { "I131", "4", "10", "2", "20", "7", "70", "10", "100" }, table.Rows[0].ItemArray);
            Assert.Equal("Total", table.Rows[1][0]);
        }

        [Fact]
        public void ChartsHoldTheDirectionDosesTheMaxLinesAndThePathwayShares()
        {
            WriteOutputs();
            _manager.ChartPanel.Active();
            // The second activation checks that a reload replaces the charts instead of adding to
            // them.
            _manager.ChartPanel.Active();

            Assert.Empty(TestEnv.Messages);
            Assert.Single(TestEnv.All<CustomMulChart>(_manager.ChartPanel));
            List<CustomChart_Radar> radars = TestEnv.All<CustomChart_Radar>(_manager.ChartPanel).ToList();
            List<CustomChart_Line> lines = TestEnv.All<CustomChart_Line>(_manager.ChartPanel).ToList();
            List<CustomChart_Pie> pies = TestEnv.All<CustomChart_Pie>(_manager.ChartPanel).ToList();
            // Ten radars are two blocks times five windows, two lines are one Max row per block,
            // and five pies are one per window.
            Assert.Equal(new[] { 10, 2, 5 }, new[] { radars.Count, lines.Count, pies.Count });

            CustomChart_Radar thyroid8h = radars.Single(c => c.Name == "2-8小时甲状腺当量剂量");
            Assert.Equal(new[] { "N", "S" }, thyroid8h.Series[0].Points.Select(p => p.AxisLabel));
            // This radar reads block 2's 2-8h column: N 22 and S 27.
            Assert.Equal(new[] { 22.0, 27.0 }, thyroid8h.Series[0].Points.Select(p => p.YValues[0]));
            // lines[0] follows block 1's Max row, 91 81 71 61 51, across the five windows.
            Assert.Equal(new[] { 91.0, 81.0, 71.0, 61.0, 51.0 }, lines[0].Series[0].Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { 0.1, 0.3, 0.6 }, pies[4].Series[0].Points.Select(p => System.Math.Round(p.YValues[0], 6)));
        }

        [Fact]
        public void ImportWithNoFileOrAMalformedFileStopsWithTheModulesMessage()
        {
            // With no paths set, moving to panel 1 stops before reading anything.
            PlatException e = Assert.Throws<PlatException>(() => _manager.Active(1));
            Assert.Equal("请选择需要导入的jlf.DOS文件。", e.Message);

            e = Assert.Throws<PlatException>(() => Import(Template("jlf.dos").Replace("I131     2.00E-14", "I131"), Template("pavanout.dos"), Template("inp.dos")));
            Assert.Equal("jlf文件第5行格式错误。", e.Message);
            e = Assert.Throws<PlatException>(() => Import(Template("jlf.dos"), Template("pavanout.dos"), Template("inp.dos").Replace("720", "7.5h")));
            Assert.Equal("输入文件第1行格式错误。", e.Message);
        }
    }
}
