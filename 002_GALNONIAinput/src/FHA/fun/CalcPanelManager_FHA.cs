/*
 * Builds the input, output and chart panels for the FHA calculation and moves its two input files
 * between disk and those panels: the conservative model lives in calculation unit 0 and the
 * realistic model in unit 1. LoadInpPanel must run first. It fills the panel list whose fixed
 * positions every other method casts by index, and it copies the model switches and chosen file
 * paths that LoadInpFile and SaveInpFile branch on. LoadInpFile points each unit at either the
 * selected file, whose parsed lines then fill the parameter and nuclide panels, or a default file
 * under the project folder. SaveInpFile rebuilds each enabled model's file from the panel controls
 * and writes it to that default path.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GALNONIA.common;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.FHA.view.chart;
using GALNONIA.input.FHA.view.inp;
using GALNONIA.input.FHA.view.outp;
using GALNONIA.main.info;

namespace GALNONIA.input.FHA.fun
{
    /// <summary>
    /// Holds the two model switches and the two selected file paths as public properties shared
    /// with the panels; InpPanel_FHA2 reads IsStandModel and IsActualityModel to enable its tabs.
    /// </summary>
    public class CalcPanelManager_FHA : CalcPanelManager
    {
        /// <summary>
        /// 是否使用保守模型
        /// </summary>
        public bool IsStandModel { get; set; }

        /// <summary>
        /// 是否使用现实模型
        /// </summary>
        public bool IsActualityModel { get; set; }

        /// <summary>
        /// 保守模型的文件
        /// </summary>
        public string InpFileTextStand { get; set; }

        /// <summary>
        /// 现实模型的文件
        /// </summary>
        public string InpFileTextActuality { get; set; }

        /// <summary>
        /// Adds no state of its own; all setup happens in the overridden Load methods.
        /// </summary>
        public CalcPanelManager_FHA(ProjectInfo projectInfo, CalcProgramInfo calcProgramInfo) : base(projectInfo, calcProgramInfo)
        {
        }
        public override void LoadInpPanel()
        {
            // The order of these three adds is relied on: index 0 is cast to InpPanel_FHA0, index
            // 1 to InpPanel_FHA1 and index 2 to InpPanel_FHA2 throughout this class.
            _inpPanelList.Add(new InpPanel_FHA0(this));
            // The second argument passes the type of the parameter sub-panel; InpPanel_Stand and
            // InpPanel_Actuality on this panel are read as InpPanel_FHA_paras1 when saving.
            _inpPanelList.Add(new InpPanel_FHA1(this, typeof(InpPanel_FHA_paras1)));
            _inpPanelList.Add(new InpPanel_FHA2(this));

            // These four values are copied once, right after panel 0 is built, so they hold its
            // initial checkbox and text box states; later edits on panel 0 reach LoadInpFile and
            // SaveInpFile only through the public setters.
            IsStandModel = ((InpPanel_FHA0)_inpPanelList[0]).checkBox_stand.Checked;
            IsActualityModel = ((InpPanel_FHA0)_inpPanelList[0]).checkBox_actuality.Checked;
            InpFileTextStand = ((InpPanel_FHA0)_inpPanelList[0]).textBox_inp1.Text;
            InpFileTextActuality = ((InpPanel_FHA0)_inpPanelList[0]).textBox_inp2.Text;
        }
        public override void LoadInpOutPanel()
        {
            _outPanelList.Add(new OutPanel_FHA(this));
        }
        public override void LoadChartPanel()
        {
            _chartPanel = new ChartPanel_FHA(this);
        }

        /// <summary>
        /// Runs the same steps for unit 0 with the conservative switch and for unit 1 with the
        /// realistic switch, so each unit ends with exactly one entry in InpFileFullNames, which
        /// the CreateInpFile methods later overwrite at index 0.
        /// </summary>
        protected override void LoadInpFile()
        {
            if (IsStandModel)
            {//保守模型
                // Clearing first keeps the list at one entry when this method runs again.
                _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
                // A switched-on model with no file chosen stops the whole load with a message;
                // unit 0 is left with an empty list and unit 1 is not processed.
                if (string.IsNullOrEmpty(InpFileTextStand))
                    throw new PlatException("请选择需要导入的保守模式输入文件。");
                _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(InpFileTextStand);

                // The parsed lines feed both the parameter panel and the nuclide panel, and
                // InitPanel runs before InitParas on the nuclide panel; an empty result leaves
                // both panels as they were.
                List<string> list_StandModelInfo = CalcDataHandle.LoadInpFile(CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[0]);
                //显示输入参数
                if (IsStandModel && list_StandModelInfo.Count > 0)
                {
                    ((InpPanel_FHA1)InpPanelList[1]).InpPanel_Stand.InitParas(list_StandModelInfo);
                    ((InpPanel_FHA2)InpPanelList[2]).InpPanel_Stand.InitPanel();
                    ((InpPanel_FHA2)InpPanelList[2]).InpPanel_Stand.InitParas(list_StandModelInfo);
                }
            }
            else
            {
                //不使用保守模型
                _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
                // Without the conservative model the unit points at its default file under the
                // project; for example, Path "P", DisplayName "N" and file name "x.inp" give
                // "P\N\InputFile\x.inp". The panels are not filled in this case.
                _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(ProjectInfo.Path + "\\" + CalcProgramInfo.DisplayName + "\\InputFile\\" + CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName);
            }

            if (IsActualityModel)
            {//现实模型
                // Mirrors the conservative branch for unit 1 and the realistic-model panels.
                _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
                // Reached only after unit 0 is done, so an error here leaves unit 0's new file
                // list in place.
                if (string.IsNullOrEmpty(InpFileTextActuality))
                    throw new PlatException("请选择需要导入的现实模式输入文件。");
                _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Add(InpFileTextActuality);

                List<string> list_ActualityModelInfo = CalcDataHandle.LoadInpFile(CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames[0]);
                //显示输入参数
                if (IsActualityModel && list_ActualityModelInfo.Count > 0)
                {
                    ((InpPanel_FHA1)InpPanelList[1]).InpPanel_Actuality.InitParas(list_ActualityModelInfo);
                    ((InpPanel_FHA2)InpPanelList[2]).InpPanel_Actuality.InitPanel();
                    ((InpPanel_FHA2)InpPanelList[2]).InpPanel_Actuality.InitParas(list_ActualityModelInfo);
                }
            }
            else
            {
                //不使用现实模型
                _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
                // Same default path rule as unit 0, using unit 1's first default file name.
                _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Add(ProjectInfo.Path + "\\" + CalcProgramInfo.DisplayName + "\\InputFile\\" + CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName);
            }
        }
        public override void CheckCalcPramInfo()
        {
        }
        /// <summary>
        /// Writes each enabled model's file to the project's default input path and reports success
        /// once; a disabled model's file is not written.
        /// </summary>
        public override void SaveInpFile()
        {
            // IsFileInp comes from the base class; when it is set, the user must confirm replacing
            // the project files before anything is written.
            if (IsFileInp)
            {
                // Answering anything other than Yes returns at once, with no file written and no
                // success message.
                if (PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？") == DialogResult.Yes)
                {
                    // Any failure while building or writing is rethrown as PlatException carrying
                    // only the message, including a nuclide cell that double.Parse rejects; if the
                    // conservative file fails, the realistic one is not attempted.
                    try
                    {
                        //保守模型
                        if (IsStandModel)
                        {//需要保存--否则恢复选择的文件
                            // The target is the unit's default file under
                            // ProjectInfo.Path\DisplayName\InputFile, the same path LoadInpFile
                            // uses when a model is switched off.
                            string path_0 = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName + "\\InputFile\\" + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                            CreateInpFile_Stand(path_0);
                        }
                        //现实模型
                        if (IsActualityModel)
                        {//需要保存--否则恢复选择的文件
                            string path_1 = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName + "\\InputFile\\" + _calcPramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;
                            CreateInpFile_Actuality(path_1);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        throw new PlatException(ex.Message);
                    }
                }
                else
                    return;
            }
            else
            {
                // Same writes as the confirmed branch, without asking first.
                try
                {
                    //保守模型
                    if (IsStandModel)
                    {//永远需要保存--此路径无输入文件选择项
                        string path_0 = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName + "\\InputFile\\" + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                        CreateInpFile_Stand(path_0);
                    }
                    if (IsActualityModel)
                    {
                        string path_1 = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName + "\\InputFile\\" + _calcPramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;
                        CreateInpFile_Actuality(path_1);
                    }
                }
                catch (System.Exception e)
                {
                    throw new PlatException(e.Message);
                }
            }
            // Shown after both models are handled, even when a model's values were zero and its
            // file was skipped.
            PlatOptLog.ShowSuccess("保存成功。");
        }
        /// <summary>
        /// 保存保守模型
        /// </summary>
        /// <param name="path">保存的路径</param>
        private void CreateInpFile_Stand(string path)
        {
            // The unit's file entry is switched to the target path before the zero check, so it
            // changes even when nothing is written; index 0 exists because LoadInpFile leaves one
            // entry in the list.
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames[0] = path;

            // Only inp1 and inp_t1 to inp_t3 are tested; when all four are zero the file is
            // skipped even if inp_t4 or inp3 to inp5 are non-zero.
            if (((InpPanel_FHA1)_inpPanelList[1]).InpPanel_Stand.inp1.Value == 0 &&
            ((InpPanel_FHA1)_inpPanelList[1]).InpPanel_Stand.inp_t1.Value == 0 &&
            ((InpPanel_FHA1)_inpPanelList[1]).InpPanel_Stand.inp_t2.Value == 0 &&
            ((InpPanel_FHA1)_inpPanelList[1]).InpPanel_Stand.inp_t3.Value == 0)
            {
                ;//从文件导入后，InpPanel_FHA1控件中显示值也为0，存储当前控件中的数据到文件过程失败--不存储当前文件
            }
            else
            {
                // The parameter sub-panel of InpPanel_FHA1 supplies every value on the first three
                // lines of the file.
                InpPanel_FHA_paras1 inpPanel_Stand = ((InpPanel_FHA1)_inpPanelList[1]).InpPanel_Stand;
                StringBuilder str_Output = new StringBuilder();
                // The file starts with three lines ended by CRLF: inp1 alone, then inp_t1 to
                // inp_t4 comma-separated, then inp3 to inp5 comma-separated.
                str_Output.Append((double)inpPanel_Stand.inp1.Value).Append("\r\n");
                // Casting to double drops a decimal's stored trailing zeros, so a control value of
                // 1.50 is written as 1.5.
                str_Output.Append((double)inpPanel_Stand.inp_t1.Value).Append(",");
                str_Output.Append((double)inpPanel_Stand.inp_t2.Value).Append(",");
                str_Output.Append((double)inpPanel_Stand.inp_t3.Value).Append(",");
                str_Output.Append((double)inpPanel_Stand.inp_t4.Value).Append("\r\n");
                str_Output.Append((double)inpPanel_Stand.inp3.Value).Append(",");
                str_Output.Append((double)inpPanel_Stand.inp4.Value).Append(",");
                str_Output.Append((double)inpPanel_Stand.inp5.Value).Append("\r\n");
                // When the nuclide panel took its data from a file, that file is reformatted by
                // CreateNuclideText and the grid is not read.
                if (((InpPanel_FHA2)_inpPanelList[2]).InpPanel_Stand.IsFileInp_Nuclide)
                    str_Output.Append(CreateNuclideText(((InpPanel_FHA2)_inpPanelList[2]).InpPanel_Stand.textBox_import_nuclides.Text));
                else
                {
                    // The grid's DataSource is cast straight to DataTable; column 0 holds the
                    // nuclide name, and columns 1 to 3 are parsed as numbers for iodine rows.
                    DataTable dt_Nucl = (DataTable)((InpPanel_FHA2)_inpPanelList[2]).InpPanel_Stand.dg_nuclide.DataSource;
                    StringBuilder nucl_info = new StringBuilder();
                    InpPanel_FHA_nuclide inpPanelNuclide = ((InpPanel_FHA2)_inpPanelList[2]).InpPanel_Stand;
                    //表头
                    nucl_info.Append("nuclide").Append(" ");
                    // The header names seven columns; a grid with a name column and three value
                    // columns, followed by the three factors appended below, gives each row seven
                    // fields to match.
                    nucl_info.Append("Ae(100h)").Append(" ");
                    nucl_info.Append("T1/2").Append(" ");
                    nucl_info.Append("f").Append(" ");
                    nucl_info.Append("f1").Append(" ");
                    nucl_info.Append("f2").Append(" ");
                    nucl_info.Append("f3").Append("\r\n");
                    // Iodine rows are buffered in these arrays, which are sized to the row count
                    // so every row could fit, and are written a second time after all grid rows.
                    int bad_index = 0;//表示碘核素实际行数（用来存储碘核素添加新参数后的值，第二轮使用）
                    string[] str_i = new string[dt_Nucl.Rows.Count];
                    decimal[] dec_Ae = new decimal[dt_Nucl.Rows.Count];
                    decimal[] dec_T = new decimal[dt_Nucl.Rows.Count];
                    decimal[] dec_f = new decimal[dt_Nucl.Rows.Count];
                    if (dt_Nucl.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt_Nucl.Rows.Count; ++i)
                        {
                            string str_name = dt_Nucl.Rows[i][0].ToString();
                            // Rows whose name is empty write nothing and do not count toward
                            // bad_index.
                            if (str_name != "")
                            {
                                if (str_name.Substring(0, 1).ToUpper() == "I")
                                {
                                    str_i[bad_index] = str_name + "o";
                                    // Values are parsed from text through double, using the
                                    // current culture, and converted to decimal; a cell such as
                                    // "1e5" is therefore written as 100000 in the second pass.
                                    dec_Ae[bad_index] = (decimal)double.Parse(dt_Nucl.Rows[i][1].ToString());
                                    dec_T[bad_index] = (decimal)double.Parse(dt_Nucl.Rows[i][2].ToString());
                                    dec_f[bad_index] = (decimal)double.Parse(dt_Nucl.Rows[i][3].ToString());

                                    bad_index++;

                                    nucl_info.Append(str_name + "e");
                                    nucl_info.Append(" ");
                                }
                                else
                                {
                                    nucl_info.Append(str_name);
                                    nucl_info.Append(" ");
                                }

                                // Each column after the name is appended as the cell's own text,
                                // so the first pass keeps the grid's formatting while the second
                                // pass writes the decimal values.
                                for (int m = 1; m < dt_Nucl.Columns.Count; ++m)
                                {
                                    nucl_info.Append(dt_Nucl.Rows[i][m]);
                                    nucl_info.Append(" ");
                                }
                                // The three trailing factors come from shape1, clean1 and filter1
                                // for iodine rows and are fixed at 1 for all others; for example,
                                // a Cs137 row ends "1 1 1".
                                if (str_name.Substring(0, 1).ToUpper() == "I")
                                {
                                    nucl_info.Append(inpPanelNuclide.shape1.Value);
                                    nucl_info.Append(" ");
                                }
                                else
                                {
                                    nucl_info.Append("1");
                                    nucl_info.Append(" ");
                                }
                                if (str_name.Substring(0, 1).ToUpper() == "I")
                                {
                                    nucl_info.Append(inpPanelNuclide.clean1.Value);
                                    nucl_info.Append(" ");
                                }
                                else
                                {
                                    nucl_info.Append("1");
                                    nucl_info.Append(" ");
                                }
                                if (str_name.Substring(0, 1).ToUpper() == "I")
                                {
                                    nucl_info.Append(inpPanelNuclide.filter1.Value);
                                }
                                else
                                {
                                    nucl_info.Append("1");
                                }
                                nucl_info.Append("\r\n");
                            }
                        }

                        // This loop runs bad_index times, and k minus the row count is the buffer
                        // index. For example, rows I131, Cs137 and I133 give I131e, Cs137 and
                        // I133e, then I131o and I133o, the last two using shape2, clean2 and
                        // filter2.
                        for (int k = dt_Nucl.Rows.Count; k < dt_Nucl.Rows.Count + bad_index; ++k)
                        {
                            nucl_info.Append(str_i[k - dt_Nucl.Rows.Count]);
                            nucl_info.Append(" ");
                            nucl_info.Append(dec_Ae[k - dt_Nucl.Rows.Count]);
                            nucl_info.Append(" ");
                            nucl_info.Append(dec_T[k - dt_Nucl.Rows.Count]);
                            nucl_info.Append(" ");
                            nucl_info.Append(dec_f[k - dt_Nucl.Rows.Count]);
                            nucl_info.Append(" ");
                            nucl_info.Append(inpPanelNuclide.shape2.Value);
                            nucl_info.Append(" ");
                            nucl_info.Append(inpPanelNuclide.clean2.Value);
                            nucl_info.Append(" ");
                            nucl_info.Append(inpPanelNuclide.filter2.Value);
                            nucl_info.Append(" ");
                            nucl_info.Append("\r\n");
                        }
                    }
                    else
                    {
                        ;//当前从文件导入过程失败--数据源无填充值--不存储当前文件
                    }
                    // Every grid branch ends here, including an empty table, so the table text
                    // passed on holds at least the header line and the file is still written.
                    str_Output.Append(CalcDataHandle.FormatTableString(nucl_info.ToString(), 3));
                }

                // FileMode.Create replaces any existing file. A StreamWriter created without an
                // encoding writes UTF-8 without a byte-order mark, and disposing it flushes the
                // text before the stream closes.
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(str_Output);
                    }
                }
            }
        }

        /// <summary>
        /// 保存现实模型
        /// </summary>
        /// <param name="path">保存的路径</param>
        private void CreateInpFile_Actuality(string path)
        {
            // Follows CreateInpFile_Stand step for step on unit 1 and the realistic-model panels;
            // the zero check, line layout and iodine handling are the same.
            _calcPramInfo.CalcUnitInfos[1].InpFileFullNames[0] = path;

            if (((InpPanel_FHA1)_inpPanelList[1]).InpPanel_Actuality.inp1.Value == 0 &&
            ((InpPanel_FHA1)_inpPanelList[1]).InpPanel_Actuality.inp_t1.Value == 0 &&
            ((InpPanel_FHA1)_inpPanelList[1]).InpPanel_Actuality.inp_t2.Value == 0 &&
            ((InpPanel_FHA1)_inpPanelList[1]).InpPanel_Actuality.inp_t3.Value == 0)
            {
                ;//从文件导入后，InpPanel_FHA1控件中显示值也为0，存储当前控件中的数据到文件过程失败--不存储当前文件
            }
            else
            {
                InpPanel_FHA_paras1 inpPanel_Actuality = ((InpPanel_FHA1)_inpPanelList[1]).InpPanel_Actuality;
                StringBuilder str_Output = new StringBuilder();
                str_Output.Append((double)inpPanel_Actuality.inp1.Value).Append("\r\n");
                str_Output.Append(inpPanel_Actuality.inp_t1.Value).Append(",");
                str_Output.Append(inpPanel_Actuality.inp_t2.Value).Append(",");
                str_Output.Append(inpPanel_Actuality.inp_t3.Value).Append(",");
                str_Output.Append(inpPanel_Actuality.inp_t4.Value).Append("\r\n");
                // Unlike the conservative model, the t values are written as decimals, so the two
                // files can format the same value differently.
                str_Output.Append((double)inpPanel_Actuality.inp3.Value).Append(",");
                str_Output.Append((double)inpPanel_Actuality.inp4.Value).Append(",");
                str_Output.Append((double)inpPanel_Actuality.inp5.Value).Append("\r\n");
                // As for the conservative model, an imported nuclide file replaces the grid
                // contents.
                if (((InpPanel_FHA2)_inpPanelList[2]).InpPanel_Actuality.IsFileInp_Nuclide)
                    str_Output.Append(CreateNuclideText(((InpPanel_FHA2)_inpPanelList[2]).InpPanel_Actuality.textBox_import_nuclides.Text));
                else
                {
                    // The realistic-model nuclide panel supplies the grid and the shape, clean and
                    // filter factors.
                    DataTable dt_nucl = (DataTable)((InpPanel_FHA2)_inpPanelList[2]).InpPanel_Actuality.dg_nuclide.DataSource;
                    StringBuilder nucl_info = new StringBuilder();
                    InpPanel_FHA_nuclide inp_nuclide = ((InpPanel_FHA2)_inpPanelList[2]).InpPanel_Actuality;
                    //表头
                    nucl_info.Append("nuclide").Append(" ");
                    nucl_info.Append("Ae(100h)").Append(" ");
                    nucl_info.Append("T1/2").Append(" ");
                    nucl_info.Append("f").Append(" ");
                    nucl_info.Append("f1").Append(" ");
                    nucl_info.Append("f2").Append(" ");
                    nucl_info.Append("f3").Append("\r\n");
                    int bad_index_m = 0;//表示碘核素实际行数（用来存储碘核素添加新参数后的值，第二轮使用）
                    string[] str_i_m = new string[dt_nucl.Rows.Count];
                    decimal[] dec_Ae_m = new decimal[dt_nucl.Rows.Count];
                    decimal[] dec_T_m = new decimal[dt_nucl.Rows.Count];
                    decimal[] dec_f_m = new decimal[dt_nucl.Rows.Count];
                    if (dt_nucl.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt_nucl.Rows.Count; ++i)
                        {
                            string str_name = dt_nucl.Rows[i][0].ToString();
                            // Skipping empty names with continue has the same effect as the nested
                            // test in the conservative version.
                            if (str_name == "")
                                continue;

                            // Iodine rows again get the suffix "e" now and a buffered "o" row
                            // later.
                            if (str_name.Substring(0, 1).ToUpper() == "I")
                            {
                                str_i_m[bad_index_m] = str_name + "o";
                                dec_Ae_m[bad_index_m] = (decimal)double.Parse(dt_nucl.Rows[i][1].ToString());
                                dec_T_m[bad_index_m] = (decimal)double.Parse(dt_nucl.Rows[i][2].ToString());
                                dec_f_m[bad_index_m] = (decimal)double.Parse(dt_nucl.Rows[i][3].ToString());

                                bad_index_m++;

                                nucl_info.Append(str_name + "e");
                                nucl_info.Append(" ");
                            }
                            else
                            {
                                nucl_info.Append(str_name);
                                nucl_info.Append(" ");
                            }

                            for (int m = 1; m < dt_nucl.Columns.Count; ++m)
                            {
                                nucl_info.Append(dt_nucl.Rows[i][m]);
                                nucl_info.Append(" ");
                            }
                            if (str_name.Substring(0, 1).ToUpper() == "I")
                            {
                                nucl_info.Append(inp_nuclide.shape1.Value);
                                nucl_info.Append(" ");
                            }
                            else
                            {
                                nucl_info.Append("1");
                                nucl_info.Append(" ");
                            }
                            if (str_name.Substring(0, 1).ToUpper() == "I")
                            {
                                nucl_info.Append(inp_nuclide.clean1.Value);
                                nucl_info.Append(" ");
                            }
                            else
                            {
                                nucl_info.Append("1");
                                nucl_info.Append(" ");
                            }
                            if (str_name.Substring(0, 1).ToUpper() == "I")
                            {
                                nucl_info.Append(inp_nuclide.filter1.Value);
                            }
                            else
                            {
                                nucl_info.Append("1");
                            }
                            nucl_info.Append("\r\n");
                        }

                        // Buffered iodine rows take shape2, clean2 and filter2 from the
                        // realistic-model nuclide panel.
                        for (int k = dt_nucl.Rows.Count; k < dt_nucl.Rows.Count + bad_index_m; ++k)
                        {
                            nucl_info.Append(str_i_m[k - dt_nucl.Rows.Count]);
                            nucl_info.Append(" ");
                            nucl_info.Append(dec_Ae_m[k - dt_nucl.Rows.Count]);
                            nucl_info.Append(" ");
                            nucl_info.Append(dec_T_m[k - dt_nucl.Rows.Count]);
                            nucl_info.Append(" ");
                            nucl_info.Append(dec_f_m[k - dt_nucl.Rows.Count]);
                            nucl_info.Append(" ");
                            nucl_info.Append(inp_nuclide.shape2.Value);
                            nucl_info.Append(" ");
                            nucl_info.Append(inp_nuclide.clean2.Value);
                            nucl_info.Append(" ");
                            nucl_info.Append(inp_nuclide.filter2.Value);
                            nucl_info.Append(" ");
                            nucl_info.Append("\r\n");
                        }
                    }
                    else
                    {
                        ;//当前从文件导入过程失败--数据源无填充值--不存储当前文件
                    }
                    // As in the conservative model, an empty grid still yields the header and the
                    // file is written.
                    str_Output.Append(CalcDataHandle.FormatTableString(nucl_info.ToString(), 3));
                }

                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(str_Output);
                    }
                }
            }
        }
        /// <summary>
        /// Turns a plain-text nuclide file into the table text written after the parameter lines;
        /// the result always starts with the fixed seven-column header.
        /// </summary>
        private string CreateNuclideText(string path_nuclide)
        {
            StringBuilder sb = new StringBuilder("nuclide Ae(100h) T1/2 f f1 f2 f3");
            sb.Append("\r\n");
            string str = "";

            // The file is read whole; a missing path throws here, and SaveInpFile turns that into
            // a PlatException.
            using (FileStream fs = new FileStream(path_nuclide, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    str = sr.ReadToEnd();
                }
            }

            // Splitting on LF leaves any CR at the line ends, which the Trim below removes.
            string[] sz = Regex.Split(str, "\n");
            foreach (var item in sz)
            {
                // Vertical bars count as separators, so "Cs137|1|30|1|1|1|1" splits into the same
                // seven fields as a space-separated line.
                string[] strz = Regex.Split(item.Replace("|", " ").Trim(), "\\s+");
                // Lines with fewer than seven fields are dropped, which also drops blank lines.
                // Fields beyond the seventh are ignored. A header line of the file's own is dropped
                // too, since the fixed header is already written.
                if (strz.Length < 7 || string.Equals(strz[0], "nuclide", System.StringComparison.OrdinalIgnoreCase))
                    continue;
                //使用format函数对导入的输入文件进行格式化输出
                sb.AppendLine(string.Format("{0,-10} {1,-10} {2,-10} {3,-10} {4,-10} {5,-10} {6,-10}", strz[0], strz[1], strz[2], strz[3], strz[4], strz[5], strz[6]));
            }
            // Each kept row has its seven fields left-aligned in ten characters and ends with
            // Environment.NewLine, while the header ends with CRLF; this text is appended without
            // passing through FormatTableString.
            return sb.ToString();
        }
    }
}
