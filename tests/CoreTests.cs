/*
 * Checks project creation and two shared helpers. A catalogue entry built in code goes through
 * ProjectMgr.CreateProj, and the test then reads back the folders, copied template and .proj file
 * it left on disk, deserializing the .proj again. Other tests check that an existing project
 * folder is refused and that every program type in the catalogue reaches the program picker. The
 * last one checks how HandleDecimal cuts fixed-width fields from a line.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.main.fun;
using GALNONIA.main.info;
using Xunit;

namespace GALNONIA.Tests
{
    public class CoreTests
    {
        public CoreTests()
        {
            // xUnit builds a new instance for each test, so this resets paths and the message
            // closer before every one, undoing the NUCLIDEINFOPATH change made in the first test.
            TestEnv.Begin();
        }

        /// <summary>A catalogue entry with one unit whose input comes from a template in conf\InpFile.</summary>
        private static ProjectInfo ProjectWithTemplate(string confPath, string name)
        {
            CalcUnitInfo unit = new CalcUnitInfo { Name = "unit" };
            unit.InpFileDefNames.Add(new CalcPramFileInfo { FileName = "a.inp" });
            unit.OutFileDefNames.Add(new CalcPramFileInfo { FileName = "a.out" });
            CalcProgramInfo info = new CalcProgramInfo { DisplayName = "prog", Type = CalcType.RCV, ProgramPath = "\\calcProgram\\RCV" };
            info.CalcUnitInfos.Add(unit);
            ProjectInfo projectInfo = new ProjectInfo { Name = name, Path = Path.Combine(confPath, name) };
            projectInfo.CalcPramInfoList.Add(info.DisplayName, info);
            return projectInfo;
        }

        [Fact]
        public void NewProjectsGetFoldersTemplatesAndAProjFileThatReopens()
        {
            string dir = Path.Combine(Path.GetTempPath(), "galnonia-tests", System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "InpFile"));
            File.WriteAllText(Path.Combine(dir, "InpFile", "a.inp"), "template");
            // Pointing this at the temporary folder makes its InpFile\a.inp the template the new
            // project copies for the unit input a.inp.
            GALNONIA.constant.SystemConst.NUCLIDEINFOPATH = dir;

            new ProjectMgr().CreateProj(ProjectWithTemplate(dir, "first"));
            // A second project from the same template shows the template is copied for each
            // project, not used up by the first.
            new ProjectMgr().CreateProj(ProjectWithTemplate(dir, "second"));

            foreach (string name in new[] { "first", "second" })
            {
                Assert.Equal("template", File.ReadAllText(Path.Combine(dir, name, "prog", "InputFile", "a.inp")));
                Assert.True(File.Exists(Path.Combine(dir, name, "prog", "OutputFile", "a.out")));
                ProjectInfo reopened = XMLSerializerMgr.XMLUnSerialize<ProjectInfo>(Path.Combine(dir, name, name + ".proj"));
                CalcProgramInfo info = reopened.CalcPramInfoList["prog"];
                Assert.Equal(CalcType.RCV, info.Type);
                Assert.Equal("a.inp", info.CalcUnitInfos.Single().InpFileDefNames.Single().FileName);
            }
        }

        [Fact]
        public void AProjectWhoseFolderExistsIsRefused()
        {
            string dir = Path.Combine(Path.GetTempPath(), "galnonia-tests", System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "taken"));
            PlatException e = Assert.Throws<PlatException>(() => new ProjectMgr().CreateProj(ProjectWithTemplate(dir, "taken")));
            Assert.Equal("工程路径：" + Path.Combine(dir, "taken") + "已经存在。", e.Message);
        }

        [Fact]
        public void EveryCatalogueProgramCanBeChosenForANewProject()
        {
            CalcProgramManager catalogue = TestEnv.Catalogue();
            Assert.Equal(8, catalogue.CalcProgramInfos.Select(i => i.Type).Distinct().Count());
            System.Windows.Forms.ListView list = new System.Windows.Forms.ListView();
            CalcProgramInfo cur = null;
            // cur is passed by ref and comes back set to the selected catalogue entry, while the
            // list view gets one item per program.
            new ProjectMgr().InitCalcPramItem(catalogue, ref cur, list);
            Assert.Equal(8, list.Items.Count);
            Assert.Equal("设备源项", cur.DisplayName);
        }

        [Fact]
        public void HandleDecimalReadsAFixedFieldByColumnAndCutsItAtTheLineEnd()
        {
            string line = "CARD  12.5 3.0E-02   7";
            // Columns count from 1. Column 5, width 6, is " 12.5 "; column 12, width 7, is
            // "3.0E-02", read as 0.03; column 20, width 8, would end at column 27, but the
            // 22-character line stops it at "  7".
            Assert.Equal(12.5m, CalcDataHandle.HandleDecimal(5, 6, line));
            Assert.Equal(0.03m, CalcDataHandle.HandleDecimal(12, 7, line));
            Assert.Equal(7m, CalcDataHandle.HandleDecimal(20, 8, line));
        }
    }
}
