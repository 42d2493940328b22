/*
 * Drives the RCV module's wizard. Panel 0 chooses an import file or manual entry, Active(1) and
 * Active(2) load the parameter and nuclide editors, and CheckCalcPramInfo then SaveInpFile write
 * RCV.rcv into the project. Other tests run the program, or write RCV.out and RCV.sta by hand and
 * load them into the output table and charts. The last test checks the messages for missing or
 * malformed import files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ControlDll.CustomChart;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.input.RCV.fun;
using GALNONIA.input.RCV.view.inp;
using GALNONIA.main.info;
using Xunit;

namespace GALNONIA.Tests
{
    public class RcvTests
    {
        private readonly ProjectInfo _project;
        private readonly CalcPanelManager_RCV _manager;

        public RcvTests()
        {
            TestEnv.Begin();
            _project = TestEnv.NewProject(CalcType.RCV);
            _manager = (CalcPanelManager_RCV)TestEnv.Manager(_project, CalcType.RCV);
            TestEnv.Host(_manager.InpPanelList.ToArray());
        }

        private string ProjectFile(string folder, string name)
        {
            return Path.Combine(_project.Path, "RCV", folder, name);
        }

        /// <summary>Picks a file on panel 0 as its Browse button does.</summary>
        private void Choose(string path)
        {
            ((InpPanel_RCV0)_manager.InpPanelList[0]).textBox_inp.Text = path;
            // The panel's text box and the manager's InpFileText are both set, matching what the
            // browse button leaves behind.
            _manager.InpFileText = path;
        }

        private void WriteOutput()
        {
            // The header and blank lines are not data, so the table should show only the Kr85m row
            // and the "I 131 g" row, whose inner spaces stay part of the name.
            File.WriteAllText(ProjectFile("OutputFile", "RCV.out"),
                "nuclide gas(GBq) liquid(GBq) letdown(GBq) total(GBq)\r\n" +
                "Kr85m 1.0E+01 2.0E+00 3.0E+00 1.5E+01\r\n" +
                "\r\n" +
                "I 131 g 0.0E+00 4.0E+00 5.0E+00 9.0E+00\r\n");
            File.WriteAllText(ProjectFile("OutputFile", "RCV.sta"), "OK\r\n");
        }

        [Fact]
        public void ImportedFileIsSavedIntoTheProjectWithThePanelEdits()
        {
            // The first line holds eight comma-separated parameters; inp2 on panel 1 edits the
            // second, 1.5, which the saved file shows as 7.5.
            Choose(TestEnv.WriteTemp(".rcv", "20,1.5,2.8,1,0.0152,2,10,0.5\r\nnuclide as T1/2 fp1 vf fi\r\nXe133 3.5E+03 1.26E+02 1 1 0\r\nI131 2.1E+01 1.93E+02 0 0.01 1"));
            _manager.Active(1);
            ((InpPanel_RCV1)_manager.InpPanelList[1]).inp2.Value = 7.5m;
            _manager.Active(2);
            DataGridView grid = ((InpPanel_RCV2)_manager.InpPanelList[2]).dg_nuclide;
            Assert.Equal(new object[] { "Xe133", "I131" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
            DataTable nuclides = (DataTable)grid.DataSource;
            // Changes I131's second column from 2.1E+01 to 4.2E+01; the other columns are saved as
            // imported.
            nuclides.Rows[1][1] = "4.2E+01";

            _manager.CheckCalcPramInfo();
            _manager.SaveInpFile();

            string saved = ProjectFile("InputFile", "RCV.rcv");
            Assert.Contains("保存成功。", TestEnv.Messages);
            // After saving, the unit's input points at the project's copy, not at the imported
            // temporary file.
            Assert.Equal(_project.Path + "\\RCV\\InputFile\\RCV.rcv", _manager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Single());
            string[] lines = File.ReadAllLines(saved);
            Assert.Equal("20,7.5,2.8,1,0.0152,2,10,0.5", lines[0]);
            Assert.Equal(new[] { "Xe133", "3.5E+03", "1.26E+02", "1", "1", "0" }, lines[2].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal(new[] { "I131", "4.2E+01", "1.93E+02", "0", "0.01", "1" }, lines[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void ManualEntryFromTheTemplateRunsAndBringsTheOutputsIntoTheProject()
        {
            ((RadioButton)_manager.InpPanelList[0].Controls.Find("radioButton_userInp", true).Single()).Checked = true;
            _manager.Active(1);
            _manager.Active(2);
            // Manual entry starts from the conf template, so panels 1 and 2 open with template
            // values and are saved unchanged.
            _manager.SaveInpFile();

            Assert.Equal("计算程序执行完成。", TestEnv.Run(_manager));

            // Template: P1 = 13.6, P8 = 0.5, Xe133 as = 3.50E+03, so the stand-in's letdown is 2.380E+04.
            string xe = File.ReadAllLines(ProjectFile("OutputFile", "RCV.out")).Single(l => l.StartsWith("Xe133"));
            // Traced: 13.6 × 0.5 × 3.50E+03 = 2.380E+04, the fourth field of the Xe133 line.
            Assert.Equal("2.380E+04", xe.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[3]);
            Assert.Equal("OK", File.ReadAllText(ProjectFile("OutputFile", "RCV.sta")));
        }

        [Fact]
        public void OutputTableHoldsTheRowsOfTheOutputFileOnlyWhenTheStatusIsOk()
        {
            WriteOutput();
            // With a FAILED status no grid appears; the second WriteOutput call restores OK for
            // the next load.
            File.WriteAllText(ProjectFile("OutputFile", "RCV.sta"), "FAILED");
            _manager.OutPanelList[0].Active();
            Assert.Empty(TestEnv.All<CustomDataGridView>(_manager.OutPanelList[0]));

            WriteOutput();
            TestEnv.Host(_manager.OutPanelList[0]);
            _manager.OutPanelList[0].Active();
            DataTable table = (DataTable)TestEnv.All<CustomDataGridView>(_manager.OutPanelList[0]).Single().DataSource;
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(new object[] { "Kr85m", "1.0E+01", "2.0E+00", "3.0E+00", "1.5E+01" }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "I 131 g", "0.0E+00", "4.0E+00", "5.0E+00", "9.0E+00" }, table.Rows[1].ItemArray);
            Assert.Single(TestEnv.All<TextBoxBase>(_manager.OutPanelList[0]));
        }

        [Fact]
        public void ChartsHoldTheFourColumnsAndAReloadReplacesThem()
        {
            WriteOutput();
            TestEnv.Host(_manager.ChartPanel);
            _manager.ChartPanel.Active();
            // The second activation checks that charts are rebuilt, not duplicated: still one
            // container and four charts, one per numeric column.
            _manager.ChartPanel.Active();

            Assert.Single(TestEnv.All<CustomMulChart>(_manager.ChartPanel));
            Dictionary<string, Chart> charts = TestEnv.All<Chart>(_manager.ChartPanel).ToDictionary(c => c.Name);
            Assert.Equal(4, charts.Count);
            Series letdown = charts["每种核素的下泄排放量"].Series[0];
            Assert.Equal(new[] { "Kr85m", "I 131 g" }, letdown.Points.Select(p => p.AxisLabel));
            // Letdown is the third numeric column, 3.0 for Kr85m and 5.0 for "I 131 g"; total is
            // the fourth, 15 and 9.
            Assert.Equal(new[] { 3.0, 5.0 }, letdown.Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { 15.0, 9.0 }, charts["每种核素的总排放量"].Series[0].Points.Select(p => p.YValues[0]));
        }

        [Fact]
        public void ImportWithoutAFileOrWithAMalformedFileIsRefused()
        {
            Choose("");
            // An empty path is refused with a PlatException before any reading.
            Assert.Equal("请选择需要导入的输入文件。", Assert.Throws<PlatException>(() => _manager.Active(1)).Message);
            // Back from manual entry, the project's own file is not taken for a chosen one.
            ((RadioButton)_manager.InpPanelList[0].Controls.Find("radioButton_userInp", true).Single()).Checked = true;
            ((RadioButton)_manager.InpPanelList[0].Controls.Find("radioButton_fileInp", true).Single()).Checked = true;
            Assert.Equal("请选择需要导入的输入文件。", Assert.Throws<PlatException>(() => _manager.Active(1)).Message);

            Choose(TestEnv.WriteTemp(".rcv", "20,1.5,x,1,0.0152,2,10,0.5\r\nnuclide as T1/2 fp1 vf fi\r\nXe133 3.5E+03 1.26E+02 1 1 0"));
            Assert.Equal("输入文件第1行格式错误。", Assert.Throws<Exception>(() => _manager.Active(1)).Message);

            Choose(TestEnv.WriteTemp(".rcv", "20,1.5,2.8,1,0.0152,2,10,0.5\r\nnuclide as T1/2 fp1 vf fi\r\nXe133 3.5E+03 1.26E+02 1 1 0\r\nI131 2.1E+01"));
            Assert.Equal("输入文件第4行格式错误。", Assert.Throws<Exception>(() => _manager.Active(1)).Message);
        }
    }
}
