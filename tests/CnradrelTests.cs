using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.input.CNRADREL.fun;
using GALNONIA.input.CNRADREL.view.inp;
using GALNONIA.input.CNRADREL.view.picture;
using GALNONIA.main.info;
using Xunit;

namespace GALNONIA.Tests
{
    public class CnradrelTests
    {
        private static readonly Encoding Gb2312 = Encoding.GetEncoding("GB2312");

        public CnradrelTests()
        {
            TestEnv.Begin();
        }

        private static ProjectInfo _project;

        private static CalcPanelManager_CNRADREL NewManager()
        {
            _project = TestEnv.NewProject(CalcType.CNRADREL);
            return (CalcPanelManager_CNRADREL)TestEnv.Manager(_project, CalcType.CNRADREL);
        }

        private static string ProjectFile(string folder, string name)
        {
            return Path.Combine(_project.Path, "CNRADREL", folder, name);
        }

        /// <summary>The template as a file the user imports, with one line changed if asked.</summary>
        private static string AcpFile(string from = null, string to = null)
        {
            string text = File.ReadAllText(Path.Combine(TestEnv.Root, "conf", "InpFile", "INPUT.TXT"), Gb2312);
            string path = Path.Combine(Path.GetTempPath(), "galnonia-tests", Guid.NewGuid().ToString("N") + ".acp");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, from == null ? text : text.Replace(from, to), Gb2312);
            return path;
        }

        private static T Card<T>(CalcPanelManager_CNRADREL manager, int index) where T : class
        {
            return ((InpPanel_CNRADREL_1)manager.InpPanelList[index]).InpPanel as T;
        }

        /// <summary>Import the template, change WP on panel 1, finish, run.</summary>
        private static CalcPanelManager_CNRADREL ImportSaveRun()
        {
            CalcPanelManager_CNRADREL manager = NewManager();
            manager.InpFileText = AcpFile();
            manager.Active(1);
            Card<InpPanel_CNRADREL_para1>(manager, 1).inp1_1.Value = "190.5";
            manager.CheckCalcPramInfo();
            manager.SaveInpFile();
            TestEnv.Host(manager.RunPanel);
            Assert.Equal("计算程序执行完成。", TestEnv.Run(manager));
            return manager;
        }

        /// <summary>The numbers of a row of the report, found after a heading.</summary>
        private static string[] ReportRow(string heading, string name)
        {
            string report = File.ReadAllText(ProjectFile("OutputFile", "OUTPUT.TXT"));
            string line = report.Substring(report.IndexOf(heading)).Split('\n')
                .First(l => l.Trim().StartsWith(name + " "));
            return Regex.Split(line.Replace("|", " ").Trim(), @"\s+").Skip(1).ToArray();
        }

        private static Control Page(Control root, params string[] path)
        {
            foreach (string text in path)
            {
                root = TestEnv.All<TabPage>(root).First(p => p.Text == text);
            }
            return root;
        }

        private static DataTable Table(Control root, string name, params string[] path)
        {
            CustomDataGridView grid = TestEnv.All<CustomDataGridView>(Page(root, path)).First(g => g.Name == name);
            return (DataTable)grid.DataSource;
        }

        private static double Point(Control root, string name, string label, params string[] path)
        {
            Chart chart = TestEnv.All<Chart>(Page(root, path)).First(c => c.Name == name);
            return chart.Series[0].Points.First(p => p.AxisLabel == label).YValues[0];
        }

