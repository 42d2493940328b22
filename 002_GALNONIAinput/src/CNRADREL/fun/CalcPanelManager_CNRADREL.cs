/*
 * Builds the CNRADREL module's input, output, chart and picture panels, and converts between its
 * input file and the parameter panels. LoadInpPanel fixes the panel order: the import panel first,
 * thirteen parameter pages wrapped in InpPanel_CNRADREL_1, and the nuclide panel last. The load
 * and save methods all reach panels by that index. LoadInpFile parses the chosen file into
 * ParaFileMap and pushes it to every page and to the nuclide panel. SaveInpFile calls
 * CreateInpFile, which uses CreateParaText and NuclideInfoText to produce fixed-width keyword
 * lines and nuclide rows. The result is written in GB2312 to the project's InputFile folder only
 * when the out flag ends as 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using GALNONIA.main.info;
using GALNONIA.input.common;
using GALNONIA.common;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.CNRADREL.view.inp;
using GALNONIA.input.CNRADREL.view.outp;
using GALNONIA.input.CNRADREL.view.chart;
using GALNONIA.input.CNRADREL.view.picture;

namespace GALNONIA.input.CNRADREL.fun
{
    /// <summary>
    /// 计算模块管理层
    /// </summary>
    public class CalcPanelManager_CNRADREL : CalcPanelManager
    {
        /// <summary>
        /// 导入的输入文件文本框路径
        /// </summary>
        private string p;
        /// <summary>
        /// ini文件路径
        /// </summary>
        public string InpFileText { get => p; set => p = value; }
        /// <summary>
        /// .para文件参数条数
        /// </summary>
        List<string> ParaFileMap = new List<string>();
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="projectInfo">项目信息</param>
        /// <param name="calcProgramInfo">计算模块信息</param>
        public CalcPanelManager_CNRADREL(ProjectInfo projectInfo, CalcProgramInfo calcProgramInfo)
            : base(projectInfo, calcProgramInfo)
        {
        }
        /// <summary>
        /// 加载输入面板
        /// </summary>
        public override void LoadInpPanel()
        {
            //1、导入输入文件
            this._inpPanelList.Add(new InpPanel_CNRADREL_0(this));
            // Index 0 is the import panel, and indices 1 to 13 hold para1 to para13 in this order.
            // CreateParaText casts InpPanelList[k] to the page type it expects at k, so reordering
            // these lines makes those casts throw InvalidCastException.
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para1)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para2)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para3)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para4)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para5)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para6)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para7)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para8)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para9)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para10)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para11)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para12)));
            this._inpPanelList.Add(new InpPanel_CNRADREL_1(this, typeof(InpPanel_CNRADREL_para13)));
            // The nuclide panel must stay last, because LoadInpFile and NuclideInfoText find it at
            // InpPanelList.Count - 1. With 15 panels that is index 14. The line after copies the
            // import panel's text box into InpFileText at load time.
            this._inpPanelList.Add(new InpPanel_CNRADREL_2(this));
            //获取路径
            InpFileText = ((InpPanel_CNRADREL_0)InpPanelList[0]).textBox_inp.Text;
        }
        /// <summary>
        /// 加载输入输出面板
        /// </summary>
        public override void LoadInpOutPanel()
        {
            // The module has a single output panel; it is given this manager so it can reach the
            // shared project and module info.
            this._outPanelList.Add(new OutPanel_CNRADREL(this));
        }
        /// <summary>
        /// 加载图表面板
        /// </summary>
        public override void LoadChartPanel()
        {
            // One chart panel replaces any previous one held in _chartPanel.
            this._chartPanel = new ChartPanel_CNRADREL(this);
        }
        /// <summary>
        /// 加载图形面板
        /// </summary>
        public override void LoadPicturePanel()
        {
            // One picture panel replaces any previous one held in _picturePanel.
            this._picturePanel = new PicturePanel_CNRADREL(this);
        }
        /// <summary>
        /// 将参数显示到面板上
        /// </summary>
        protected override void LoadInpFile()
        {
            // The list of input file names is emptied first, so it stays empty even when the
            // empty-path check below throws.
            CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            //参数显示
            if (string.IsNullOrEmpty(InpFileText))
            {
                // This check sits outside the try block, so its message reaches the interface
                // unchanged.
                throw new PlatException("请选择需要导入的输入文件。");
            }
            //返回值，用来判断是否存在核素类别参数不同情况
            string flag;
            // Every failure in parsing or panel initialisation is rethrown as PlatException
            // carrying only the original message, so the interface shows one kind of error.
            try
            {
                // Fills ParaFileMap and flag from the file at InpFileText. The loop then runs i
                // from 1 to Count - 2, which is pages 1 to 13 with 15 panels, skipping the import
                // panel and the nuclide panel. When ParaFileMap comes back empty, the pages keep
                // their current values, but the nuclide panel is still initialised with flag.
                CalcDataHandle_CNRADREL.parameterInfo(InpFileText, out flag, out ParaFileMap);
                //逐条赋值给界面控件
                for (int i = 1; i < this.InpPanelList.Count - 1; i++)
                {
                    //点击确认键后参数初始化
                    if (ParaFileMap.Count > 0)
                        ((InpPanel_CNRADREL_1)InpPanelList[i]).InpPanel.InitParas(ParaFileMap);
                }
                //初始化核素参数DataTable
                ((InpPanel_CNRADREL_2)InpPanelList[InpPanelList.Count - 1]).InitParas(flag);
            }
            catch (Exception exception)
            {
                // 读文件或输入卡格式的错误以PlatException交给界面显示
                throw new PlatException(exception.Message);
            }
        }
        /// <summary>
        /// 保存输入文件
        /// </summary>
        public override void SaveInpFile()
        {
            // CreateInpFile always assigns this through its out parameter. Value 1 means the text
            // may be written; value 0 means the first page is at its defaults or the nuclide rows
            // were rejected.
            int flag = 1;//输入文件重复
            //工程中输入文件位置
            string fileFullName = _projectInfo.Path + "\\"
                    + _calcPramInfo.DisplayName + "\\InputFile\\"
                    + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            // The list is reset to exactly one entry, the default path <project>\<module display
            // name>\InputFile\<default file name>. It therefore holds this path even when the save
            // below is cancelled, skipped or fails.
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            // Later code overwrites index 0 with the same path, which relies on this single entry
            // existing.
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(fileFullName);
            //判断是导入输入文件并重新输入参数后的保存，还是直接输入参数后保存
            if (IsFileInp)
            {
                //导入输入文件后必须重新输入参数
                try
                {
                    //判断列表中的核素参数和一般参数是否有空值或数据不合法
                    string inpFileText = CreateInpFile(out flag);
                    // With flag 0 nothing is written and no message is shown, so a rejected
                    // nuclide table or a default first page ends the save silently.
                    if (flag == 1)
                    {
                        //判断要保存的工程输入文件位置是否为默认，即是否替换 
                        if (PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？") == DialogResult.No)
                        {
                            // Declining leaves the file on disk untouched, though InpFileFullNames
                            // already names the default path.
                            return;
                        }
                        //输入文件全名
                        string deriveFileFullName = _projectInfo.Path + "\\"
                            + _calcPramInfo.DisplayName + "\\InputFile\\"
                            + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                        //向文件中写入文本
                        using (FileStream fs = new FileStream(deriveFileFullName, FileMode.Create, FileAccess.Write, FileShare.Write))
                        {
                            // FileMode.Create truncates an existing file, so the whole previous
                            // content of the project's input file is replaced.
                            using (StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("GB2312")))//中文字符写入文件时会乱码，要用此函数
                            {
                                // The text already uses CRLF line ends, because CreateParaText
                                // normalises them before returning.
                                sw.Write(inpFileText);
                                // Close flushes the encoded text into the FileStream before the
                                // outer using disposes the stream.
                                sw.Close();
                            }
                        }
                        //修改计算参数
                        _calcPramInfo.CalcUnitInfos[0].InpFileFullNames[0] = deriveFileFullName;
                        // Reached only after the write has completed without an exception.
                        PlatOptLog.ShowSuccess("保存成功。");
                    }
                }
                catch (Exception exception)
                {
                    // Parse errors from float.Parse on blank or non-numeric fields, and IO errors,
                    // arrive here and surface as PlatException with their message.
                    throw new PlatException(exception.Message);
                }
            }
            else
            {
                //未导入输入文件无需重写参数
                try
                {
                    //判断列表中的核素参数和一般参数是否有空值或数据不合法
                    string inpFileText = CreateInpFile(out flag);
                    // Same gate as the import branch, but without the replace confirmation: this
                    // branch overwrites the project file directly.
                    if (flag == 1)
                    {
                        //要保存的工程输入文件位置
                        string deriveFileFullName = _projectInfo.Path + "\\"
                            + _calcPramInfo.DisplayName + "\\InputFile\\"
                            + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                        // Set before writing, so if the write throws, the list still names this
                        // path.
                        _calcPramInfo.CalcUnitInfos[0].InpFileFullNames[0] = deriveFileFullName;
                        //向文件中写入文本
                        using (FileStream fs = new FileStream(deriveFileFullName, FileMode.Create, FileAccess.Write, FileShare.Write))
                        {
                            // Same GB2312 writer as the import branch; the file is created or
                            // truncated at the default path.
                            using (StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("GB2312")))//中文字符写入文件时会乱码，要用此函数
                            {
                                // The whole generated text is written in one call.
                                sw.Write(inpFileText);
                                // Flushes the encoded text before the FileStream is disposed.
                                sw.Close();
                            }
                        }
                        //修改计算参数
                        _calcPramInfo.CalcUnitInfos[0].InpFileFullNames[0] = deriveFileFullName;
                        // Shown only when flag is 1 and the write succeeded.
                        PlatOptLog.ShowSuccess("保存成功。");
                    }
                }
                catch (Exception exception)
                {
                    // Any failure in building or writing the text is rewrapped here with its
                    // message only.
                    throw new PlatException(exception.Message);
                }
            }
        }
        /// <summary>
        /// 制作输入文件
        /// </summary>
        /// <returns>输入文件文本</returns>
        private string CreateInpFile(out int flag)
        {
            // The default stays empty, so a rejected first page returns "" together with flag 0.
            string inpText = "";
            //判断核素类别是否一致
            InpPanel_CNRADREL_para1 para1 = (InpPanel_CNRADREL_para1)((InpPanel_CNRADREL_1)InpPanelList[1]).InpPanel;
            // The first page is treated as unset only when DAUGHT is -1 and both WP and FD are
            // blank. If any one of the three is filled, the full text is built.
            if (!(para1.inp0_1.Value == -1 && para1.inp1_1.Value == "" && para1.inp1_3.Value == ""))//三者全为默认则核素类别不一致
            {
                //判断基础参数和核素参数哪里没有填写
                inpText = CreateParaText(out flag);
            }
            else
            {
                // Flag 0 makes SaveInpFile skip writing entirely.
                flag = 0;
            }
            // Returns either "" or the full CRLF-terminated input text.
            return inpText;
        }
        /// <summary>
        /// 用网格中的数据制作输入文件
        /// </summary>
        /// <returns>输入文件字符串</returns>
        private string CreateParaText(out int flag)
        {
            // All lines are collected here and normalised to CRLF once at the end.
            StringBuilder paraTextSb = new StringBuilder();
            // Initial value only; the call to NuclideInfoText below overwrites it with the nuclide
            // table's verdict.
            flag = 1;
            //核素类别一致时判断基础参数输入框是否为空
            InpPanel_CNRADREL_para1 para1 = (InpPanel_CNRADREL_para1)((InpPanel_CNRADREL_1)InpPanelList[1]).InpPanel;
            // CreateInpFile reaches this method only after the same test passes, so the body runs
            // on every call from there.
            if (!(para1.inp0_1.Value == -1 && para1.inp1_1.Value == "" && para1.inp1_3.Value == ""))//三者全为默认则核素类别不一致
            {
                //开始赋值
                paraTextSb.AppendLine("(使用M310参数)核素类别定义：类别1,惰性气体；类别2,卤素；类别3,铯；类别4,其他裂变产物；类别5,腐蚀产物; 类别6,Ag-110m ！与TSLIQ对照");
                // The label fills 7 columns, the value is left-aligned in 3, and 45 blanks follow.
                // For example, 1 gives "DAUGHT=1  " plus the padding. The value -1 can still be
                // written when WP or FD is filled.
                paraTextSb.AppendLine(string.Format("{0,7}{1,-3}{2,45}{3,-30}", "DAUGHT=", para1.inp0_1.Value, "", "!是否需要计算子核，0为不计算，1为计算"));
                // The nuclide rows are built before the NUCNUM line because the count is taken
                // from them. If the table is rejected, this returns "" and flag 0.
                string nuclideText = NuclideInfoText(out flag);
                // NUCNUM is the number of nuclide rows written, from the table or an imported file.
                paraTextSb.AppendLine(string.Format("{0,7}{1,-3}{2,45}{3,-30}", "NUCNUM=", nuclideText.Split('\n').Length - 1, "", "!计算核素的总数"));
                // A fixed column header for the nuclide rows, copied verbatim. Its closing rule
                // has no line break, so one is appended next.
                paraTextSb.Append("----------------------|-----------------------------------|-----------------------------------|\r\n" +
                "  碘当量              |0.55 GBQ/T I-131 当量              |4.44 GBQ/T I-131 当量              |\r\n" +
                "----------------------|-----------------------------------|-----------------------------------|\r\n" +
                "核素    类别 衰变常数 | 稳态浓度    瞬态浓度    冷停堆浓度| 稳态浓度    瞬态浓度    冷停堆浓度|\r\n" +
                "NUC     TYPE DECAYCON |  STEADY      TRANS       SHUTDWN  |  STEADY      TRANS       SHUTDWN  |\r\n" +
                "               1/H    |   GBQ/T       GBQ/T       GBQ/T   |   GBQ/T       GBQ/T       GBQ/T   |\r\n" +
                "----------------------|-----------------------------------|-----------------------------------|");
                // Ends the header's last rule so the first nuclide row starts on its own line.
                paraTextSb.Append("\r\n");
                // The rows are expected to end with a newline each, which keeps the NUCNUM count
                // in step. For example, two CRLF-terminated rows split on '\n' into three pieces,
                // giving 2; an empty string gives 0.
                paraTextSb.Append(nuclideText);
                // Section separator lines are fixed text placed between parameter groups.
                paraTextSb.AppendLine("------------总体参数-----------------");
                // Six-column layout: a 6-character label, the value left-aligned in 8, the unit in
                // 4, blanks of 1 and 36, then the comment padded to 100. float.Parse uses the
                // current culture, and Convert.ToDecimal keeps about 7 significant digits, so
                // "1234.56" formats with "#0.0" as "1234.6".
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", " WP = ", Convert.ToDecimal(float.Parse(para1.inp1_1.Value)).ToString("#0.0"), "t", "", "", "!运行中主冷却剂质量（来自资料单）(ACP1000)"));
                // FD uses two decimals. For example, "12.5" becomes "12.50".
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", " FD = ", Convert.ToDecimal(float.Parse(para1.inp1_3.Value)).ToString("#0.00"), "t/h", "", "", "!主冷却剂下泄流流量（来自资料单）(ACP1000)"));
                // WS (inp1_4) is not part of the default test, so a blank WS field throws
                // FormatException here.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", " WS = ", Convert.ToDecimal(float.Parse(para1.inp1_4.Value)).ToString("#0.0"), "t", "", "", "!蒸汽发生器水相总质量（来自资料单）(ACP1000)"));
                //常规参数
                InpPanel_CNRADREL_para2 para3 = (InpPanel_CNRADREL_para2)((InpPanel_CNRADREL_1)InpPanelList[2]).InpPanel;
                // The para2 page sits at panel index 2. Every later page k is read from
                // InpPanelList[k] the same way, matching the order set in LoadInpPanel.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", " FS = ", Convert.ToDecimal(float.Parse(para3.inp1_5.Value)).ToString("#0.0"), "t/h", "", "", "!总蒸汽流量（来自资料单）(ACP1000)"));
                // EFPD is written with one decimal, so "365" becomes "365.0".
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "EFPD= ", Convert.ToDecimal(float.Parse(para3.inp1_6.Value)).ToString("#0.0"), "d", "", "", "!一个循环有效满功率运行天数(ACP1000)"));
                // NST is copied as typed, without parsing, so any text in that field goes into the
                // file unchecked.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "NST = ", para3.inp1_7.Value, "-", "", "", "!一个循环设计冷停堆次数(ACP1000)"));
                // TLD is written with one decimal, in hours.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "TLD = ", Convert.ToDecimal(float.Parse(para3.inp1_8.Value)).ToString("#0.0"), "h", "", "", "!废液排放前在废液排放系统的衰变时间(ACP1000)"));
                // Eight-column layout with two values on one line: EPI and EPP, each with four
                // decimals. For example, "0.9" becomes "0.9000".
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,21}{7,-100}", "EPI = ", Convert.ToDecimal(float.Parse(para3.inp1_9a.Value)).ToString("#0.0000"), "", "", "EPP = ", Convert.ToDecimal(float.Parse(para3.inp1_9b.Value)).ToString("#0.0000"), "", "!碘吸附器效率，高效过滤器吸附效率(ACP1000)"));
                //硼回收系统参数
                InpPanel_CNRADREL_para3 para4 = (InpPanel_CNRADREL_para3)((InpPanel_CNRADREL_1)InpPanelList[3]).InpPanel;
                // Opens the boron recovery group read from the para3 page at index 3.
                paraTextSb.AppendLine("---------硼回收系统参数--------------");
                // Each Q line follows the six-column layout with unit "t/cy" and one decimal.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "QRN = ", Convert.ToDecimal(float.Parse(para4.inp2_1.Value)).ToString("#0.0"), "t/cy", "", "", "!不经化容系统净化的主冷却剂进入硼回收系统的一个循环处理量(ACP1000)"));
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "QCN = ", Convert.ToDecimal(float.Parse(para4.inp2_2.Value)).ToString("#0.0"), "t/cy", "", "", "!经化容系统净化的、满功率+首次启动硼回收系统的一个循环处理量(ACP1000)"));
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "QC8 = ", Convert.ToDecimal(float.Parse(para4.inp2_3.Value)).ToString("#0.0"), "t/cy", "", "", "!经化容系统净化的、8小时热停堆的每循环处理量(ACP1000)"));
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "QC90= ", Convert.ToDecimal(float.Parse(para4.inp2_4.Value)).ToString("#0.0"), "t/cy", "", "", "!经化容系统净化的、90小时热停堆的每循环处理量(ACP1000)"));
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "QCST= ", Convert.ToDecimal(float.Parse(para4.inp2_5.Value)).ToString("#0.0"), "t/cy", "", "", "!经化容系统净化的、冷停堆下每循环的处理量(ACP1000)"));
                // Ten-column layout with two keyword-value-unit triples on one line. The second
                // triple follows 2 blanks, and 15 blanks precede the comment.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "TD8 = ", Convert.ToDecimal(float.Parse(para4.inp2_6a.Value)).ToString("#0.00"), "h", "", "TD90= ", Convert.ToDecimal(float.Parse(para4.inp2_6b.Value)).ToString("#0.00"), "h", "", "", "!8小时热停堆、90小时热停堆时应进入硼回收系统的废液在进入之前在化容系统与主回路之间的循环时间(ACP1000)"));
                //硼回收系统参数
                InpPanel_CNRADREL_para4 para5 = (InpPanel_CNRADREL_para4)((InpPanel_CNRADREL_1)InpPanelList[4]).InpPanel;

                // The para4 page at index 4 supplies TDSF/TDSC on one line, and the DFR factors.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "TDSF= ", Convert.ToDecimal(float.Parse(para5.inp2_7a.Value)).ToString("#0.0"), "h", "", "TDSC= ", Convert.ToDecimal(float.Parse(para5.inp2_7b.Value)).ToString("#0.0"), "h", "", "", "!冷停堆时应进入硼回收系统的废液中裂变产物、腐蚀产物在进入之前在化容系统与主回路之间的循环时间(ACP1000)"));
                // Twelve-column layout with three values on one line. The third value uses four
                // decimals and its unit a single column, so "0.01" is written as "0.0100".
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,6}{9,-8}{10,1}{11,-100}", "DFRI= ", Convert.ToDecimal(float.Parse(para5.inp2_8a.Value)).ToString("#0.0"), "-", "", "DFRC= ", Convert.ToDecimal(float.Parse(para5.inp2_8b.Value)).ToString("#0.0"), "-", "", "DFRO= ", Convert.ToDecimal(float.Parse(para5.inp2_8c.Value)).ToString("#0.0000"), "-", "!化容系统对碘、铯、其他核素的去污因子(来自资料单)(ACP1000)"));
                // DFRF uses the six-column layout with an empty unit.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "DFRF= ", Convert.ToDecimal(float.Parse(para5.inp2_9.Value)).ToString("#0.0"), "", "", "", "!化容系统前置过滤器对腐蚀产物的去污因子(ACP1000)"));
                //硼回收系统参数
                InpPanel_CNRADREL_para5 para6 = (InpPanel_CNRADREL_para5)((InpPanel_CNRADREL_1)InpPanelList[5]).InpPanel;
                // The para5 page at index 5 supplies the DFB factors, TBC/TBD and FBR.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,6}{9,-8}{10,1}{11,-100}", "DFBI= ", Convert.ToDecimal(float.Parse(para6.inp2_10a.Value)).ToString("#0.0"), "-", "", "DFBC= ", Convert.ToDecimal(float.Parse(para6.inp2_10b.Value)).ToString("#0.0"), "-", "", "DFBO= ", Convert.ToDecimal(float.Parse(para6.inp2_10c.Value)).ToString("#0.0"), "-", "!硼回收系统对碘、铯、其他核素的去污因子(ACP1000)"));
                // Two times in hours on one line, each with one decimal.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "TBC = ", Convert.ToDecimal(float.Parse(para6.inp2_11a.Value)).ToString("#0.0"), "h", "", "TBD = ", Convert.ToDecimal(float.Parse(para6.inp2_11b.Value)).ToString("#0.0"), "h", "", "", "!硼回收系统前置贮槽积累时间、硼回收系统的处理及排放时间（暂定时间）(ACP1000)"));
                // Single value with unit "-", one decimal.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "FBR = ", Convert.ToDecimal(float.Parse(para6.inp2_12.Value)).ToString("#0.0"), "-", "", "", "!硼回收系统的排放份额（参考AP1000参数）"));

                // Liquid waste parameters come from the para6 page at index 6.
                InpPanel_CNRADREL_para6 para7 = (InpPanel_CNRADREL_para6)((InpPanel_CNRADREL_1)InpPanelList[6]).InpPanel;

                // Section separator before the liquid waste lines.
                paraTextSb.AppendLine("---------废液处理系统参数-------------");
                // QLTA and FPT share a line, and both are written with one decimal.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "QLTA= ", Convert.ToDecimal(float.Parse(para7.inp3_1a.Value)).ToString("#0.0"), "t/cy", "", "FPT = ", Convert.ToDecimal(float.Parse(para7.inp3_1b.Value)).ToString("#0.0"), "-", "", "", "!一个循环周期内工艺疏水的处理量(CaseA)，以及工艺疏水相当于主冷却剂比活度的分数(ACP1000)"));
                // Single-value line in "t/cy".
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "QLTB= ", Convert.ToDecimal(float.Parse(para7.inp3_2.Value)).ToString("#0.0"), "t/cy", "", "", "!CaseB下工艺疏水的处理量(ACP1000)"));
                // Three decontamination factors on one line, each with one decimal.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,6}{9,-8}{10,1}{11,-100}", "DFTI= ", Convert.ToDecimal(float.Parse(para7.inp3_3a.Value)).ToString("#0.0"), "-", "", "DFTC= ", Convert.ToDecimal(float.Parse(para7.inp3_3b.Value)).ToString("#0.0"), "-", "", "DFTO= ", Convert.ToDecimal(float.Parse(para7.inp3_3c.Value)).ToString("#0.0"), "-", "!除盐装置对工艺疏水中碘、铯、其他核素的去污因子(ACP1000)"));

                // The para7 page at index 7 supplies TTC/TTD, QLCA/FPC, QLCB and the DFC factors.
                InpPanel_CNRADREL_para7 para8 = (InpPanel_CNRADREL_para7)((InpPanel_CNRADREL_1)InpPanelList[7]).InpPanel;

                // Two times in hours on one line.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "TTC = ", Convert.ToDecimal(float.Parse(para8.inp3_4a.Value)).ToString("#0.0"), "h", "", "TTD = ", Convert.ToDecimal(float.Parse(para8.inp3_4b.Value)).ToString("#0.0"), "h", "", "", "!工艺疏水前置贮槽的积累时间，除盐系统的处理及排放时间(ACP1000)"));
                // FPC is written with four decimals, unlike FPT, which uses one.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "QLCA= ", Convert.ToDecimal(float.Parse(para8.inp3_5a.Value)).ToString("#0.0"), "t/cy", "", "FPC = ", Convert.ToDecimal(float.Parse(para8.inp3_5b.Value)).ToString("#0.0000"), "-", "", "", "!一个循环周期内化学疏水的处理量(CaseA)，以及化学疏水相当于主冷却剂比活度的分数(ACP1000)"));
                // Single-value line in "t/cy".
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "QLCB= ", Convert.ToDecimal(float.Parse(para8.inp3_6.Value)).ToString("#0.0"), "t/cy", "", "", "!CaseB下化学疏水的处理量(ACP1000)"));
                // Three decontamination factors on one line, one decimal each.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,6}{9,-8}{10,1}{11,-100}", "DFCI= ", Convert.ToDecimal(float.Parse(para8.inp3_7a.Value)).ToString("#0.0"), "-", "", "DFCC= ", Convert.ToDecimal(float.Parse(para8.inp3_7b.Value)).ToString("#0.0"), "-", "", "DFCO= ", Convert.ToDecimal(float.Parse(para8.inp3_7c.Value)).ToString("#0.0"), "-", "!除盐装置对化学疏水中碘、铯、其他核素的去污因子(ACP1000)"));

                // The para8 page at index 8 supplies the floor drain values.
                InpPanel_CNRADREL_para8 para9 = (InpPanel_CNRADREL_para8)((InpPanel_CNRADREL_1)InpPanelList[8]).InpPanel;

                // Two accumulation and processing times in hours.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "TCC = ", Convert.ToDecimal(float.Parse(para9.inp3_8a.Value)).ToString("#0.0"), "h", "", "TCD = ", Convert.ToDecimal(float.Parse(para9.inp3_8b.Value)).ToString("#0.0"), "h", "", "", "!化学疏水前置贮槽的积累时间，除盐系统的处理及排放时间(ACP1000)"));
                // FPF is written with four decimals.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "QLFA= ", Convert.ToDecimal(float.Parse(para9.inp3_9a.Value)).ToString("#0.0"), "t/cy", "", "FPF = ", Convert.ToDecimal(float.Parse(para9.inp3_9b.Value)).ToString("#0.0000"), "-", "", "", "!一个循环周期内地面疏水的处理量(CaseA)，以及地面疏水相当于主冷却剂比活度的分数(ACP1000)"));
                // QLFB is written with an empty unit column.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "QLFB= ", Convert.ToDecimal(float.Parse(para9.inp3_10.Value)).ToString("#0.0"), "", "", "", "!CaseB下地面疏水的处理量(ACP1000)"));
                // Two times in hours on one line.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "TFC = ", Convert.ToDecimal(float.Parse(para9.inp3_11a.Value)).ToString("#0.0"), "h", "", "TFD = ", Convert.ToDecimal(float.Parse(para9.inp3_11b.Value)).ToString("#0.0"), "h", "", "", "!地面疏水前置贮槽的积累时间，过滤装置的处理及排放时间(ACP1000)"));

                // Secondary circuit values come from the para9 page at index 9.
                InpPanel_CNRADREL_para9 para10 = (InpPanel_CNRADREL_para9)((InpPanel_CNRADREL_1)InpPanelList[9]).InpPanel;

                // Section separator before the secondary circuit lines.
                paraTextSb.AppendLine("--------二回路相关系统液态参数-------------");
                // Both leak rates, a and b, use four decimals.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "a   = ", Convert.ToDecimal(float.Parse(para10.inp4_1a.Value)).ToString("#0.0000"), "t/h", "", "b   = ", Convert.ToDecimal(float.Parse(para10.inp4_1b.Value)).ToString("#0.0000"), "t/h", "", "", "!蒸汽发生器一二次侧泄漏率，a为常年泄漏率，b为最大附加泄漏率(ACP1000)"));
                // Both carryover factors use four decimals.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "NSI = ", Convert.ToDecimal(float.Parse(para10.inp4_2a.Value)).ToString("#0.0000"), "-", "", "NSO = ", Convert.ToDecimal(float.Parse(para10.inp4_2b.Value)).ToString("#0.0000"), "-", "", "", "!碘的蒸汽携带因子，其他核素的蒸汽携带因子(ACP1000)"));
                // The second label carries a leading space to keep the 6-column label width.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "FBD = ", Convert.ToDecimal(float.Parse(para10.inp4_3a.Value)).ToString("#0.0"), "t/h", "", " TD = ", Convert.ToDecimal(float.Parse(para10.inp4_3b.Value)).ToString("#0.0"), "h", "", "", "!蒸汽发生器总排污流量（来自系统手册），蒸汽发生器排空前的滞留时间（取TER衰变5天）(ACP1000)"));
                // Three blowdown decontamination factors on one line.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,6}{9,-8}{10,1}{11,-100}", "DFDI= ", Convert.ToDecimal(float.Parse(para10.inp4_4a.Value)).ToString("#0.0"), "-", "", "DFDC= ", Convert.ToDecimal(float.Parse(para10.inp4_4b.Value)).ToString("#0.0"), "-", "", "DFDO= ", Convert.ToDecimal(float.Parse(para10.inp4_4c.Value)).ToString("#0.0"), "-", "!蒸汽发生器排污系统对排污流中碘、铯、其他核素的去污因子(ACP1000)"));

                // The para10 page at index 10 supplies the condensate and turbine hall values.
                InpPanel_CNRADREL_para10 para11 = (InpPanel_CNRADREL_para10)((InpPanel_CNRADREL_1)InpPanelList[10]).InpPanel;

                // Three decontamination factors on one line.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,6}{9,-8}{10,1}{11,-100}", "DFSI= ", Convert.ToDecimal(float.Parse(para11.inp4_5a.Value)).ToString("#0.0"), "-", "", "DFSC= ", Convert.ToDecimal(float.Parse(para11.inp4_5b.Value)).ToString("#0.0"), "-", "", "DFSO= ", Convert.ToDecimal(float.Parse(para11.inp4_5c.Value)).ToString("#0.0"), "-", "!凝结水精处理系统对凝结水中碘、铯、其他核素的去污因子(ACP1000)"));
                // Two flows in t/h on one line.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "LSL = ", Convert.ToDecimal(float.Parse(para11.inp4_6a.Value)).ToString("#0.0"), "t/h", "", "LSG = ", Convert.ToDecimal(float.Parse(para11.inp4_6b.Value)).ToString("#0.0"), "t/h", "", "", "!汽轮机厂房疏水流量，汽轮机厂房的蒸汽泄漏流量。(ACP1000)"));
                // Both values use four decimals, and both unit columns are empty.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "NC  = ", Convert.ToDecimal(float.Parse(para11.inp4_7a.Value)).ToString("#0.0000"), "", "", "FHSI= ", Convert.ToDecimal(float.Parse(para11.inp4_7b.Value)).ToString("#0.0000"), "", "", "", "!凝结水经净化的份额(ACP1000),凝汽器真空系统对碘的气水分配因子。(ACP1000)"));
                // Single value in hours, one decimal.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,1}{4,36}{5,-100}", "TR  = ", Convert.ToDecimal(float.Parse(para11.inp4_8.Value)).ToString("#0.0"), "h", "", "", "!精处理系统树脂再生周期(源NUREG-0017中8.4天), (ACP1000)"));

                // Waste gas values come from the para11 page at index 11.
                InpPanel_CNRADREL_para11 para12 = (InpPanel_CNRADREL_para11)((InpPanel_CNRADREL_1)InpPanelList[11]).InpPanel;

                // Section separator before the waste gas lines.
                paraTextSb.AppendLine("--------废气处理系统参数---------------");
                // FHG uses four decimals, while DFBD uses one.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "FHG = ", Convert.ToDecimal(float.Parse(para12.inp5_1a.Value)).ToString("#0.0000"), "", "", "DFBD= ", Convert.ToDecimal(float.Parse(para12.inp5_1b.Value)).ToString("#0.0"), "", "", "", "!脱气塔中碘的汽水分配因子，硼回收系统前置除盐器的去污因子(ACP1000)"));
                // Two times in hours on one line.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "TF  = ", Convert.ToDecimal(float.Parse(para12.inp5_2a.Value)).ToString("#0.0"), "h", "", "TH  = ", Convert.ToDecimal(float.Parse(para12.inp5_2b.Value)).ToString("#0.0"), "h", "", "", "!衰变罐的充满时间及衰变时间，分别取30d和60d(ACP1000)"));

                // Reactor building ventilation values come from the para12 page at index 12.
                InpPanel_CNRADREL_para12 para13 = (InpPanel_CNRADREL_para12)((InpPanel_CNRADREL_1)InpPanelList[12]).InpPanel;

                // Section separator before the reactor building lines.
                paraTextSb.AppendLine("--------反应堆厂房通风系统参数---------");
                // Both values on this line use four decimals.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "LRC = ", Convert.ToDecimal(float.Parse(para13.inp6_1a.Value)).ToString("#0.0000"), "t/h", "", "FHC = ", Convert.ToDecimal(float.Parse(para13.inp6_1b.Value)).ToString("#0.0000"), "", "", "", "!主冷却剂泄漏入安全壳的流量,t/h，安全壳厂房主冷却剂中碘的汽水分配因子(ACP1000)"));
                // Volume flow in m3/h and time in hours.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "FBL = ", Convert.ToDecimal(float.Parse(para13.inp6_2a.Value)).ToString("#0.0"), "m3/h", "", "TBL = ", Convert.ToDecimal(float.Parse(para13.inp6_2b.Value)).ToString("#0.0"), "h", "", "", "!小扫气年平均流量,m3/h，小扫气系统年运行时间，h(ACP1000)"));
                // Volume in m3 and leak flow in m3/h.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "VC  = ", Convert.ToDecimal(float.Parse(para13.inp6_3a.Value)).ToString("#0.0"), "m3", "", "LAN = ", Convert.ToDecimal(float.Parse(para13.inp6_3b.Value)).ToString("#0.0"), "m3/h", "", "", "!安全壳自由容积m3,安全壳厂房向环形空间的泄漏流量,m3/h"));
                // Flow in m3/h and time in hours.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "FCL = ", Convert.ToDecimal(float.Parse(para13.inp6_4a.Value)).ToString("#0.0"), "m3/h", "", "TCL = ", Convert.ToDecimal(float.Parse(para13.inp6_4b.Value)).ToString("#0.0"), "h", "", "", "!安全壳空气净化系统的运行流量,m3/h;空气净化系统运行时间(停堆期间),h(ACP1000)"));

                // The last parameter page, para13 at index 13, supplies both the auxiliary
                // building and fuel building lines.
                InpPanel_CNRADREL_para13 para14 = (InpPanel_CNRADREL_para13)((InpPanel_CNRADREL_1)InpPanelList[13]).InpPanel;

                // Section separator before the auxiliary building lines.
                paraTextSb.AppendLine("--------辅助厂房通风系统参数-----------");
                // Both values use four decimals.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "LXH = ", Convert.ToDecimal(float.Parse(para14.inp7_1a.Value)).ToString("#0.0000"), "t/h", "", "FXH = ", Convert.ToDecimal(float.Parse(para14.inp7_1b.Value)).ToString("#0.0000"), "", "", "", "!热泄漏流量；热泄漏碘的气水分配因子。(ACP1000)"));
                // Both values use four decimals.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,-4}{3,2}{4,6}{5,-8}{6,-4}{7,2}{8,15}{9,-100}", "LXC = ", Convert.ToDecimal(float.Parse(para14.inp7_2a.Value)).ToString("#0.0000"), "t/h", "", "FXC = ", Convert.ToDecimal(float.Parse(para14.inp7_2b.Value)).ToString("#0.0000"), "", "", "", "!冷泄漏流量；冷泄漏碘的气水分配因子。(ACP1000)"));

                // This group reads from the same para13 page as the group above.
                paraTextSb.AppendLine("--------燃料厂房通风系统参数-----------");
                // Five-column layout: the 15-character unit "(GBq/a)/(GBq/t)" fills its
                // right-aligned column exactly, and 26 blanks follow.
                paraTextSb.AppendLine(string.Format("{0,6}{1,-8}{2,15}{3,26}{4,-100}", "LFN = ", Convert.ToDecimal(float.Parse(para14.inp8_1.Value)).ToString("#0.0000"), "(GBq/a)/(GBq/t)", "", "!运行期间碘排放与主冷却剂比活度归一值。根据NUREG-0017 REV给出的经验参数(ACP1000)"));
                // Append, not AppendLine, so the generated file ends on this line without a
                // trailing line break.
                paraTextSb.Append(string.Format("{0,6}{1,-8}{2,15}{3,26}{4,-100}", "LFS = ", Convert.ToDecimal(float.Parse(para14.inp8_2.Value)).ToString("#0.0000"), "(GBq/a)/(GBq/t)", "", "!运行期间碘排放与主冷却剂比活度归一值。根据NUREG-0017 REV给出的经验参数(ACP1000)"));

            }
            // 输入文件各行统一以CRLF结尾（读取输入文件的正则按CRLF匹配）
            return paraTextSb.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
        }
        /// <summary>
        /// 获取核素参数信息
        /// </summary>
        /// <param name="flag">标记核素参数中是否存在不合法数据（或把核素类型改成了其他的，与一般参数矛盾）</param>
        /// <returns>被选择核素对应线程文本</returns>
        private string NuclideInfoText(out int flag)
        {
            // Holds the nuclide rows, or stays empty when the table is rejected.
            StringBuilder nuclideString = new StringBuilder();
            // Stays 1 on the imported-file path, because only CreateNuclide can set it.
            flag = 1;//标记参数合法
            // The nuclide panel is the last one in the list.
            InpPanel_CNRADREL_2 para1 = (InpPanel_CNRADREL_2)InpPanelList[InpPanelList.Count - 1];
            // Chooses rows from an imported file or from the panel's DataTable.
            if (para1.IsFileInp_Nuclide)
            {
                //导入“.ini”输入文件
                string inpFileName = para1.tb_nuclide.Text;
                // Rows come from the file named in tb_nuclide.
                nuclideString.Append(CalcDataHandle_CNRADREL.CreateNuclideByFile(inpFileName));
            }
            else
            {
                //点击了数据库按钮
                string calcNuclide = CalcDataHandle_CNRADREL.CreateNuclide(para1.DataTable, out flag);
                // When CreateNuclide reports invalid data, nothing is appended. NUCNUM then
                // becomes 0, and the flag makes SaveInpFile skip the write.
                if (flag == 1)
                {
                    // Only accepted table rows are added.
                    nuclideString.Append(calcNuclide);
                }
            }
            // Returns "" or the nuclide rows.
            return nuclideString.ToString();
        }
    }
}
