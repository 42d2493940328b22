/*
 * Drives the ZGT module, which keeps two models side by side: conservative (Stand) and realistic
 * (Actuality), each with its own input, output and status file. Panel 0 picks the two imports or
 * manual entry; panel 1 holds the conservative editors and panel 2 the realistic ones. Saving
 * writes ZGT_Stand.zgt and ZGT_Actuality.zgt into the project. Further tests run both units, load
 * hand-written outputs into a table filtered by the model checkbox and into one chart tab per
 * model, and check refusals of missing or malformed imports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.input.ZGT.fun;
using GALNONIA.input.ZGT.view.inp;
using GALNONIA.main.info;
using Xunit;

namespace GALNONIA.Tests
{
    public class ZgtTests
    {
        /// <summary>
        /// Column heads written as the second line of every test input; the nuclide rows under it
        /// have eight fields.
        /// </summary>
        private const string Header = "nuclide aw as T1/2 fp1 fp2 fp3 fi\r\n";
        private readonly ProjectInfo _project;
        private readonly CalcPanelManager_ZGT _manager;
        private readonly InpPanel_ZGT0 _panel0;

        public ZgtTests()
        {
            TestEnv.Begin();
            _project = TestEnv.NewProject(CalcType.ZGT);
            _manager = (CalcPanelManager_ZGT)TestEnv.Manager(_project, CalcType.ZGT);
            _panel0 = (InpPanel_ZGT0)_manager.InpPanelList[0];
            TestEnv.Host(_manager.InpPanelList.ToArray());
        }

        private string ProjectFile(string folder, string name)
        {
            return Path.Combine(_project.Path, "ZGT", folder, name);
        }

        /// <summary>Picks the files on panel 0 as its two Browse buttons do.</summary>
        private void Choose(string stand, string actuality)
        {
            _panel0.textBox_standinp.Text = stand;
            _manager.InpFileTextStand = stand;
            _panel0.textBox_actualinp.Text = actuality;
            _manager.InpFileTextActuality = actuality;
        }

        private static string[] Fields(string line)
        {
            return line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void WriteOutputs()
        {
            // The Stand output has a title and a blank line before Xe133. The Actuality output has
            // a title and a column-head line before two rows, one named "Kr 85m" with an inner
            // space. Both status files say OK.
            File.WriteAllText(ProjectFile("OutputFile", "ZGT_Stand.out"),
                "title\r\n\r\nXe133 1.0E+00 2.0E+00 3.0E+00 4.0E+00 5.0E+00 1.5E+01\r\n");
            File.WriteAllText(ProjectFile("OutputFile", "ZGT_Actuality.out"),
                "title\r\nnuclide decay-tank rcv-gas deaerator intermediate-tank pre-isolation total\r\nKr 85m 6.0E+00 7.0E+00 8.0E+00 9.0E+00 1.0E+01 4.0E+01\r\nI131 0.0E+00 1.0E+00 0.0E+00 0.0E+00 0.0E+00 1.0E+00\r\n");
            File.WriteAllText(ProjectFile("OutputFile", "ZGT_Stand.sta"), "OK");
            File.WriteAllText(ProjectFile("OutputFile", "ZGT_Actuality.sta"), "OK");
        }

        [Fact]
        public void BothImportedModelsAreSavedIntoTheProjectWithThePanelEdits()
        {
            // Each file starts with nine comma-separated parameters; inp3 on the stand panel edits
            // the third, 0.8, which is saved as 7.25.
            Choose(TestEnv.WriteTemp(".zgt", "2.5,1.2,0.8,0.3,0.05,4,1,0.5,24\r\n" + Header + "Xe133 7.0E+02 3.5E+03 1.26E+02 1 1 0.5 0"),
                   TestEnv.WriteTemp(".zgt", "1.5,0.6,0.4,0.1,0.02,2,1,0.5,12\r\n" + Header + "I131 2.1 10.5 193 0 0.01 0.01 1\r\nKr85m 12 60 4.48 1 1 0.5 0"));
            _manager.Active(1);
            ((InpPanel_ZGT1)_manager.InpPanelList[1]).InpPanel_Stand.inp3.Value = 7.25m;
            _manager.Active(2);
            DataGridView grid = ((InpPanel_ZGT2)_manager.InpPanelList[2]).InpPanel_Actuality.dg_nuclide;
            Assert.Equal(new object[] { "I131", "Kr85m" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
            DataTable actuality = (DataTable)grid.DataSource;
            // Row 1 is Kr85m and column 2 is its "as" value, changed from 60 to 66.
            actuality.Rows[1][2] = "66";

            _manager.CheckCalcPramInfo();
            _manager.SaveInpFile();

            Assert.Contains("保存成功。", TestEnv.Messages);
            string[] stand = File.ReadAllLines(ProjectFile("InputFile", "ZGT_Stand.zgt"));
            Assert.Equal("2.5,1.2,7.25,0.3,0.05,4,1,0.5,24", stand[0]);
            // The saved stand file has an empty third line, so its Xe133 row is on the fourth.
            Assert.Equal("", stand[2].Trim());
            Assert.Equal(new[] { "Xe133", "7.0E+02", "3.5E+03", "1.26E+02", "1", "1", "0.5", "0" }, Fields(stand[3]));
            string[] real = File.ReadAllLines(ProjectFile("InputFile", "ZGT_Actuality.zgt"));
            Assert.Equal("1.5,0.6,0.4,0.1,0.02,2,1,0.5,12", real[0]);
            Assert.Equal(new[] { "Kr85m", "12", "66", "4.48", "1", "1", "0.5", "0" }, Fields(real[3]));
            // CalcUnitInfos[1] is the realistic unit; after saving, its input points at the
            // project's copy.
            Assert.Equal(_project.Path + "\\ZGT\\InputFile\\ZGT_Actuality.zgt", _manager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Single());
        }

        [Fact]
        public void ManualEntryFromTheTemplatesRunsBothUnits()
        {
            ((RadioButton)_panel0.Controls.Find("radioButton_userInp", true).Single()).Checked = true;
            // With manual entry both units run from the conf templates, with no import.
            _manager.Active(1);
            _manager.Active(2);
            _manager.SaveInpFile();

            Assert.Equal("计算程序执行完成。", TestEnv.Run(_manager));

            // Templates: conservative Q1 = 2.5 and Xe133 aw = 7.00E+02, so its decay-tank figure is
            // 1.750E+03; realistic Xe133 gives a total of 2.009E+03.
            string stand = File.ReadAllLines(ProjectFile("OutputFile", "ZGT_Stand.out")).Single(l => l.StartsWith("Xe133"));
            // Traced: Q1 2.5 × aw 7.00E+02 = 1.750E+03, the first value after the name.
            Assert.Equal("1.750E+03", Fields(stand)[1]);
            string real = File.ReadAllLines(ProjectFile("OutputFile", "ZGT_Actuality.out")).Single(l => l.StartsWith("Xe133"));
            // Field 6 is the last column, the total.
            Assert.Equal("2.009E+03", Fields(real)[6]);
            Assert.Equal("OK", File.ReadAllText(ProjectFile("OutputFile", "ZGT_Actuality.sta")));
        }

        [Fact]
        public void OutputTablesShowOnlyTheSelectedModel()
        {
            WriteOutputs();
            // Unchecking the conservative model leaves only the realistic output, so one grid
            // appears with the Kr 85m and I131 rows and without the title and column-head lines.
            _panel0.checkBox_stand.Checked = false;
            TestEnv.Host(_manager.OutPanelList[0]);
            _manager.OutPanelList[0].Active();

            DataTable table = (DataTable)TestEnv.All<CustomDataGridView>(_manager.OutPanelList[0]).Single().DataSource;
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(new object[] { "Kr 85m", "6.0E+00", "7.0E+00", "8.0E+00", "9.0E+00", "1.0E+01", "4.0E+01" }, table.Rows[0].ItemArray);
            Assert.Equal("I131", table.Rows[1][0]);
            Assert.Single(TestEnv.All<TextBoxBase>(_manager.OutPanelList[0]));
        }

        [Fact]
        public void ChartsHoldSixColumnsPerModel()
        {
            WriteOutputs();
            TestEnv.Host(_manager.ChartPanel);
            _manager.ChartPanel.Active();
            // Activated twice, as in the other modules' chart tests, so a reload must not add tabs
            // or charts.
            _manager.ChartPanel.Active();

            Assert.Empty(TestEnv.Messages);
            TabControl models = TestEnv.All<TabControl>(_manager.ChartPanel).First();
            Assert.Equal(new[] { "保守模型计算结果", "现实模型计算结果" }, models.TabPages.Cast<TabPage>().Select(p => p.Text));
            // Tab 0 is the conservative model and tab 1 the realistic one; each holds one chart
            // per output column, six in all.
            Dictionary<string, Chart> real = TestEnv.All<Chart>(models.TabPages[1]).ToDictionary(c => c.Name);
            Assert.Equal(6, real.Count);
            Series deaerator = real["每种核素通过除气器的排放量"].Series[0];
            Assert.Equal(new[] { "Kr 85m", "I131" }, deaerator.Points.Select(p => p.AxisLabel));
            // Deaerator is the third numeric column: 8.0 for Kr 85m and 0.0 for I131.
            Assert.Equal(new[] { 8.0, 0.0 }, deaerator.Points.Select(p => p.YValues[0]));
            // The conservative total chart has one point, Xe133's 1.5E+01.
            Assert.Equal(new[] { 15.0 }, TestEnv.All<Chart>(models.TabPages[0]).Single(c => c.Name == "每种核素总的排放量").Series[0].Points.Select(p => p.YValues[0]));
        }

        [Fact]
        public void ImportWithoutAFileOrWithAMalformedFileIsRefused()
        {
            string good = TestEnv.WriteTemp(".zgt", "2.5,1.2,0.8,0.3,0.05,4,1,0.5,24\r\n" + Header + "Xe133 7.0E+02 3.5E+03 1.26E+02 1 1 0.5 0");
            Choose("", good);
            // A missing conservative path fails with a PlatException even though the realistic
            // file is good.
            Assert.Equal("请选择需要导入的保守模式输入文件。", Assert.Throws<PlatException>(() => _manager.Active(1)).Message);

            Choose(good, TestEnv.WriteTemp(".zgt", "1.5,0.6,0.4,0.1,0.02,2,1,0.5\r\n" + Header + "I131 2.1 10.5 193 0 0.01 0.01 1"));
            Assert.Equal("输入文件第1行格式错误。", Assert.Throws<Exception>(() => _manager.Active(1)).Message);

            Choose(good, TestEnv.WriteTemp(".zgt", "1.5,0.6,0.4,0.1,0.02,2,1,0.5,12\r\n" + Header + "I131 2.1 10.5 193 0 0.01"));
            Assert.Equal("输入文件第3行格式错误。", Assert.Throws<Exception>(() => _manager.Active(1)).Message);
        }
    }
}
