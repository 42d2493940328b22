/*
 * Drives the input side of the M310 calculation. It builds ten input panels in a fixed order, plus
 * one output panel and one chart panel, and maps two sets of input files onto them: three for gas
 * mode and four for liquid mode. LoadInpPanel must run before LoadInpFile and before saving,
 * because both address panels by list position and read the mode flags and file paths it copies
 * from the first panel. LoadInpFile either reads user-chosen files into the parameter and nuclide
 * panels, or points the file lists at default paths under the project's InputFile folder.
 * SaveInpFile turns the current panel values back into fixed-width text through
 * CreateInpFile_Gas/Liq and CreateParaText_Gas/Liq, overwriting files at those default-style
 * paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GALNONIA.common;
using GALNONIA.constant;
using GALNONIA.exception;
using GALNONIA.input.M310.view;
using GALNONIA.input.M310.view.chart;
using GALNONIA.input.M310.view.inp;
using GALNONIA.input.M310.view.inp.gas;
using GALNONIA.input.M310.view.inp.liq;
using GALNONIA.input.M310.view.outp;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.main.info;

namespace GALNONIA.input.M310.fun
{
    /// <summary>
    /// Throughout this class, unit 0 of the calculation info holds the gas input files and unit 1
    /// holds the liquid ones. The panel lists, the mode flags and the calculation info used here
    /// are inherited from the base class, not declared in this class.
    /// </summary>
    public class CalcPanelManager_M310 : CalcPanelManager
    {
        /// <summary>
        /// 文本参数集合：气体
        /// </summary>
        public string[] Text_Gas = new string[3];
        /// <summary>
        /// 文本参数集合：液体
        /// </summary>
        public string[] Text_Liq = new string[4];

        /// <summary>
        /// Each CreateInpFile call overwrites this path, so after a save it holds the last path
        /// built, whether or not that file was actually written.
        /// </summary>
        private string InpFilePath;
        /// <summary>
        /// 输出图片按钮显示的下标
        /// </summary>
        public int ShowIndex { get; set; }

        public CalcPanelManager_M310(ProjectInfo projectInfo, CalcProgramInfo calcProgramInfo) : base(projectInfo, calcProgramInfo)
        {
            ShowIndex = 0;
        }

        #region 面板加载：输入、输出、
        /// <summary>
        /// The panel order is a contract. Index 0 is the panel with the mode check boxes and path
        /// boxes. Indexes 1 to 6 each pair a liquid and a gas parameter page of the same number.
        /// Indexes 7, 8 and 9 are the nuclide panels. LoadInpFile and both text builders cast by
        /// these positions, so inserting or reordering a panel breaks those casts.
        /// </summary>
        public override void LoadInpPanel()
        {
            _inpPanelList.Add(new InpPanel_M310_0(this));
            _inpPanelList.Add(new InpPanel_M310_1(this, typeof(InpPanel_M310_liq_para1), typeof(InpPanel_M310_gas_para1)));
            _inpPanelList.Add(new InpPanel_M310_1(this, typeof(InpPanel_M310_liq_para2), typeof(InpPanel_M310_gas_para2)));
            _inpPanelList.Add(new InpPanel_M310_1(this, typeof(InpPanel_M310_liq_para3), typeof(InpPanel_M310_gas_para3)));
            _inpPanelList.Add(new InpPanel_M310_1(this, typeof(InpPanel_M310_liq_para4), typeof(InpPanel_M310_gas_para4)));
            _inpPanelList.Add(new InpPanel_M310_1(this, typeof(InpPanel_M310_liq_para5), typeof(InpPanel_M310_gas_para5)));
            _inpPanelList.Add(new InpPanel_M310_1(this, typeof(InpPanel_M310_liq_para6), typeof(InpPanel_M310_gas_para6)));
            _inpPanelList.Add(new InpPanel_M310_2(this));
            _inpPanelList.Add(new InpPanel_M310_3(this));
            _inpPanelList.Add(new InpPanel_M310_4(this));

            // The mode flags and file paths are read once, right after the panels exist.
            // LoadInpFile works from these copies, not from the live text boxes.
            var inpPanel0 = (InpPanel_M310_0)_inpPanelList[0];
            IsGasModel = inpPanel0.checkBox_gas.Checked;
            IsLiqModel = inpPanel0.checkBox_liq.Checked;
            Text_Gas[0] = inpPanel0.textBox_inp1_1.Text;
            Text_Gas[1] = inpPanel0.textBox_inp1_2.Text;
            Text_Gas[2] = inpPanel0.textBox_inp1_3.Text;
            Text_Liq[0] = inpPanel0.textBox_inp2_1.Text;
            Text_Liq[1] = inpPanel0.textBox_inp2_2.Text;
            Text_Liq[2] = inpPanel0.textBox_inp2_3.Text;
            Text_Liq[3] = inpPanel0.textBox_inp2_4.Text;
        }

        public override void LoadInpOutPanel()
        {
            _outPanelList.Add(new OutPanel_M310(this));
        }

        public override void LoadChartPanel()
        {
            _chartPanel = new ChartPanel_M310(this);
        }
        #endregion

        #region 读取输入文件
        /// <summary>
        /// 读取输入文件
        /// </summary>
        protected override void LoadInpFile()
        {
            // In gas mode, unit 0's file list is emptied before the path check. If the check
            // throws, the list stays empty, and because the gas branch runs first, the failure
            // also skips all liquid handling.
            if (IsGasModel)
            {                                            //情况2.模式切换
                _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
                if (string.IsNullOrEmpty(Text_Gas[0]) ||
                    string.IsNullOrEmpty(Text_Gas[1]) ||
                    string.IsNullOrEmpty(Text_Gas[2]))
                {
                    throw new PlatException("请选择需要导入的气态模式输入文件。");
                }
                // Paths are stored in text box order, and that order decides which file feeds
                // which panel below.
                for (int i = 0; i < 3; i++)
                    _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(Text_Gas[i]);

                // Each chosen gas file is read in full as text. If the first file's content is
                // empty, every gas parameter page is skipped. If any of the three is empty, all
                // nuclide panels are skipped.
                var para1Str = CalcDataHandle.ReadFile(CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[0]);
                var para2Str = CalcDataHandle.ReadFile(CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[1]);
                var para3Str = CalcDataHandle.ReadFile(CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[2]);
                // Gas file k (k from 0 to 2) feeds all three nuclide sub-panels of panel Count - 3
                // + k, that is panels 7, 8 and 9 with ten panels. The parameter pages use only
                // file 0.
                string[] parastrarray = { para1Str, para2Str, para3Str };//气态

                var InpFile_liq1 = _calcPramInfo.CalcUnitInfos[0].InpFileFullNames[0];
                var InpFile_liq2 = _calcPramInfo.CalcUnitInfos[0].InpFileFullNames[1];
                var InpFile_liq3 = _calcPramInfo.CalcUnitInfos[0].InpFileFullNames[2];

                // With ten panels, Count - 3 is 7, so i runs from 1 to 6 over the parameter pages
                // only, and every gas page parses the same first file.
                for (var i = 1; i < InpPanelList.Count - 3; i++)
                {
                    //气态
                    if (IsGasModel && !string.IsNullOrEmpty(parastrarray[0]))
                    {
                        ((InpPanel_M310_1)InpPanelList[i]).InpPanel_Gas.InitParas(parastrarray[0]);
                    }
                }
                //核素
                if (IsGasModel && !string.IsNullOrEmpty(parastrarray[0]) && !string.IsNullOrEmpty(parastrarray[1])
                    && !string.IsNullOrEmpty(parastrarray[2]))
                {
                    //气态
                    ((InpPanel_M310_2)InpPanelList[InpPanelList.Count - 3]).InpPanel_M310_nuclides1.InitParas_Gas(parastrarray[0]);
                    ((InpPanel_M310_2)InpPanelList[InpPanelList.Count - 3]).InpPanel_M310_nuclides2.InitParas_Gas(parastrarray[0]);
                    ((InpPanel_M310_2)InpPanelList[InpPanelList.Count - 3]).InpPanel_M310_nuclides3.InitParas_Gas(parastrarray[0]);
                    ((InpPanel_M310_3)InpPanelList[InpPanelList.Count - 2]).InpPanel_M310_nuclides1.InitParas_Gas(parastrarray[1]);
                    ((InpPanel_M310_3)InpPanelList[InpPanelList.Count - 2]).InpPanel_M310_nuclides2.InitParas_Gas(parastrarray[1]);
                    ((InpPanel_M310_3)InpPanelList[InpPanelList.Count - 2]).InpPanel_M310_nuclides3.InitParas_Gas(parastrarray[1]);
                    ((InpPanel_M310_4)InpPanelList[InpPanelList.Count - 1]).InpPanel_M310_nuclides1.InitParas_Gas(parastrarray[2]);
                    ((InpPanel_M310_4)InpPanelList[InpPanelList.Count - 1]).InpPanel_M310_nuclides2.InitParas_Gas(parastrarray[2]);
                    ((InpPanel_M310_4)InpPanelList[InpPanelList.Count - 1]).InpPanel_M310_nuclides3.InitParas_Gas(parastrarray[2]);
                }
            }
            else
            {
                //状态0：直接读取文件
                var gasInpFilesStr = new[]
                {
                    ProjectInfo.Path + @"\" + CalcProgramInfo.DisplayName + @"\InputFile\" + CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName,
                    ProjectInfo.Path + @"\" + CalcProgramInfo.DisplayName + @"\InputFile\" + CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[1].FileName,
                    ProjectInfo.Path + @"\" + CalcProgramInfo.DisplayName + @"\InputFile\" + CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[2].FileName
                };

                // Outside gas mode nothing is read and the panels keep their values. Unit 0
                // instead lists the three default file names under the project path, display name
                // and InputFile folder, built the same way as the paths SaveInpFile writes to.
                _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
                for (int i = 0; i < 3; i++)
                    _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(gasInpFilesStr[i]);
            }

            // Liquid mode mirrors the gas branch, with four paths kept in unit 1. The list is
            // again cleared before the emptiness check, so a missing path leaves it empty.
            if (IsLiqModel)
            {            //情况2.模式切换
                _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
                if (string.IsNullOrEmpty(Text_Liq[0]) ||
                    string.IsNullOrEmpty(Text_Liq[1]) ||
                    string.IsNullOrEmpty(Text_Liq[2]) ||
                    string.IsNullOrEmpty(Text_Liq[3]))
                {
                    throw new PlatException("请选择需要导入的液态模式输入文件。");
                }
                for (int i = 0; i < 4; i++)
                    _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Add(Text_Liq[i]);

                var para1Str = CalcDataHandle.ReadFile(CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames[0]);
                var para2Str = CalcDataHandle.ReadFile(CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames[1]);
                var para3Str = CalcDataHandle.ReadFile(CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames[2]);
                var para4Str = CalcDataHandle.ReadFile(CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames[3]);
                // Nuclide panels 7, 8 and 9 take liquid files 1, 2 and 3. File 0 goes only to the
                // parameter pages. All four contents must be non-empty for any nuclide panel to
                // load.
                string[] parastrarray = { para1Str, para2Str, para3Str, para4Str };
                //液态
                var InpFile_liq1 = _calcPramInfo.CalcUnitInfos[1].InpFileFullNames[0];
                var InpFile_liq2 = _calcPramInfo.CalcUnitInfos[1].InpFileFullNames[1];
                var InpFile_liq3 = _calcPramInfo.CalcUnitInfos[1].InpFileFullNames[2];
                var InpFile_liq4 = _calcPramInfo.CalcUnitInfos[1].InpFileFullNames[3];

                // As in the gas branch, i covers parameter pages 1 to 6. Only file 0 is tested for
                // emptiness before a page loads.
                for (var i = 1; i < InpPanelList.Count - 3; i++)
                {
                    //液态
                    if (IsLiqModel && !string.IsNullOrEmpty(parastrarray[0]))
                    {
                        // Page 3 is the only page given all four contents in one call, passed as
                        // they are. The other pages parse only file 0.
                        if (i == 3)
                        {
                            ((InpPanel_M310_1)InpPanelList[i]).InpPanel_Liq.InitParas_Liq(parastrarray[0], parastrarray[1], parastrarray[2], parastrarray[3]);
                        }
                        else
                        {
                            ((InpPanel_M310_1)InpPanelList[i]).InpPanel_Liq.InitParas(parastrarray[0]);
                        }
                    }
                }
                //核素
                if (IsLiqModel && !string.IsNullOrEmpty(parastrarray[0]) && !string.IsNullOrEmpty(parastrarray[1])
                    && !string.IsNullOrEmpty(parastrarray[2]) && !string.IsNullOrEmpty(parastrarray[3]))
                {
                    //液态
                    ((InpPanel_M310_2)InpPanelList[InpPanelList.Count - 3]).InpPanel_M310_nuclides1.InitParas_Liq(parastrarray[1]);
                    ((InpPanel_M310_2)InpPanelList[InpPanelList.Count - 3]).InpPanel_M310_nuclides2.InitParas_Liq(parastrarray[1]);
                    ((InpPanel_M310_2)InpPanelList[InpPanelList.Count - 3]).InpPanel_M310_nuclides3.InitParas_Liq(parastrarray[1]);
                    ((InpPanel_M310_3)InpPanelList[InpPanelList.Count - 2]).InpPanel_M310_nuclides1.InitParas_Liq(parastrarray[2]);
                    ((InpPanel_M310_3)InpPanelList[InpPanelList.Count - 2]).InpPanel_M310_nuclides2.InitParas_Liq(parastrarray[2]);
                    ((InpPanel_M310_3)InpPanelList[InpPanelList.Count - 2]).InpPanel_M310_nuclides3.InitParas_Liq(parastrarray[2]);
                    ((InpPanel_M310_4)InpPanelList[InpPanelList.Count - 1]).InpPanel_M310_nuclides1.InitParas_Liq(parastrarray[3]);
                    ((InpPanel_M310_4)InpPanelList[InpPanelList.Count - 1]).InpPanel_M310_nuclides2.InitParas_Liq(parastrarray[3]);
                    ((InpPanel_M310_4)InpPanelList[InpPanelList.Count - 1]).InpPanel_M310_nuclides3.InitParas_Liq(parastrarray[3]);
                }

            }
            else
            {
                //状态0：直接读取文件
                var liqInpFilesStr = new[]
                {
                    ProjectInfo.Path + @"\" + CalcProgramInfo.DisplayName + @"\InputFile\" + CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName,
                    ProjectInfo.Path + @"\" + CalcProgramInfo.DisplayName + @"\InputFile\" + CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[1].FileName,
                    ProjectInfo.Path + @"\" + CalcProgramInfo.DisplayName + @"\InputFile\" + CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[2].FileName,
                    ProjectInfo.Path + @"\" + CalcProgramInfo.DisplayName + @"\InputFile\" + CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[3].FileName
                };

                // Outside liquid mode, unit 1 lists the four default file names under the
                // InputFile folder, and no file is read.
                _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
                for (int i = 0; i < 4; i++)
                    _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Add(liqInpFilesStr[i]);
            }
        }
        #endregion

        #region 保存输入文件
        /// <summary>
        /// 保存输入文件
        /// </summary>
        public override void SaveInpFile()
        {
            // IsFileInp only decides whether the user confirms first. Both branches write the same
            // files in the same order: gas indexes 0 to 2, then liquid indexes 0 to 3, each group
            // only when its mode flag is set.
            if (IsFileInp)
            {
                // Only a No result returns early, with no file written and no success message. Any
                // other result goes on to overwrite the project's input files.
                if (PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                try
                {
                    if (IsGasModel)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            //情况2.1气态模式
                            CreateInpFile_Gas(i);
                        }
                    }
                    if (IsLiqModel)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            //情况2.2液态模式
                            CreateInpFile_Liq(i);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is rethrown as PlatException carrying just its message. This
                    // includes a FormatException from an empty or non-numeric field, or an index
                    // error in the TN list. Files already written before the failure stay on disk.
                    throw new PlatException(ex.Message);
                }
            }
            else
            {
                try
                {
                    for (int i = 0; i < 3; i++)
                    {
                        //情况2.1气态模式
                        if (IsGasModel)
                        {
                            CreateInpFile_Gas(i);
                        }
                    }

                    for (int i = 0; i < 4; i++)
                    {
                        //情况2.2液态模式
                        if (IsLiqModel)
                        {
                            CreateInpFile_Liq(i);
                        }
                    }
                }
                catch (Exception ex)
                {

                    // Same rewrap as the confirmed branch. The success message below is skipped
                    // whenever either branch throws.
                    throw new PlatException(ex.Message);
                }
            }

            // Reached whenever no write threw, including when neither mode flag is set and nothing
            // was written at all.
            PlatOptLog.ShowSuccess("保存成功。");
        }
        #endregion

        #region 保存计算参数
        /// <summary>
        /// The body is empty, so no check of calculation parameters runs for this program.
        /// </summary>
        public override void CheckCalcPramInfo()
        {
        }
        #endregion

        #region 生成输入文件
        /// <summary>
        /// 生成输入文件
        /// </summary>
        /// <param name="i"></param>
        private void CreateInpFile_Gas(int i)
        {
            // Output always goes to the default file name for index i under the project's
            // InputFile folder, never to the file the user picked. That path replaces entry i of
            // unit 0's list, so entry i must already exist; LoadInpFile fills three entries in
            // both of its branches.
            InpFilePath = _projectInfo.Path + @"\" + _calcPramInfo.DisplayName + @"\InputFile\" + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[i].FileName;
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames[i] = InpFilePath;

            var gasPara = ((InpPanel_M310_1)_inpPanelList[1]).InpPanel_Gas as InpPanel_M310_gas_para1;
            // Only the first four fields of gas page 1 decide whether to write, whatever the value
            // of i. If all four are empty strings, no file is written and an existing file keeps
            // its old content, although the list entry was already changed above.
            if (gasPara.inp1.Value == "" && gasPara.inp2.Value == "" && gasPara.inp3.Value == "" && gasPara.inp4.Value == "")
            {
                //不存在
            }
            else
            {
                // The text is built before the stream opens, so a parse failure throws before
                // FileMode.Create can truncate the existing file.
                var paraText = CreateParaText_Gas(i);
                // FileMode.Create truncates an existing file, so the new text replaces the old
                // rather than appending. The using blocks flush and close both streams even if
                // Write throws.
                using (var fs = new FileStream(InpFilePath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    sw.Write(paraText);
                }
            }
        }

        private void CreateInpFile_Liq(int i)
        {
            // Same pattern as the gas writer, but for unit 1 and indexes 0 to 3. The skip test
            // uses the first four fields of liquid page 1.
            InpFilePath = _projectInfo.Path + @"\" + _calcPramInfo.DisplayName + @"\InputFile\" + _calcPramInfo.CalcUnitInfos[1].InpFileDefNames[i].FileName;
            _calcPramInfo.CalcUnitInfos[1].InpFileFullNames[i] = InpFilePath;
            var liqpara = ((InpPanel_M310_1)_inpPanelList[1]).InpPanel_Liq as InpPanel_M310_liq_para1;
            if (liqpara.inp1.Value == "" && liqpara.inp2.Value == "" && liqpara.inp3.Value == "" && liqpara.inp4.Value == "")
            {
                //不存在
            }
            else
            {
                var paraText = CreateParaText_Liq(i);
                // Unlike the gas writer, this stream is opened write-only and lets other handles
                // share it only for writing.
                using (var fs = new FileStream(InpFilePath, FileMode.Create, FileAccess.Write, FileShare.Write))
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    sw.Write(paraText);
                    sw.Close();
                }
            }

        }
        /// <summary>
        /// 生成输入文件，气态
        /// </summary>
        /// <returns></returns>
        private string CreateParaText_Gas(int i)
        {
            // Builds the whole file in memory: the identification line, one nuclide block, a
            // parameter table of two-pair rows and a closing two-value table. Only the nuclide
            // block depends on i, so all three gas files carry identical parameter tables.
            var sb = new StringBuilder();

            #region 生成模板标识
            // The template path is the root path plus the program path and unit 0's configuration
            // name. It supplies the first line and the titles of the two tables.
            var templatePath = SystemConst.ROOTPATH + _calcPramInfo.ProgramPath + @"\" + _calcPramInfo.CalcUnitInfos[0].ConfigName;
            string InputIdentification;
            string table1Title;
            string table4Title;
            CalcDataHandle_M310.GetTemplate_gas_nuclide(templatePath, out InputIdentification, out table1Title, out table4Title);//气态
            sb.AppendLine(InputIdentification);
            var inpPanel_M310_nuclides1 = ((InpPanel_M310_2)_inpPanelList[7]).InpPanel_M310_nuclides1;
            var inpPanel_M310_nuclides2 = ((InpPanel_M310_3)_inpPanelList[8]).InpPanel_M310_nuclides1;
            var inpPanel_M310_nuclides3 = ((InpPanel_M310_4)_inpPanelList[9]).InpPanel_M310_nuclides1;
            // Gas file 0 takes panel 7, file 1 takes panel 8, and any other index takes panel 9.
            // In each case the first nuclide sub-panel supplies its first two tables.
            if (i == 0)
                sb.AppendLine(CalcDataHandle_M310.CreateTable1_gas(inpPanel_M310_nuclides1.DataTable1,
                    inpPanel_M310_nuclides1.DataTable2, 13));
            else if (i == 1)
                sb.AppendLine(CalcDataHandle_M310.CreateTable1_gas(inpPanel_M310_nuclides2.DataTable1,
                    inpPanel_M310_nuclides2.DataTable2, 13));
            else
                sb.AppendLine(CalcDataHandle_M310.CreateTable1_gas(inpPanel_M310_nuclides3.DataTable1,
                    inpPanel_M310_nuclides3.DataTable2, 13));

            sb.AppendLine();
            sb.AppendLine(table1Title);
            // The {0,63} format right-aligns each border in a 63-character field, so strings
            // narrower than that get leading spaces.
            sb.AppendLine(string.Format("{0,63}", "+------------------------------------------------+"))
              .AppendLine(string.Format("{0,63}", "| VARIABLE |    DATA    || VARIABLE |    DATA    |"))
              .AppendLine(string.Format("{0,63}", "|----------+------------++----------+------------|"));

            // Each value goes through float.Parse, which uses the current culture and throws on
            // empty or non-numeric text, and then Convert.ToDecimal, which keeps at most seven
            // significant digits. For example, "123456789" is written as 123456800.
            var gaspara1 = (InpPanel_M310_gas_para1)((InpPanel_M310_1)_inpPanelList[1]).InpPanel_Gas;
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("TFC", Convert.ToDecimal(float.Parse(gaspara1.inp1.Value)), "QCVC", Convert.ToDecimal(float.Parse(gaspara1.inp2.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("PCM", Convert.ToDecimal(float.Parse(gaspara1.inp3.Value)), "QBRSNO", Convert.ToDecimal(float.Parse(gaspara1.inp4.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("QBRST", Convert.ToDecimal(float.Parse(gaspara1.inp5.Value)), "TCVC", Convert.ToDecimal(float.Parse(gaspara1.inp6.Value))));

            // Rows follow pages 2 to 6 in order, and the field numbers continue across pages
            // instead of restarting on each page.
            var gaspara2 = (InpPanel_M310_gas_para2)((InpPanel_M310_1)_inpPanelList[2]).InpPanel_Gas;
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("DFICVC", Convert.ToDecimal(float.Parse(gaspara2.inp7.Value)), "SFIBRS", Convert.ToDecimal(float.Parse(gaspara2.inp8.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("FTDGWT", Convert.ToDecimal(float.Parse(gaspara2.inp9.Value)), "STDGWT", Convert.ToDecimal(float.Parse(gaspara2.inp10.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("XFUITR", Convert.ToDecimal(float.Parse(gaspara2.inp11.Value)), "XLAMBV", Convert.ToDecimal(float.Parse(gaspara2.inp12.Value))));

            var gaspara3 = (InpPanel_M310_gas_para3)((InpPanel_M310_1)_inpPanelList[3]).InpPanel_Gas;
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("XLAMBB", Convert.ToDecimal(float.Parse(gaspara3.inp13.Value)), "QLRB", Convert.ToDecimal(float.Parse(gaspara3.inp14.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("TAO", Convert.ToDecimal(float.Parse(gaspara3.inp15.Value)), "TIRB", Convert.ToDecimal(float.Parse(gaspara3.inp16.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("SFIRB", Convert.ToDecimal(float.Parse(gaspara3.inp17.Value)), "DFIRB", Convert.ToDecimal(float.Parse(gaspara3.inp18.Value))));

            var gaspara4 = (InpPanel_M310_gas_para4)((InpPanel_M310_1)_inpPanelList[4]).InpPanel_Gas;
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("QCLAB", Convert.ToDecimal(float.Parse(gaspara4.inp19.Value)), "QHLAB", Convert.ToDecimal(float.Parse(gaspara4.inp20.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("SFICAB", Convert.ToDecimal(float.Parse(gaspara4.inp21.Value)), "SFIHAB", Convert.ToDecimal(float.Parse(gaspara4.inp22.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("AA", Convert.ToDecimal(float.Parse(gaspara4.inp23.Value)), "BB", Convert.ToDecimal(float.Parse(gaspara4.inp24.Value))));

            var gaspara5 = (InpPanel_M310_gas_para5)((InpPanel_M310_1)_inpPanelList[5]).InpPanel_Gas;
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("DFUITE", Convert.ToDecimal(float.Parse(gaspara5.inp25.Value)), "QCOND", Convert.ToDecimal(float.Parse(gaspara5.inp26.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("SFCOND", Convert.ToDecimal(float.Parse(gaspara5.inp27.Value)), "FH", Convert.ToDecimal(float.Parse(gaspara5.inp28.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("QFSG", Convert.ToDecimal(float.Parse(gaspara5.inp29.Value)), "SGM", Convert.ToDecimal(float.Parse(gaspara5.inp30.Value))));

            // Page 6 supplies the last row of the parameter table (inp31, inp32) and both values
            // of the closing table (inp33, inp34).
            var gaspara6 = (InpPanel_M310_gas_para6)((InpPanel_M310_1)_inpPanelList[6]).InpPanel_Gas;
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_gas("PCCSN", Convert.ToDecimal(float.Parse(gaspara6.inp31.Value)), "QBRS", Convert.ToDecimal(float.Parse(gaspara6.inp32.Value))));

            sb.AppendLine(string.Format("{0,63}", "+------------------------------------------------+"));

            sb.AppendLine().AppendLine();

            sb.AppendLine(table4Title);
            sb.AppendLine();
            // The closing table uses its own field width of 61 and is separate from the 63-wide
            // parameter table.
            sb.AppendLine(string.Format("{0,61}", "+----------------------------------------------+"));
            sb.AppendLine(CalcDataHandle_M310.CreateTable3_gas("NOBLE GAS", Convert.ToDecimal(float.Parse(gaspara6.inp33.Value)), "IODINE", Convert.ToDecimal(float.Parse(gaspara6.inp34.Value))));
            sb.AppendLine(string.Format("{0,61}", "+----------------------------------------------+"));

            #endregion

            return sb.ToString();
        }
        /// <summary>
        /// 生成输入文件，液态
        /// </summary>
        /// <returns></returns>
        private string CreateParaText_Liq(int i)
        {
            // Builds the liquid counterpart: the identification line, a nuclide block built from
            // four tables, a parameter table and a fixed closing table. Besides the nuclide block,
            // the QCH, QFL and QPR values also change with i.
            var sb = new StringBuilder();

            #region 生成输入模板标识
            // The template comes from unit 1's configuration file and supplies the identification
            // line and both table titles for the liquid layout.
            var templatePath = SystemConst.ROOTPATH + _calcPramInfo.ProgramPath + @"\" + _calcPramInfo.CalcUnitInfos[1].ConfigName;
            string InputIdentification;
            string table1Title;
            string table4Title;
            CalcDataHandle_M310.GetTemplate_liq_nuclide(templatePath, out InputIdentification, out table1Title, out table4Title);//液态
            sb.AppendLine(InputIdentification);
            var inpPanel_M310_nuclides1 = ((InpPanel_M310_2)_inpPanelList[7]).InpPanel_M310_nuclides1;
            var inpPanel_M310_nuclides2 = ((InpPanel_M310_3)_inpPanelList[8]).InpPanel_M310_nuclides1;
            var inpPanel_M310_nuclides3 = ((InpPanel_M310_4)_inpPanelList[9]).InpPanel_M310_nuclides1;
            var inpPanel_M310_nuclides4 = ((InpPanel_M310_2)_inpPanelList[7]).InpPanel_M310_nuclides2;
            var inpPanel_M310_nuclides5 = ((InpPanel_M310_3)_inpPanelList[8]).InpPanel_M310_nuclides2;
            var inpPanel_M310_nuclides6 = ((InpPanel_M310_4)_inpPanelList[9]).InpPanel_M310_nuclides2;
            var inpPanel_M310_nuclides7 = ((InpPanel_M310_2)_inpPanelList[7]).InpPanel_M310_nuclides3;
            var inpPanel_M310_nuclides8 = ((InpPanel_M310_3)_inpPanelList[8]).InpPanel_M310_nuclides3;
            var inpPanel_M310_nuclides9 = ((InpPanel_M310_4)_inpPanelList[9]).InpPanel_M310_nuclides3;
            // Files 0 and 1 share panel 7, file 2 uses panel 8 and file 3 uses panel 9. Each block
            // takes tables 2 and 3 of the first sub-panel and table 1 of the second and third
            // sub-panels.
            if (i == 0 || i == 1)
                sb.AppendLine(CalcDataHandle_M310.CreateTable1_liq(inpPanel_M310_nuclides1.DataTable2, inpPanel_M310_nuclides1.DataTable3, inpPanel_M310_nuclides4.DataTable1, inpPanel_M310_nuclides7.DataTable1,
                    14));
            else if (i == 2)
                sb.AppendLine(CalcDataHandle_M310.CreateTable1_liq(inpPanel_M310_nuclides2.DataTable2, inpPanel_M310_nuclides2.DataTable3, inpPanel_M310_nuclides5.DataTable1, inpPanel_M310_nuclides8.DataTable1,
                    14));
            else
                sb.AppendLine(CalcDataHandle_M310.CreateTable1_liq(inpPanel_M310_nuclides3.DataTable2, inpPanel_M310_nuclides3.DataTable3, inpPanel_M310_nuclides6.DataTable1, inpPanel_M310_nuclides9.DataTable1,
                    14));

            sb.AppendLine();
            sb.AppendLine(table1Title);
            sb.AppendLine(string.Format("{0,62}", "+----------------------------------------------+"))
              .AppendLine(string.Format("{0,62}", "| VARIABLE |   DATA    || VARIABLE |    DATA   |"))
              .AppendLine(string.Format("{0,62}", "|----------|-----------||----------|-----------|"));

            // The variables named gaspara here hold the liquid pages 1 to 6.
            var gaspara1 = (InpPanel_M310_liq_para1)((InpPanel_M310_1)_inpPanelList[1]).InpPanel_Liq;
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QBRS1", Convert.ToDecimal(float.Parse(gaspara1.inp1.Value)), "QBRS2", Convert.ToDecimal(float.Parse(gaspara1.inp2.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QBRS3", Convert.ToDecimal(float.Parse(gaspara1.inp3.Value)), "QBRS4", Convert.ToDecimal(float.Parse(gaspara1.inp4.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("TBRS1", Convert.ToDecimal(float.Parse(gaspara1.inp5.Value)), "TBRS2", Convert.ToDecimal(float.Parse(gaspara1.inp6.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("TBRS3", Convert.ToDecimal(float.Parse(gaspara1.inp7.Value)), "TBRS4", Convert.ToDecimal(float.Parse(gaspara1.inp8.Value))));

            var gaspara2 = (InpPanel_M310_liq_para2)((InpPanel_M310_1)_inpPanelList[2]).InpPanel_Liq;
            // Rows do not keep to page boundaries. TPCB1 and TPCB2 still come from page 1 (inp9,
            // inp10), and the first value of TPCQC, DFLWTA and TD comes from the previous page.
            // The field numbers, not the page variables, give the order.
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("TPCB1", Convert.ToDecimal(float.Parse(gaspara1.inp9.Value)), "TPCB2", Convert.ToDecimal(float.Parse(gaspara1.inp10.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("TPCBF3", Convert.ToDecimal(float.Parse(gaspara2.inp11.Value)), "TPCBC3", Convert.ToDecimal(float.Parse(gaspara2.inp12.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QCVC1", Convert.ToDecimal(float.Parse(gaspara2.inp13.Value)), "QCVC2", Convert.ToDecimal(float.Parse(gaspara2.inp14.Value))));

            var gaspara3 = (InpPanel_M310_liq_para3)((InpPanel_M310_1)_inpPanelList[3]).InpPanel_Liq;
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QCVC3", Convert.ToDecimal(float.Parse(gaspara2.inp15.Value)), "PCM", Convert.ToDecimal(float.Parse(gaspara2.inp16.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("DFCVC", Convert.ToDecimal(float.Parse(gaspara2.inp17.Value)), "DFBRS", Convert.ToDecimal(float.Parse(gaspara2.inp18.Value))));
            // The file index picks the page 3 fields. For i = 0: inp19a, inp20a, inp19b1. For i =
            // 1: inp20b1, inp21b1, inp19b2. For i = 2: inp20b2, inp21b2, inp21a. For i = 3:
            // inp19b3, inp20b3, inp21b3. TPCQF is always page 2's inp22, and an index outside 0 to
            // 3 writes neither row.
            if (i == 0)
            {
                sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QCH", Convert.ToDecimal(float.Parse(gaspara3.inp19a.Value)), "QFL", Convert.ToDecimal(float.Parse(gaspara3.inp20a.Value))));
                sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QPR", Convert.ToDecimal(float.Parse(gaspara3.inp19b1.Value)), "TPCQF", Convert.ToDecimal(float.Parse(gaspara2.inp22.Value))));
            }
            else if (i == 1)
            {
                sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QCH", Convert.ToDecimal(float.Parse(gaspara3.inp20b1.Value)), "QFL", Convert.ToDecimal(float.Parse(gaspara3.inp21b1.Value))));
                sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QPR", Convert.ToDecimal(float.Parse(gaspara3.inp19b2.Value)), "TPCQF", Convert.ToDecimal(float.Parse(gaspara2.inp22.Value))));
            }
            else if (i == 2)
            {
                sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QCH", Convert.ToDecimal(float.Parse(gaspara3.inp20b2.Value)), "QFL", Convert.ToDecimal(float.Parse(gaspara3.inp21b2.Value))));
                sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QPR", Convert.ToDecimal(float.Parse(gaspara3.inp21a.Value)), "TPCQF", Convert.ToDecimal(float.Parse(gaspara2.inp22.Value))));
            }
            else if (i == 3)
            {
                sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QCH", Convert.ToDecimal(float.Parse(gaspara3.inp19b3.Value)), "QFL", Convert.ToDecimal(float.Parse(gaspara3.inp20b3.Value))));
                sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QPR", Convert.ToDecimal(float.Parse(gaspara3.inp21b3.Value)), "TPCQF", Convert.ToDecimal(float.Parse(gaspara2.inp22.Value))));
            }

            var gaspara4 = (InpPanel_M310_liq_para4)((InpPanel_M310_1)_inpPanelList[4]).InpPanel_Liq;
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("TPCQC", Convert.ToDecimal(float.Parse(gaspara2.inp23.Value)), "TCH", Convert.ToDecimal(float.Parse(gaspara4.inp24.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("TFL", Convert.ToDecimal(float.Parse(gaspara4.inp25.Value)), "TPR", Convert.ToDecimal(float.Parse(gaspara4.inp26.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("DFLWTI", Convert.ToDecimal(float.Parse(gaspara4.inp27.Value)), "DFLWTC", Convert.ToDecimal(float.Parse(gaspara4.inp28.Value))));

            var gaspara5 = (InpPanel_M310_liq_para5)((InpPanel_M310_1)_inpPanelList[5]).InpPanel_Liq;
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("DFLWTA", Convert.ToDecimal(float.Parse(gaspara4.inp29.Value)), "dflwtd", Convert.ToDecimal(float.Parse(gaspara5.inp30.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QBDRSG", Convert.ToDecimal(float.Parse(gaspara5.inp31.Value)), "QFSEC", Convert.ToDecimal(float.Parse(gaspara5.inp32.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("SGM", Convert.ToDecimal(float.Parse(gaspara5.inp33.Value)), "FH", Convert.ToDecimal(float.Parse(gaspara5.inp34.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("AA", Convert.ToDecimal(float.Parse(gaspara5.inp35.Value)), "BB", Convert.ToDecimal(float.Parse(gaspara5.inp36.Value))));

            var gaspara6 = (InpPanel_M310_liq_para6)((InpPanel_M310_1)_inpPanelList[6]).InpPanel_Liq;
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("TD", Convert.ToDecimal(float.Parse(gaspara5.inp37.Value)), "SGN", Convert.ToDecimal(float.Parse(gaspara6.inp38.Value))));
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("SGBDN", Convert.ToDecimal(float.Parse(gaspara6.inp39.Value)), "QBRS", Convert.ToDecimal(float.Parse(gaspara6.inp40.Value))));

            // Writes the ten TN slots as pairs. A row takes values from inp41 when its first slot
            // is within the count held in inp39, and zeros otherwise.
            for (int j = 1; j <= 10; j++)
            {
                // inp39 goes through Convert.ToInt32, which rounds to nearest with halves to even,
                // so "2.5" becomes 2. When a row starts within the count, inp41 needs at least j
                // entries, or the index throws ArgumentOutOfRangeException. For example, a count
                // of 5 with "1,2,3" fails at j = 5.
                if (j <= Convert.ToInt32(float.Parse(gaspara6.inp39.Value)))
                {
                    // inp41 (one value a period) is split on commas with no trimming. A row's
                    // partner value past the list is written as 0, so a count of 3 gives TN(4) 0.
                    // Any entry that double.Parse rejects throws FormatException.
                    List<string> inpstr2 = gaspara6.inp41.Value.Split(new char[] { ',' }).ToList<string>();
                    sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("TN(" + j + ")", Convert.ToDecimal(double.Parse(inpstr2[j - 1].ToString())), "TN(" + (j + 1) + ")", Convert.ToDecimal(j < inpstr2.Count ? double.Parse(inpstr2[j].ToString()) : 0)));
                }
                else
                {
                    // Rows past the count are written as zero pairs, so every liquid file keeps
                    // exactly five TN rows.
                    sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("TN(" + j + ")", Convert.ToDecimal("0"), "TN(" + (j + 1) + ")", Convert.ToDecimal("0")));
                }
                // This extra step, together with the loop's own increment, moves j by two. j
                // therefore takes 1, 3, 5, 7 and 9, and each row holds TN(j) and TN(j+1).
                j++;
            }
            // Page 6 supplies the last parameter row (inp42, inp43), and the border after it
            // closes the 62-wide table.
            sb.AppendLine(CalcDataHandle_M310.CreateTable2_liq("QCVC", Convert.ToDecimal(float.Parse(gaspara6.inp42.Value)), "TERD", Convert.ToDecimal(float.Parse(gaspara6.inp43.Value))));
            sb.AppendLine(string.Format("{0,62}", "+----------------------------------------------+"));

            sb.AppendLine().AppendLine();

            sb.AppendLine(table4Title);
            sb.AppendLine();
            // The closing table uses a field width of 65, wider than the liquid parameter table.
            sb.AppendLine(string.Format("{0,65}", "+--------------------------------------------------+"));
            // Both closing values are literals, the same in every liquid file and independent of
            // any panel input.
            sb.AppendLine(CalcDataHandle_M310.CreateTable3_liq("TOTAL LIQUID RELEASES EXCEPT TRITIUM", Convert.ToDecimal(float.Parse("7.50E+02"))));
            sb.AppendLine(string.Format("{0,65}", "|--------------------------------------|-----------|"));
            sb.AppendLine(CalcDataHandle_M310.CreateTable3_liq("TRITIUM IN LIQUID RELEASES", Convert.ToDecimal(float.Parse("1.50E+05"))));
            sb.AppendLine(string.Format("{0,65}", "+--------------------------------------------------+"));
            #endregion

            return sb.ToString();
        }
        #endregion
    }
}
