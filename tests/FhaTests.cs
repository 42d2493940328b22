/*
 * Drives the FHA module's panel manager through import, editing, saving and running, and checks
 * the project files and result panels that follow. The module works on two input files, a
 * conservative (stand) and a realistic (actuality) one, handled side by side in each panel. Import
 * writes both files and moves onto panel 1. The result tests either run the program or write fixed
 * output files through WriteOutputs before activating the output and chart panels.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ControlDll.CustomChart;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.input.FHA.fun;
using GALNONIA.input.FHA.view.inp;
using GALNONIA.main.info;
using Xunit;

namespace GALNONIA.Tests
{
    public class FhaTests
    {
        private readonly ProjectInfo _project;
        private readonly CalcPanelManager_FHA _manager;

        public FhaTests()
        {
            TestEnv.Begin();
            _project = TestEnv.NewProject(CalcType.FHA);
            _manager = (CalcPanelManager_FHA)TestEnv.Manager(_project, CalcType.FHA);
            // All input panels are put on forms before any test touches them.
            TestEnv.Host(_manager.InpPanelList.ToArray());
        }

        private string ProjectFile(string folder, string name)
        {
            return Path.Combine(_project.Path, "FHA", folder, name);
        }

        /// <summary>Picks the two files as the browse buttons do and moves onto panel 1.</summary>
        private void Import(string stand, string actuality)
        {
            // The two files are written into the project's import folder, and the manager's paths
            // are set to them as the browse buttons would.
            Directory.CreateDirectory(Path.Combine(_project.Path, "import"));
            _manager.InpFileTextStand = Path.Combine(_project.Path, "import", "s.fha");
            _manager.InpFileTextActuality = Path.Combine(_project.Path, "import", "a.fha");
            File.WriteAllText(_manager.InpFileTextStand, stand);
            File.WriteAllText(_manager.InpFileTextActuality, actuality);
            _manager.Active(1);
        }

        /// <summary>
        /// The first three lines hold a single value, the four time points t1 to t4 and three
        /// values; then come a header and the nuclide rows. Each column after the name is a single
        /// token.
        /// </summary>
        private const string Input =
            "1.5\r\n1,3,9,33\r\n200,300,400\r\nnuclide Ae(100h) T1/2 f f1 f2 f3\r\n" +
            "Kr85   2.0E+05 4.0E+03 0.5 1 1 1\r\n" +
            "I131e  4.0E+06 2.0E+02 0.2 0.6 0.05 0.1\r\n" +
            "I131o  4.0E+06 2.0E+02 0.2 0.4 1 0.2\r\n";

        [Fact]
        public void ImportedFilesFillThePanelsAndSaveBackWithTheChangesMade()
        {
            // The realistic file is the module's template with its third line changed to decimals,
            // which must be saved back unchanged.
            Import(Input, File.ReadAllText(Path.Combine(TestEnv.Root, "conf", "InpFile", "FHA_actuality.fha")).Replace("10000,40000,30000", "11000.7,42000.4,31000.9"));
            InpPanel_FHA_paras1 paras = ((InpPanel_FHA1)_manager.InpPanelList[1]).InpPanel_Stand;
            InpPanel_FHA_nuclide nuclide = ((InpPanel_FHA2)_manager.InpPanelList[2]).InpPanel_Stand;
            DataTable table = (DataTable)nuclide.dg_nuclide.DataSource;
            Assert.Equal(33m, paras.inp_t4.Value);
            DataTable tmp = (DataTable)((InpPanel_FHA2)_manager.InpPanelList[2]).InpPanel_Actuality.dg_nuclide.DataSource;
            // I131e and I131o become one grid row, I131, whose three per-form factors go to two
            // groups of boxes, the first from I131e and the second from I131o.
            Assert.Equal(new[] { "Kr85", "I131" }, table.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.Equal(2, nuclide.dg_nuclide.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.Equal(new[] { "0.6", "0.05", "0.1", "0.4", "1", "0.2" },
                new[] { nuclide.shape1, nuclide.clean1, nuclide.filter1, nuclide.shape2, nuclide.clean2, nuclide.filter2 }.Select(b => b.Value));

            paras.inp3.Value = 250;
            // t1 raised past t2 and t3 takes them along: the time points stay in order
            paras.inp_t1.Value = 20;
            table.Rows[0][1] = "3.0E+05";
            nuclide.clean2.Value = "0.5";
            _manager.Active(2);
            // The parameters are checked before the save, as the save path expects.
            _manager.CheckCalcPramInfo();
            _manager.SaveInpFile();

            Assert.Equal("保存成功。", TestEnv.Messages.Last());
            string path = ProjectFile("InputFile", "FHA_stand.fha");
            Assert.Equal(path.Replace('/', '\\'), _manager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[0].Replace('/', '\\'));
            List<string[]> lines = File.ReadAllLines(path).Select(l => l.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)).ToList();
            Assert.Equal(new[] { "1.5" }, lines[0]);
            Assert.Equal(new[] { "20,20,20,33" }, lines[1]);
            Assert.Equal(new[] { "250,300,400" }, lines[2]);
            Assert.Equal(new[] { "Kr85", "3.0E+05", "4.0E+03", "0.5", "1", "1", "1" }, lines[4]);
            Assert.Equal(new[] { "I131e", "4.0E+06", "2.0E+02", "0.2", "0.6", "0.05", "0.1" }, lines[5]);
            // I131o is rewritten from the grid with its numbers as plain values, while I131e keeps
            // the text it was read with.
            Assert.Equal(new[] { "I131o", "4000000", "200", "0.2", "0.4", "0.5", "0.2" }, lines[6]);
            Assert.Equal("11000.7,42000.4,31000.9", File.ReadAllLines(ProjectFile("InputFile", "FHA_actuality.fha"))[2]);
        }

        [Fact]
        public void AnImportedNuclideFileIsWrittenInPlaceOfTheGridAsSevenColumns()
        {
            Import(Input, Input);
            InpPanel_FHA_nuclide nuclide = ((InpPanel_FHA2)_manager.InpPanelList[2]).InpPanel_Actuality;
            nuclide.IsFileInp_Nuclide = true;
            nuclide.textBox_import_nuclides.Text = Path.Combine(_project.Path, "import", "n.txt");
            // The file mixes a row separated by bars, a row too short to use, a blank line and a
            // row with eight values.
            File.WriteAllText(nuclide.textBox_import_nuclides.Text, "| Cs137 | 1.0E+04 | 1.1E+04 | 0.2 | 1 | 1 | 1 |\r\nshort row\r\n\r\nXe133 2 3 4 5 6 7 8\r\n");
            _manager.Active(2);
            _manager.SaveInpFile();

            string[] saved = File.ReadAllLines(ProjectFile("InputFile", "FHA_actuality.fha"));
            // The short and blank rows are dropped, the eighth value of Xe133 is cut off, and
            // every kept value is padded to ten characters.
            Assert.Equal(new[] { "nuclide Ae(100h) T1/2 f f1 f2 f3", "Cs137      1.0E+04    1.1E+04    0.2        1          1          1         ",
                "Xe133      2          3          4          5          6          7         " }, saved.Skip(3));
        }

        [Fact]
        public void RunningPutsEachModelsResultsComputedFromItsInputIntoTheProject()
        {
            // The realistic file differs only in its time points, so its output header shows which
            // input each run used.
            Import(Input, Input.Replace("1,3,9,33", "0,2,8,24"));
            _manager.Active(2);
            _manager.SaveInpFile();

            Assert.Equal("计算程序执行完成。", TestEnv.Run(_manager));

            string[] stand = File.ReadAllLines(ProjectFile("OutputFile", "FHA_stand.out"));
            Assert.Equal("nuclides 0001-0003 0003-0009 0009-0033", stand[0]);
            // Window lengths are 2, 6 and 24 hours, and Kr85's releases 2.0E+05, 6.0E+05 and
            // 2.4E+06 are in the same ratio, 1:3:12.
            Assert.Equal("Kr85 2.000E+05 6.000E+05 2.400E+06", string.Join(" ", stand[1].Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)));
            Assert.Equal("nuclides 0000-0002 0002-0008 0008-0024", File.ReadAllLines(ProjectFile("OutputFile", "FHA_actuality.out"))[0]);
            Assert.Equal("OK", File.ReadAllText(ProjectFile("OutputFile", "FHA_actuality.sta")));
        }

        private void WriteOutputs()
        {
            foreach (string unit in new[] { "FHA_stand", "FHA_actuality" })
            {
                File.WriteAllText(ProjectFile("OutputFile", unit + ".out"),
                    "nuclides 0000-0002 0002-0008 0008-0024\r\nKr85 1.0E+01 2.0E+01 3.0E+01\r\nKr 85 m 4.5E+00 5.5E+00 6.5E+00\r\n");
                File.WriteAllText(ProjectFile("OutputFile", unit + ".sta"), "OK");
            }
        }

        [Fact]
        public void OutputTablesHoldTheNumbersOfEachModelsOutputFile()
        {
            WriteOutputs();
            _manager.OutPanelList[0].Active();

            Assert.Empty(TestEnv.Messages);
            List<CustomDataGridView> grids = TestEnv.All<CustomDataGridView>(_manager.OutPanelList[0]).ToList();
            Assert.Equal(2, grids.Count);
            DataTable table = (DataTable)grids[0].DataSource;
            // Column names come from the header's time windows.
            Assert.Equal("0002小时-0008小时排放量（GBq）", table.Columns[2].ColumnName);
            Assert.Equal(new object[] { "Kr 85 m", "4.5E+00", "5.5E+00", "6.5E+00" }, table.Rows[1].ItemArray);
            Assert.Equal(2, TestEnv.All<TextBox>(_manager.OutPanelList[0]).Count());
        }

        [Fact]
        public void ChartsHoldOneSeriesPerTimeWindowForEachModel()
        {
            WriteOutputs();
            _manager.ChartPanel.Active();

            Assert.Empty(TestEnv.Messages);
            List<CustomChart_Column> charts = TestEnv.All<CustomChart_Column>(_manager.ChartPanel).ToList();
            // One chart per time window for each model: 2 models times 3 windows.
            Assert.Equal(6, charts.Count);
            Assert.Equal("每种核素0008小时-0024小时排放量（GBq）", charts[2].Name);
            // Chart 2 is the first model's third window, with the last value of each nuclide row.
            Assert.Equal(new[] { 30.0, 6.5 }, charts[2].Series[0].Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { "Kr85", "Kr 85 m" }, charts[2].Series[0].Points.Select(p => p.AxisLabel));
        }

        [Fact]
        public void ImportWithNoFileOrAMalformedFileStopsWithTheModulesMessage()
        {
            // With no files chosen, activating panel 1 stops at the conservative input.
            PlatException e = Assert.Throws<PlatException>(() => _manager.Active(1));
            Assert.Equal("请选择需要导入的保守模式输入文件。", e.Message);

            e = Assert.Throws<PlatException>(() => Import(Input.Replace("1,3,9,33", "1;3;9;33"), Input));
            Assert.Equal("输入文件格式错误。", e.Message);
            // A nuclide row that is too short is reported by its line number; Kr85 is the fifth
            // line of Input.
            e = Assert.Throws<PlatException>(() => Import(Input, Input.Replace("Kr85   2.0E+05 4.0E+03 0.5 1 1 1", "Kr85 2.0E+05")));
            Assert.Equal("输入文件第5行格式错误。", e.Message);
        }
    }
}