        /// <summary>The KEY = value pairs of an input file, comments left out, values as numbers.</summary>
        private static string[] Values(string text)
        {
            return Regex.Matches(Regex.Replace(text, "!.*", ""), @"(\S+) *= *(-?[\d.]+)").Cast<Match>()
                .Select(m => m.Groups[1].Value + "=" + double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)).ToArray();
        }

        private static DataGridView Grid(PicturePanel_CNRADREL panel, string name)
        {
            return (DataGridView)typeof(PicturePanel_CNRADREL).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
        }

        [Fact]
        public void ImportedInputFillsThePanelsAndIsSavedWithTheChangedValue()
        {
            CalcPanelManager_CNRADREL manager = NewManager();
            manager.InpFileText = AcpFile();
            manager.Active(1);

            InpPanel_CNRADREL_para1 para1 = Card<InpPanel_CNRADREL_para1>(manager, 1);
            Assert.Equal("185.0", para1.inp1_1.Value);
            Assert.Equal("13.60", para1.inp1_3.Value);
            Assert.Equal("720.0", Card<InpPanel_CNRADREL_para7>(manager, 7).inp3_4a.Value);
            InpPanel_CNRADREL_2 nuclides = (InpPanel_CNRADREL_2)manager.InpPanelList.Last();
            Assert.Equal(9, nuclides.DataTable.Rows.Count);
            Assert.Equal("5.50E-03", nuclides.DataTable.Rows[2][2]);

            para1.inp1_1.Value = "190.5";
            // Editing a cell of the grid under Mono commits a blank row into the table.
            nuclides.DataTable.Rows.Add(nuclides.DataTable.NewRow());
            manager.CheckCalcPramInfo();
            manager.SaveInpFile();

            Assert.Contains("保存成功。", TestEnv.Messages);
            string saved = File.ReadAllText(ProjectFile("InputFile", "INPUT.TXT"), Gb2312);
            Assert.Contains("\r\nNUCNUM=9  ", saved);
            Assert.Contains("\r\n WP = 190.5   t", saved);
            Assert.Contains("\r\n FD = 13.60   t/h", saved);
            Assert.Contains("\r\nTTC = 720.0   h     TTD = 48.0", saved);
            Assert.Contains("\r\nXE-133   1   5.50E-03 | 6.50E+01", saved);

            // The saved file is a valid input again, nuclide rows included.
            CalcPanelManager_CNRADREL again = (CalcPanelManager_CNRADREL)TestEnv.Manager(_project, CalcType.CNRADREL);
            again.InpFileText = ProjectFile("InputFile", "INPUT.TXT");
            again.Active(1);
            Assert.Equal("190.5", Card<InpPanel_CNRADREL_para1>(again, 1).inp1_1.Value);
            Assert.Equal(9, ((InpPanel_CNRADREL_2)again.InpPanelList.Last()).DataTable.Rows.Count);

            // Nuclides imported from a file (its 7 heading lines, then 3 rows) are the ones counted.
            InpPanel_CNRADREL_2 fromFile = (InpPanel_CNRADREL_2)again.InpPanelList.Last();
            fromFile.tb_nuclide.Text = TestEnv.WriteTemp(".txt", string.Join("\n", saved.Split('\n').Skip(3).Take(10)));
            fromFile.IsFileInp_Nuclide = true;
            again.CheckCalcPramInfo();
            again.SaveInpFile();
            saved = File.ReadAllText(ProjectFile("InputFile", "INPUT.TXT"), Gb2312);
            Assert.Contains("\r\nNUCNUM=3  ", saved);
            Assert.Contains("\r\nKR-88    1   2.44E-01 | 2.10E+00", saved);
            Assert.DoesNotContain("\r\nI-131 ", saved);
        }

        [Fact]
        public void RunPutsTheReportAndTheStatusIntoTheProject()
        {
            CalcPanelManager_CNRADREL manager = ImportSaveRun();

            Assert.Equal("OK", File.ReadAllText(ProjectFile("OutputFile", "MESSAGE.TXT")).Trim());
            // WP 190.5 and XE-133's steady 0.55 GBq/t concentration 65: 65 x 190.5 / 1000 = 12.38
            Assert.Equal("1.24E+01", ReportRow("1、硼回收系统结果", "XE-133")[0]);
            Assert.Contains("9 nuclides", manager.RunPanel.rtBox_runLog.Text);
        }

        [Fact]
        public void OutputTablesHoldTheReportsNumbersForEachCondition()
        {
            CalcPanelManager_CNRADREL manager = ImportSaveRun();
            TestEnv.Host(manager.OutPanelList[0]);
            manager.OutPanelList[0].Active();

            Control panel = manager.OutPanelList[0];
            string[] row = ReportRow("1、硼回收系统结果", "XE-133");
            Assert.Equal(row[6], Table(panel, "硼回收系统排放的液体放射性活度", "液态输出", "现实工况").Rows[2][7]);
            Assert.Equal(row[14], Table(panel, "硼回收系统排放的液体放射性活度", "液态输出", "保守工况").Rows[2][7]);

            string[] iodine = ReportRow("B、单台机组处于保守工况下气载放射性流出物的年排放量", "总碘");
            DataTable gasTotal = Table(panel, "单台机组处于保守工况下气载放射性流出物的年排放量", "气态输出", "放射性流出物总排放");
            Assert.Equal(iodine[10], gasTotal.Select("核素 = '总碘'").Single()[11]);
            Assert.Empty(TestEnv.Messages.Where(m => m.StartsWith("加载")));
        }

        [Fact]
        public void LiquidChartsFollowTheCondition()
        {
            CalcPanelManager_CNRADREL manager = ImportSaveRun();
            TestEnv.Host(manager.ChartPanel);
            manager.ChartPanel.Active();

            Control panel = manager.ChartPanel;
            string[] row = ReportRow("1、硼回收系统结果", "XE-133");
            Assert.Equal(double.Parse(row[6], CultureInfo.InvariantCulture), Point(panel, "硼回收系统排放的废液的放射性总活度", "XE-133", "液态输出", "现实工况"));
            Assert.Equal(double.Parse(row[14], CultureInfo.InvariantCulture), Point(panel, "硼回收系统排放的废液的放射性总活度", "XE-133", "液态输出", "保守工况"));
            string[] total = ReportRow("B、单台机组处于保守工况下液态放射性流出物的年排放量", "TOTAL");
            Assert.Equal(double.Parse(total[0], CultureInfo.InvariantCulture), Point(panel, "单台机组处于保守工况下液态放射性流出物的年排放量", "硼回收系统", "液态输出", "放射性流出物总排放"));
            Assert.Empty(TestEnv.Messages.Where(m => m.StartsWith("加载")));
        }

        [Fact]
        public void DiagramsShowInputsAndResultsAndSaveEditsIntoTheInputFile()
        {
            CalcPanelManager_CNRADREL manager = ImportSaveRun();
            PicturePanel_CNRADREL panel = (PicturePanel_CNRADREL)manager.PicturePanel;
            TestEnv.Host(panel);
            panel.Active();
            Assert.Empty(TestEnv.Messages.Where(m => m.StartsWith("加载")));

            Assert.Equal(190.5m, Grid(panel, "grida6").Rows[1].Cells[1].Value);
            string[] noble = ReportRow("5、二回路相关系统气态排放", "总惰");
            Assert.Equal(double.Parse(noble[0], CultureInfo.InvariantCulture).ToString("0.00E+00"), Grid(panel, "outa1").Rows[1].Cells[1].Value);
            string[] total = ReportRow("3、二回路相关系统结果", "TOTAL");
            Assert.Equal(double.Parse(total[0], CultureInfo.InvariantCulture).ToString("0.00E+00"), Grid(panel, "outb2").Rows[1].Cells[1].Value);

            // Saves with no edits keep every value of the input file and its line ends.
            string input = File.ReadAllText(ProjectFile("InputFile", "INPUT.TXT"), Gb2312);
            panel.BtLiq_Click(null, EventArgs.Empty);
            panel.BtGas_Click(null, EventArgs.Empty);
            string unedited = File.ReadAllText(ProjectFile("InputFile", "INPUT.TXT"), Gb2312);
            Assert.Equal(Values(input), Values(unedited));
            Assert.DoesNotContain("\r\r", unedited);

            Grid(panel, "grida6").Rows[1].Cells[1].Value = "200";
            Grid(panel, "grida1").Rows[1].Cells[1].Value = "6100";
            panel.BtGas_Click(null, EventArgs.Empty);

            Assert.Contains("保存成功。", TestEnv.Messages);
            string saved = File.ReadAllText(ProjectFile("InputFile", "INPUT.TXT"), Gb2312);
            Assert.Contains("\n WP = 200.00  t", saved);
            Assert.Contains("\n FS = 6100.00 t/h", saved);
            Assert.Contains("\r\nXE-133   1   5.50E-03 | 6.50E+01", saved);
            Assert.Contains("\r\n------------总体参数-----------------\r\n", saved);

            // Liquid: QLTA is saved into its own line, and each row of a grid is saved or, emptied, left as it was on its own.
            Grid(panel, "gridb12").Rows[1].Cells[1].Value = "3500";
            Grid(panel, "gridb17").Rows[2].Cells[1].Value = null;
            Grid(panel, "gridb18").Rows[1].Cells[1].Value = null;
            Grid(panel, "gridb18").Rows[2].Cells[1].Value = "7";
            panel.BtLiq_Click(null, EventArgs.Empty);

            saved = File.ReadAllText(ProjectFile("InputFile", "INPUT.TXT"), Gb2312);
            Assert.Contains("\r\nQLTA= 3500.0  t/cy", saved);
            Assert.Contains("\r\nDFTI= 100.0   -", saved);
            Assert.Contains("\r\nDFBI= 100.0   -     DFBC= 10.0    -", saved);
            Assert.Contains("\r\nDFCI= 100.0   -     DFCC= 7.0     -", saved);
        }

        [Fact]
        public void ImportWithNoFileChosenAsksForOne()
        {
            CalcPanelManager_CNRADREL manager = NewManager();
            PlatException e = Assert.Throws<PlatException>(() => manager.Active(1));
            Assert.Equal("请选择需要导入的输入文件。", e.Message);
        }

        [Fact]
        public void AMalformedCardIsReportedByItsNumber()
        {
            CalcPanelManager_CNRADREL manager = NewManager();
            manager.InpFileText = AcpFile(" WP = 185.0 ", " WP = abc   ");
            PlatException e = Assert.Throws<PlatException>(() => manager.Active(1));
            Assert.Equal("输入文件第1输入卡格式错误。", e.Message);
        }
    }
}
