/*
 * Builds the panels of one calculation program, reads a chosen input file into its eleven
 * parameter panels, and writes those panels back out as two fixed-width card files, one for each
 * of the first two calculation units. LoadInpPanel fills the panel list in a fixed order.
 * LoadInpFile, CreateInpFile_Gas, CreateInpFile_Liq and both CreateParaText methods then reach the
 * parameter panels by positions 1 to 11 and cast them, so that order is a contract. SaveInpFile
 * sets up both file paths, then each CreateInpFile method turns the panel values into card lines
 * through its CreateParaText method and overwrites its file. The unitConst fields are scratch
 * factors shared by the two text builders, reset from a unit selector just before the cards that
 * use them.
 */
using GALNONIA.common;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.GALE.view.chart;
using GALNONIA.input.GALE.view.dynamicPic;
using GALNONIA.input.GALE.view.inp;
using GALNONIA.input.GALE.view.outp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GALNONIA.input.GALE.fun
{
    /// <summary>
    /// The fields with a leading underscore used below are inherited from CalcPanelManager; the
    /// overrides here fill the panel lists and read the project and program info from them.
    /// </summary>
    public class CalcPanelManager_GALE : CalcPanelManager
    {
        /// <summary>
        /// Multipliers applied to panel values just before they are written to cards. Each is 1
        /// when its unit selector is at index 0 and a fixed factor otherwise. unitConst1 and
        /// unitConst2 are reassigned several times during one text build, so a value only holds for
        /// the cards right after its assignment, and the last values stay set once the build ends.
        /// </summary>
        public double unitConst1;
        public double unitConst2;
        public double unitConst3;
        public double unitConst4;

        /// <summary>
        /// The two flags and InpFileText are copies taken from panel 0 at the end of LoadInpPanel;
        /// LoadInpFile opens the path held in InpFileText, not the text box itself.
        /// </summary>
        public Boolean EnglishUnit { get; set; }
        public Boolean ChineseUnit { get; set; }
        public String InpFileText { get; set; }

        /// <summary>
        /// ShowIndex starts at 0 in the constructor. unit is 0 when the English-unit button was
        /// checked at load and 1 otherwise, which includes the case where neither button is
        /// checked.
        /// </summary>
        public Int32 ShowIndex { get; set; }
        public Int32 unit { get; set; }

        /// <summary>
        /// Passes both info objects to the base constructor and only sets ShowIndex; the panels are
        /// created by the Load methods, not here.
        /// </summary>
        public CalcPanelManager_GALE(main.info.ProjectInfo projectInfo, main.info.CalcProgramInfo calcProgramInfo)
            : base(projectInfo, calcProgramInfo)
        {
            this.ShowIndex = 0;
        }
        #region 加载组件
        /// <summary>
        /// Builds the input panel list. Position 0 is the file and unit panel, and positions 1 to
        /// 11 wrap para1 to para11 in InpPanel_GALE1, which is given the type of the panel to host.
        /// The card builders cast by these positions, so inserting or reordering an entry here
        /// shifts every later cast.
        /// </summary>
        public override void LoadInpPanel()
        {
            _inpPanelList.Add(new InpPanel_GALE0(this));
            _inpPanelList.Add(new InpPanel_GALE1(this, typeof(InpPanel_GALE_para1)));
            _inpPanelList.Add(new InpPanel_GALE1(this, typeof(InpPanel_GALE_para2)));
            _inpPanelList.Add(new InpPanel_GALE1(this, typeof(InpPanel_GALE_para3)));
            _inpPanelList.Add(new InpPanel_GALE1(this, typeof(InpPanel_GALE_para4)));
            _inpPanelList.Add(new InpPanel_GALE1(this, typeof(InpPanel_GALE_para5)));
            _inpPanelList.Add(new InpPanel_GALE1(this, typeof(InpPanel_GALE_para6)));//极管特有的
            _inpPanelList.Add(new InpPanel_GALE1(this, typeof(InpPanel_GALE_para7)));
            _inpPanelList.Add(new InpPanel_GALE1(this, typeof(InpPanel_GALE_para8)));
            _inpPanelList.Add(new InpPanel_GALE1(this, typeof(InpPanel_GALE_para9)));
            _inpPanelList.Add(new InpPanel_GALE1(this, typeof(InpPanel_GALE_para10)));
            _inpPanelList.Add(new InpPanel_GALE1(this, typeof(InpPanel_GALE_para11)));
            // Read straight after panel 0 is constructed, so these reflect whatever that panel's
            // constructor left checked.
            this.EnglishUnit = ((InpPanel_GALE0)_inpPanelList[0]).radioButton_EU.Checked;
            this.ChineseUnit = ((InpPanel_GALE0)_inpPanelList[0]).radioButton_MU.Checked;
            if (this.EnglishUnit)
                this.unit = 0;
            else
                this.unit = 1;
            // LoadInpFile reads InpFileText rather than the text box, so it sees this value unless
            // InpFileText is set again.
            this.InpFileText = ((InpPanel_GALE0)_inpPanelList[0]).textBox_inp1.Text;
        }
        /// <summary>
        /// Adds one output panel to the list; calling it again adds a second one.
        /// </summary>
        public override void LoadInpOutPanel()
        {
            //对输出参数进行修改
            _outPanelList.Add(new OutPanel_GALE(this));
        }
        /// <summary>
        /// LoadChartPanel and LoadPicturePanel each assign a single panel, replacing any panel set
        /// before.
        /// </summary>
        public override void LoadChartPanel()
        {
            //图表操作
            _chartPanel = new ChartPanel_GALE(this);
        }
        public override void LoadPicturePanel()
        {
            _picturePanel = new PicturePanel_GALE(this);
        }
        #endregion
        /// <summary>
        /// Fills parameter panels 1 to 11 from the file at InpFileText. The first unit's file list
        /// is cleared before the path check, so it is empty even when the method throws for a
        /// missing path.
        /// </summary>
        protected override void LoadInpFile()
        {
            //清空文件
            this._calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            if (string.IsNullOrEmpty(this.InpFileText))
            {
                throw new PlatException("请选择需要导入的输入文件。");
            }
            // Every parameter panel's InitParas receives this same whole list of lines.
            List<String> lineTextList = CalcDataHandle.LoadInpFile(this.InpFileText);
            // CreateInpFile_Liq writes two fixed lines ahead of the 43 card lines that
            // CreateParaText_Liq builds, while the gas file has no such header. Removing the first
            // two entries from a list of 45 or more lines puts the cards of such a file at the
            // same positions as in a headerless one. A list of 44 lines or fewer is passed on
            // unchanged.
            if (lineTextList.Count >= 45)//3.18新添加
            {
                //Inp文件
                lineTextList.RemoveAt(0);
                // This second RemoveAt(0) takes what was the second line, because the first
                // removal shifted every entry down by one.
                lineTextList.RemoveAt(0);
            }
            try
            {
                // Starts at 1 to skip panel 0, the file and unit panel. Panels are filled in list
                // order, and a throw from one leaves the panels after it unfilled.
                for (int i = 1; i < this.InpPanelList.Count; i++)
                {
                    ((InpPanel_GALE1)this.InpPanelList[i]).InpPanel.InitParas(lineTextList);
                }
            }
            catch (Exception ex)
            {
                // The panels name the malformed cards in a plain Exception; pass it on as the
                // PlatException that the main window shows.
                throw new PlatException(ex.Message);
            }
        }

        /// <summary>
        /// Writes the panel values to the two input files under Path\DisplayName\InputFile, named
        /// by each unit's first file definition, and records those paths on both units.
        /// File.AppendText runs outside the try blocks, so a missing InputFile folder surfaces as
        /// the IO exception itself and not as PlatException.
        /// </summary>
        public override void SaveInpFile()
        {
            //创建INP文件
            //气态流出物
            String inpFileFullName_gas = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName + "\\" + "InputFile" + "\\" + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            //液态流出物
            String inpFileFullName_liq = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName + "\\" + "InputFile" + "\\" + _calcPramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;

            // AppendText creates a missing file and leaves an existing one as it is, so both files
            // exist, and keep what they held when the user declines below, or when the
            // first-panel check in CreateInpFile_Gas or CreateInpFile_Liq skips writing.
            File.AppendText(inpFileFullName_gas).Close();
            File.AppendText(inpFileFullName_liq).Close();

            // Both lists are cleared and given one entry each before the Create methods run,
            // because those methods assign to index 0 and would throw ArgumentOutOfRangeException
            // on an empty list.
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();//清空原先的输入文件
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(inpFileFullName_gas);
            _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Add(inpFileFullName_liq);
            // Importing from a file asks for confirmation first. Answering No returns before any
            // cards are written and without the success message.
            if (this.IsFileInp)
            {
                //通过文件导入
                if (PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                try
                {
                    //直接创建输入文件
                    this.CreateInpFile_Gas();
                    // Gas is written before liquid. If building the gas text throws,
                    // CreateInpFile_Liq is never called, and the catch reports that first error.
                    this.CreateInpFile_Liq();//gas和liq的输入文件创建
                }
                catch (Exception ex)
                {
                    // Only the message text is passed on; the original exception type and stack do
                    // not travel with the PlatException.
                    throw new PlatException(ex.Message);
                }
            }
            else
            {
                // The manual-entry path runs the same two writes as the import path, just without
                // asking first.
                try
                {
                    //直接创建输入文件
                    this.CreateInpFile_Gas();//气态流出物
                    this.CreateInpFile_Liq();//液态流出物就一个输入文件
                }
                catch (Exception ex)
                {

                    throw new PlatException(ex.Message);
                }
            }
            // Reached after both writes, including when the first-panel check made one or both of
            // them skip writing, so success is shown even if neither file changed.
            PlatOptLog.ShowSuccess("保存成功。");
        }
        //检查
        public override void CheckCalcPramInfo()
        {

        }
        #region output.inp文件 创建
        /// <summary>
        /// Rebuilds the first unit's file from the panels. The card text is built completely before
        /// the FileStream opens, so a parse error in any field throws before FileMode.Create
        /// truncates the file, and the old content survives.
        /// </summary>
        private void CreateInpFile_Gas()
        {

            //气态流出物
            String inpFileFullName = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName + "\\" + "InputFile" + "\\" + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            // Stores the same path that SaveInpFile already placed in slot 0.
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames[0] = inpFileFullName;
            InpPanel_GALE_para1 inpPanel_11 = (InpPanel_GALE_para1)((InpPanel_GALE1)this._inpPanelList[1]).InpPanel;
            // The file is written only when at least one of four first-panel fields (the reactor
            // name or the values for cards 2, 3 and 4) is non-empty; otherwise the file keeps its
            // previous content. CreateParaText_Gas repeats this test and returns an empty string
            // when it fails.
            if (inpPanel_11.inp1a1.Text != "" || inpPanel_11.inp4.Value != "" || inpPanel_11.inp2.Value != "" || inpPanel_11.inp3.Value != "")
            {
                String text = this.CreateParaText_Gas();
                // FileMode.Create makes a new file or truncates an existing one, so the text
                // replaces the whole file. The inner using disposes the StreamWriter first, which
                // flushes it before the stream closes.
                using (FileStream fs = new FileStream(inpFileFullName, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    using (StreamWriter st = new StreamWriter(fs))
                    {
                        st.Write(text);
                    }
                }
            }
        }
        /// <summary>
        /// Works like CreateInpFile_Gas but for the second unit, with two fixed lines written ahead
        /// of the cards; LoadInpFile drops those two lines again when it reads back a file of 45 or
        /// more lines.
        /// </summary>
        private void CreateInpFile_Liq()
        {
            //对液态流出物创建输入文件
            String inpFileFullName = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName + "\\" + "InputFile" + "\\" + _calcPramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;
            _calcPramInfo.CalcUnitInfos[1].InpFileFullNames[0] = inpFileFullName;
            InpPanel_GALE_para1 inpPanel_11 = (InpPanel_GALE_para1)((InpPanel_GALE1)this._inpPanelList[1]).InpPanel;
            if (inpPanel_11.inp1a1.Text != "" || inpPanel_11.inp4.Value != "" || inpPanel_11.inp2.Value != "" || inpPanel_11.inp3.Value != "")
            {
                String text = this.CreateParaText_Liq();
                using (FileStream fs = new FileStream(inpFileFullName, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    using (StreamWriter st = new StreamWriter(fs))
                    {
                        // These two lines are written verbatim and take no values from the panels.
                        st.WriteLine("     NUCLEAR DATA FOR REFERENCE LWR                                      2");
                        st.WriteLine("   0.63200   0.33300   2.00000  0.10E-24 22472 1 0 0");
                        // Write rather than WriteLine, because the card text already ends with the
                        // line break appended after card 43.
                        st.Write(text);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the 43 card lines for the first unit from panels 1 to 11, one AppendLine per
        /// card, in card order. Numbers are parsed with float.Parse in the current culture,
        /// multiplied by a unit factor where the card has one, converted to decimal and formatted
        /// with a fixed number of decimals. An empty or non-numeric field throws FormatException,
        /// which SaveInpFile wraps in PlatException, and the partly built text is discarded.
        /// </summary>
        private String CreateParaText_Gas()
        {
            StringBuilder str = new StringBuilder();
            InpPanel_GALE_para1 inpPanel_11 = (InpPanel_GALE_para1)((InpPanel_GALE1)this._inpPanelList[1]).InpPanel;
            if (inpPanel_11.inp1a1.Text != "" || inpPanel_11.inp4.Value != "" || inpPanel_11.inp2.Value != "" || inpPanel_11.inp3.Value != "")
            {
                // Each selector gives factor 1 at index 0 and the fixed factor at any other index,
                // including -1 when nothing is selected. Example for card 3: 100 entered with u3
                // at index 1 gives 100 × 2.204585537918871 = 220.4585..., written as 220.46.
                if (inpPanel_11.u3.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 2.204585537918871;
                if (inpPanel_11.u4.SelectedIndex == 0)
                    this.unitConst2 = 1;
                else
                    this.unitConst2 = 4.4033465433729635;
                if (inpPanel_11.u5.SelectedIndex == 0)
                    this.unitConst3 = 1;
                else
                    this.unitConst3 = 4.4033465433729635;
                // Card 1 layout: the label is left-aligned in 16 columns, the 17-character "NAME
                // OF REACTOR  " is right-aligned in 17 so it gets no padding, the name is
                // left-aligned in 37, and "TYPE = PWR" is right-aligned in 10. A name longer than
                // 37 characters is not cut and pushes the type text to the right.
                str.AppendLine(string.Format("{0,-16}{1,17}{2,-37}{3,10}", "CARD  1 NAME", (object)"NAME OF REACTOR  ", inpPanel_11.inp1a1.Text, "TYPE = PWR"));//卡片数据准备好了


                // Cards 2 to 11 mostly use 16 + 56 + 8 columns, 80 in all. For example, power 3411
                // becomes "3411.00", seven characters, right-aligned with one leading space.
                // Convert.ToDecimal on a float keeps at most seven significant digits, so an
                // unscaled 12345678 is written as 12345680.00.
                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  2 POWTH", (object)"THERMAL POWER LEVEL (MEGAWATTS)", Convert.ToDecimal(float.Parse(inpPanel_11.inp2.Value)).ToString("#0.00")));


                // unitConst1 still holds the u3 factor at this point; it is reassigned for panel
                // 2, so card 3 has to stay before that assignment.
                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  3 PCVOL", (object)"MASS OF PRIMARY COOLANT (THOUSAND LBS)", Convert.ToDecimal(float.Parse(inpPanel_11.inp3.Value) * this.unitConst1).ToString("#0.00")));

                // Cards 4 and 5 take separate factors from u4 and u5, both 4.4033465433729635 at a
                // non-zero index; for example 10 becomes 44.03.
                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  4 LETDWN", (object)"PRIMARY SYSTEM LETDOWN RATE (GPM)", Convert.ToDecimal(float.Parse(inpPanel_11.inp4.Value) * this.unitConst2).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  5 CBFLR", (object)"LETDOWN CATION DEMINERALIZER FLOW (BHM)", Convert.ToDecimal(float.Parse(inpPanel_11.inp5.Value) * this.unitConst3).ToString("#0.00")));
                // Card 6 takes no factor, and the count is written with two decimals, so 3 becomes
                // 3.00.
                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  6 NOGEN", (object)"NUMBER OF STEAM GENERATORS", Convert.ToDecimal(float.Parse(inpPanel_11.inp6.Value)).ToString("#0.00")));


                // Panel 2 sets unitConst4 for card 7 and reuses unitConst1 and unitConst2 for
                // cards 8 and 9, overwriting the panel 1 factors once cards 3 to 5 are done.
                InpPanel_GALE_para2 inpPanel_12 = (InpPanel_GALE_para2)((InpPanel_GALE1)this._inpPanelList[2]).InpPanel;
                if (inpPanel_12.u7.SelectedIndex == 0)
                    this.unitConst4 = 1;
                else
                    this.unitConst4 = 0.002204585537918871;
                if (inpPanel_12.u8.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 2.204585537918871;
                if (inpPanel_12.u9a1.SelectedIndex == 0)
                    this.unitConst2 = 1;
                else
                    this.unitConst2 = 2.204585537918871;
                // Example: 6000 with u7 at a non-zero index gives 6000 × 0.002204585537918871 =
                // 13.2275..., written as 13.23.
                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  7 TOSTFL", (object)"TOTAL STEAM FLOW (MILLION LBS/HR)", Convert.ToDecimal(float.Parse(inpPanel_12.inp7.Value) * this.unitConst4).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  8 WLI", (object)"MASS OF LIQUID IN EACH STEAM GENERATOR (THOUSAND LBS)", Convert.ToDecimal(float.Parse(inpPanel_12.inp8.Value) * this.unitConst1).ToString("#0.00")));

                // Card 9 packs two values. The flow is right-aligned in 8 columns after the
                // 20-character label. The treatment option follows the 35-character label and is
                // parsed with Convert.ToInt32, which throws FormatException on text such as "1.0"
                // or an empty field.
                str.AppendLine(string.Format("{0,-16}{1,-20}{2,8}{3,35}{4,1}", "CARD  9 BLWDWN", (object)"BLOWDOWN-THOUS LB/HR", Convert.ToDecimal(float.Parse(inpPanel_12.inp9a1.Value) * this.unitConst2).ToString("#0.00"), "BLOWDOWN TREATMENT-INPUT 0,1, OR 2 ", Convert.ToInt32(inpPanel_12.inp9a2.Value)));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 10 REGENT", (object)"CONDENSATE DEMINERALIZER REGENERATION TIME (DAYS)", Convert.ToDecimal(float.Parse(inpPanel_12.inp10.Value)).ToString("#0.00")));

                // The flow fraction keeps two decimals, so 0.667 is written as 0.67.
                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 11 FFCDM", (object)"CONDENSATE DEMINERALIZER FLOW FRACTION", Convert.ToDecimal(float.Parse(inpPanel_12.inp11.Value)).ToString("#0.00")));

                // Cards 12, 15, 18, 21 and 27 take unitConst1 from their panel's selector,
                // 6341.154090044388 at a non-zero index. Cards 12 to 21 round to one decimal, so 1
                // becomes 6341.2, while card 27 keeps two decimals.
                InpPanel_GALE_para3 inpPanel_13 = (InpPanel_GALE_para3)((InpPanel_GALE1)this._inpPanelList[3]).InpPanel;
                if (inpPanel_13.u12.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 6341.154090044388;
                // " GPD" is right-aligned in 4 columns, which it fills exactly.
                str.AppendLine(string.Format("{0,-16}{1,-25}{2,8}{3,4}", "CARD 12", (object)"SHIM BLEED RATE", Convert.ToDecimal(float.Parse(inpPanel_13.inp12.Value) * this.unitConst1).ToString("#0.0"), " GPD"));


                // The DFI/DFCS/DFO cards 13, 16, 19, 22, 25 and 28 share one layout: each tag is
                // followed by its value right-aligned in 8 columns with one decimal, so 1000 gives
                // "  1000.0".
                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 13", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_13.inp13a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_13.inp13a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_13.inp13a3.Value)).ToString("#0.0")));

                // Cards 14, 17, 20, 23, 26 and 29 give each of their three values 6 columns with
                // two decimals. 30 becomes " 30.00", while 1000 becomes "1000.00", seven
                // characters, which pushes the rest of the line one column right.
                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 14", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_13.inp14a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_13.inp14a2.Value)).ToString("#0.00"), " DAYS FRACT DISCH ", Convert.ToDecimal(float.Parse(inpPanel_13.inp14a3.Value)).ToString("#0.00")));

                InpPanel_GALE_para4 inpPanel_14 = (InpPanel_GALE_para4)((InpPanel_GALE1)this._inpPanelList[4]).InpPanel;
                if (inpPanel_14.u15a1.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 6341.154090044388;

                // Cards 15, 18 and 21 add a second value after " GPD AT", left-aligned in 6
                // columns with four decimals, so 0.1 becomes "0.1000" and fills them exactly;
                // "PCA" is right-aligned in 4 and gets one leading space.
                str.AppendLine(string.Format("{0,-16}{1,-25}{2,8}{3,7}{4,-6}{5,4}", "CARD 15", (object)"EQUIPMENT DRAINS INPUT   ", Convert.ToDecimal(float.Parse(inpPanel_14.inp15a1.Value) * this.unitConst1).ToString("#0.0"), " GPD AT", Convert.ToDecimal(float.Parse(inpPanel_14.inp15a2.Value)).ToString("#0.0000"), "PCA"));

                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 16", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_14.inp16a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_14.inp16a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_14.inp16a3.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 17", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_14.inp17a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_14.inp17a2.Value)).ToString("#0.00"), " DAYS FRACT DISCH ", Convert.ToDecimal(float.Parse(inpPanel_14.inp17a3.Value)).ToString("#0.00")));

                InpPanel_GALE_para5 inpPanel_15 = (InpPanel_GALE_para5)((InpPanel_GALE1)this._inpPanelList[5]).InpPanel;
                if (inpPanel_15.u18a1.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 6341.154090044388;
                str.AppendLine(string.Format("{0,-16}{1,-25}{2,8}{3,7}{4,-6}{5,4}", "CARD 18", (object)"CLEAN WASTE INPUT        ", Convert.ToDecimal(float.Parse(inpPanel_15.inp18a1.Value) * this.unitConst1).ToString("#0.0"), " GPD AT", Convert.ToDecimal(float.Parse(inpPanel_15.inp18a2.Value)).ToString("#0.0000"), "PCA"));

                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 19", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_15.inp19a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_15.inp19a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_15.inp19a3.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 20", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_15.inp20a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_15.inp20a2.Value)).ToString("#0.00"), " DAYS FRACT DISCH ", Convert.ToDecimal(float.Parse(inpPanel_15.inp20a3.Value)).ToString("#0.00")));


                InpPanel_GALE_para6 inpPanel_16 = (InpPanel_GALE_para6)((InpPanel_GALE1)this._inpPanelList[6]).InpPanel;
                if (inpPanel_16.u21.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 6341.154090044388;
                str.AppendLine(string.Format("{0,-16}{1,-25}{2,8}{3,7}{4,-6}{5,4}", "CARD 21", (object)"DIRTY WASTES             ", Convert.ToDecimal(float.Parse(inpPanel_16.inp21a1.Value) * this.unitConst1).ToString("#0.0"), " GPD AT", Convert.ToDecimal(float.Parse(inpPanel_16.inp21a2.Value)).ToString("#0.0000"), "PCA"));

                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 22", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_16.inp22a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_16.inp22a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_16.inp22a3.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 23", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_16.inp23a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_16.inp23a2.Value)).ToString("#0.00"), " DAYS FRACT DISCH ", Convert.ToDecimal(float.Parse(inpPanel_16.inp23a3.Value)).ToString("#0.00")));

                // Panel 7 has no unit selector, so card 24 and its two companion cards are written
                // as entered; unitConst1 keeps the panel 6 factor, but no card here reads it.
                InpPanel_GALE_para7 inpPanel_17 = (InpPanel_GALE_para7)((InpPanel_GALE1)this._inpPanelList[7]).InpPanel;

                str.AppendLine(string.Format("{0,-16}{1,-55}{2,8}", "CARD 24", (object)"BLOWDOWN   FRACTION PROCESSED                           ", Convert.ToDecimal(float.Parse(inpPanel_17.inp24.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 25", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_17.inp25a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_17.inp25a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_17.inp25a3.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 26", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_17.inp26a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_17.inp26a2.Value)).ToString("#0.00"), " DAYS FRACT DISCH ", Convert.ToDecimal(float.Parse(inpPanel_17.inp26a3.Value)).ToString("#0.00")));

                InpPanel_GALE_para8 inpPanel_18 = (InpPanel_GALE_para8)((InpPanel_GALE1)this._inpPanelList[8]).InpPanel;
                if (inpPanel_18.u27.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 6341.154090044388;

                str.AppendLine(string.Format("{0,-16}{1,-55}{2,8}", "CARD 27", (object)"REGENERANT FLOW RATE (GPD)                              ", Convert.ToDecimal(float.Parse(inpPanel_18.inp27.Value) * this.unitConst1).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 28", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_18.inp28a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_18.inp28a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_18.inp28a3.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 29", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_18.inp29a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_18.inp29a2.Value)).ToString("#0.00"), " DAYS FROACT DISCH", Convert.ToDecimal(float.Parse(inpPanel_18.inp29a3.Value)).ToString("#0.00")));


                InpPanel_GALE_para9 inpPanel_19 = (InpPanel_GALE_para9)((InpPanel_GALE1)this._inpPanelList[9]).InpPanel;
                // Card 30 right-aligns its label in 63 columns, then writes the option as a whole
                // number through Convert.ToInt32, so the same FormatException rule as card 9
                // applies.
                str.AppendLine(string.Format("{0,-16}{1,63}{2,1}", "CARD 30", (object)"IS THERE CONTINUOUS STRIPPING OF FULL LETDOWN FLOW! 0,1,OR 2   ", Convert.ToInt32(inpPanel_19.inp30.Value)));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 31 TAU1", (object)"HOLDUP TIME FOR XENON (DAYS)", Convert.ToDecimal(float.Parse(inpPanel_19.inp31.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 32 TAU2", (object)"HOLDUP TIME FOR KRYPTON (DAYS)", Convert.ToDecimal(float.Parse(inpPanel_19.inp32.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 33 TAU3", (object)"FILL TIME OF DECAY TANKS FOR THE GAS STRIPPER (DAYS)", Convert.ToDecimal(float.Parse(inpPanel_19.inp33.Value)).ToString("#0.00")));

                // The value is left-aligned in 3 columns. "#0.0" yields at least three characters,
                // so no padding is ever added, and longer values extend the line.
                str.AppendLine(string.Format("{0,-16}{1,-22}{2,-3}", "CARD 34", (object)"GAS WASTE SYSTEM HEPA!", Convert.ToDecimal(float.Parse(inpPanel_19.inp34.Value)).ToString("#0.0")));


                // Cards 35 to 40 start with a 30-character label ending in CHARCOAL!, then the
                // charcoal value left-aligned in 4 columns, "HEPA!", and the HEPA value
                // left-aligned in 4. A value of 100 or more, such as "100.0", takes five
                // characters and shifts what follows.
                str.AppendLine(string.Format("{0,-16}{1,-30}{2,-4}{3,5}{4,-4}", "CARD 35", "FUEL HANDLG BLDG     CHARCOAL!", Convert.ToDecimal(float.Parse(inpPanel_19.inp35a1.Value)).ToString("#0.0"), "HEPA!", Convert.ToDecimal(float.Parse(inpPanel_19.inp35a2.Value)).ToString("#0.0")));


                str.AppendLine(string.Format("{0,-16}{1,-30}{2,-4}{3,5}{4,-4}", "CARD 36", "AUXILIARY BLDG       CHARCOAL!", Convert.ToDecimal(float.Parse(inpPanel_19.inp36a1.Value)).ToString("#0.0"), "HEPA!", Convert.ToDecimal(float.Parse(inpPanel_19.inp36a2.Value)).ToString("#0.0")));

                // Panel 10 sets unitConst1 for card 37 (0.00003532 at a non-zero index) and
                // unitConst2 for the rate on card 38 (0.0005886). For example, a volume of 2000000
                // gives 70.64 and a rate of 50000 gives 29.43.
                InpPanel_GALE_para10 inpPanel_101 = (InpPanel_GALE_para10)((InpPanel_GALE1)this._inpPanelList[10]).InpPanel;
                if (inpPanel_101.u37.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 0.00003532;
                if (inpPanel_101.u38a3.SelectedIndex == 0)
                    this.unitConst2 = 1;
                else
                    this.unitConst2 = 0.0005886;
                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 37 CONVOL", (object)"CONTATNMENT VOLUNE (MILLION HT3)", Convert.ToDecimal(float.Parse(inpPanel_101.inp37.Value) * this.unitConst1).ToString("#0.00")));

                // Cards 38 to 40 extend the charcoal and HEPA layout with a trailing label and a
                // value right-aligned in 7 columns with two decimals; card 39's count takes no
                // factor.
                str.AppendLine(string.Format("{0,-16}{1,-30}{2,-4}{3,5}{4,-4}{5,13}{6,7}", "CARD 38", "CNTMT ATM. CLEANUP   CHARCOAL!", Convert.ToDecimal(float.Parse(inpPanel_101.inp38a1.Value)).ToString("#0.0"), "HEPA!", Convert.ToDecimal(float.Parse(inpPanel_101.inp38a2.Value)).ToString("#0.0"), "RATE(1000CFM) ", Convert.ToDecimal(float.Parse(inpPanel_101.inp38a3.Value) * this.unitConst2).ToString("#0.00")));


                str.AppendLine(string.Format("{0,-16}{1,-30}{2,-4}{3,5}{4,-4}{5,13}{6,7}", "CARD 39", "CNTMT-HIGH VOL PURGE CHARCOAL!", Convert.ToDecimal(float.Parse(inpPanel_101.inp39a1.Value)).ToString("#0.0"), "HEPA!", Convert.ToDecimal(float.Parse(inpPanel_101.inp39a2.Value)).ToString("#0.0"), "NUMBER/YEAR   ", Convert.ToDecimal(float.Parse(inpPanel_101.inp39a3.Value)).ToString("#0.00")));

                // Panel 11 reuses unitConst1 for the card 40 rate, 0.5885815185403178 at a
                // non-zero index, so 1000 becomes 588.58.
                InpPanel_GALE_para11 inpPanel_111 = (InpPanel_GALE_para11)((InpPanel_GALE1)this._inpPanelList[11]).InpPanel;
                if (inpPanel_111.u40a3.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 0.5885815185403178;

                str.AppendLine(string.Format("{0,-16}{1,-30}{2,-4}{3,5}{4,-4}{5,13}{6,7}", "CARD 40", "CNTMT LOW VOL PURGE  CHARCOAL!", Convert.ToDecimal(float.Parse(inpPanel_111.inp40a1.Value)).ToString("#0.0"), "HEPA!", Convert.ToDecimal(float.Parse(inpPanel_111.inp40a2.Value)).ToString("#0.0"), "RATE (CFM)    ", Convert.ToDecimal(float.Parse(inpPanel_111.inp40a3.Value) * this.unitConst1).ToString("#0.00")));

                // Cards 41 to 43 take no factor and right-align a two-decimal value in 7 columns,
                // so 0.5 becomes "0.50" with three leading spaces.
                str.AppendLine(string.Format("{0,-16}{1,-57}{2,7}", "CARD 41 FVN", (object)"FRACTION IODINE RELEASED FROM BLOWDOWN TANK VENT ", Convert.ToDecimal(float.Parse(inpPanel_111.inp41.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-57}{2,7}", "CARD 42 FEJ", (object)"PERCENT OF IODINE REMOVED FROM AIR EJECTOR RELEASE ", Convert.ToDecimal(float.Parse(inpPanel_111.inp42.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,7}", "CARD 43 PFLAUN", (object)"DETERGENT WASTE PF                                       ", Convert.ToDecimal(float.Parse(inpPanel_111.inp43.Value)).ToString("#0.00")));
            }
            // Returns an empty string when the first-panel test fails. The Create methods test the
            // same fields before calling, so that branch is not taken from them.
            return str.ToString();
        }
        /// <summary>
        /// Builds the card text for the second unit. Its cards, labels, factors and formats match
        /// CreateParaText_Gas, except card 37, which is parsed with Double.Parse and formatted from
        /// the double directly instead of going through float and decimal. A card layout changed in
        /// one builder has to be changed in the other for the two files to stay alike.
        /// </summary>
        private String CreateParaText_Liq()
        {
            StringBuilder str = new StringBuilder();
            InpPanel_GALE_para1 inpPanel_11 = (InpPanel_GALE_para1)((InpPanel_GALE1)this._inpPanelList[1]).InpPanel;
            // Same first-panel test as in CreateInpFile_Liq; an empty string comes back when it
            // fails.
            if (inpPanel_11.inp1a1.Text != "" || inpPanel_11.inp4.Value != "" || inpPanel_11.inp2.Value != "" || inpPanel_11.inp3.Value != "")
            {
                if (inpPanel_11.u3.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 2.204585537918871;
                if (inpPanel_11.u4.SelectedIndex == 0)
                    this.unitConst2 = 1;
                else
                    this.unitConst2 = 4.4033465433729635;
                if (inpPanel_11.u5.SelectedIndex == 0)
                    this.unitConst3 = 1;
                else
                    this.unitConst3 = 4.4033465433729635;
                // Cards 1 to 36 are built the same way as in the gas builder, with the same factor
                // assignments in the same order.
                str.AppendLine(string.Format("{0,-16}{1,17}{2,-37}{3,10}", "CARD  1 NAME", (object)"NAME OF REACTOR  ", inpPanel_11.inp1a1.Text, "TYPE = PWR"));//卡片数据准备好了 

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  2 POWTH", (object)"THERMAL POWER LEVEL (MEGAWATTS)", Convert.ToDecimal(float.Parse(inpPanel_11.inp2.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  3 PCVOL", (object)"MASS OF PRIMARY COOLANT (THOUSAND LBS)", Convert.ToDecimal(float.Parse(inpPanel_11.inp3.Value) * this.unitConst1).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  4 LETDWN", (object)"PRIMARY SYSTEM LETDOWN RATE (GPM)", Convert.ToDecimal(float.Parse(inpPanel_11.inp4.Value) * this.unitConst2).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  5 CBFLR", (object)"LETDOWN CATION DEMINERALIZER FLOW (BHM)", Convert.ToDecimal(float.Parse(inpPanel_11.inp5.Value) * this.unitConst3).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  6 NOGEN", (object)"NUMBER OF STEAM GENERATORS", Convert.ToDecimal(float.Parse(inpPanel_11.inp6.Value)).ToString("#0.00")));

                InpPanel_GALE_para2 inpPanel_12 = (InpPanel_GALE_para2)((InpPanel_GALE1)this._inpPanelList[2]).InpPanel;
                if (inpPanel_12.u7.SelectedIndex == 0)
                    this.unitConst4 = 1;
                else
                    this.unitConst4 = 0.002204585537918871;

                if (inpPanel_12.u8.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 2.204585537918871;
                if (inpPanel_12.u9a1.SelectedIndex == 0)
                    this.unitConst2 = 1;
                else
                    this.unitConst2 = 2.204585537918871;

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  7 TOSTFL", (object)"TOTAL STEAM FLOW (MILLION LBS/HR)", Convert.ToDecimal(float.Parse(inpPanel_12.inp7.Value) * this.unitConst4).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD  8 WLI", (object)"MASS OF LIQUID IN EACH STEAM GENERATOR (THOUSAND LBS)", Convert.ToDecimal(float.Parse(inpPanel_12.inp8.Value) * this.unitConst1).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-20}{2,8}{3,35}{4,1}", "CARD  9 BLWDWN", (object)"BLOWDOWN-THOUS LB/HR", Convert.ToDecimal(float.Parse(inpPanel_12.inp9a1.Value) * this.unitConst2).ToString("#0.00"), "BLOWDOWN TREATMENT-INPUT 0,1, OR 2 ", Convert.ToInt32(inpPanel_12.inp9a2.Value)));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 10 REGENT", (object)"CONDENSATE DEMINERALIZER REGENERATION TIME (DAYS)", Convert.ToDecimal(float.Parse(inpPanel_12.inp10.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 11 FFCDM", (object)"CONDENSATE DEMINERALIZER FLOW FRACTION", Convert.ToDecimal(float.Parse(inpPanel_12.inp11.Value)).ToString("#0.00")));

                InpPanel_GALE_para3 inpPanel_13 = (InpPanel_GALE_para3)((InpPanel_GALE1)this._inpPanelList[3]).InpPanel;
                if (inpPanel_13.u12.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 6341.154090044388;
                str.AppendLine(string.Format("{0,-16}{1,-25}{2,8}{3,4}", "CARD 12", (object)"SHIM BLEED RATE", Convert.ToDecimal(float.Parse(inpPanel_13.inp12.Value) * this.unitConst1).ToString("#0.0"), " GPD"));

                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 13", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_13.inp13a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_13.inp13a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_13.inp13a3.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 14", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_13.inp14a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_13.inp14a2.Value)).ToString("#0.00"), " DAYS FRACT DISCH ", Convert.ToDecimal(float.Parse(inpPanel_13.inp14a3.Value)).ToString("#0.00")));


                InpPanel_GALE_para4 inpPanel_14 = (InpPanel_GALE_para4)((InpPanel_GALE1)this._inpPanelList[4]).InpPanel;
                if (inpPanel_14.u15a1.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 6341.154090044388;
                str.AppendLine(string.Format("{0,-16}{1,-25}{2,8}{3,7}{4,-6}{5,4}", "CARD 15", (object)"EQUIPMENT DRAINS INPUT   ", Convert.ToDecimal(float.Parse(inpPanel_14.inp15a1.Value) * this.unitConst1).ToString("#0.0"), " GPD AT", Convert.ToDecimal(float.Parse(inpPanel_14.inp15a2.Value)).ToString("#0.0000"), "PCA"));

                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 16", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_14.inp16a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_14.inp16a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_14.inp16a3.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 17", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_14.inp17a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_14.inp17a2.Value)).ToString("#0.00"), " DAYS FRACT DISCH ", Convert.ToDecimal(float.Parse(inpPanel_14.inp17a3.Value)).ToString("#0.00")));

                InpPanel_GALE_para5 inpPanel_15 = (InpPanel_GALE_para5)((InpPanel_GALE1)this._inpPanelList[5]).InpPanel;
                if (inpPanel_15.u18a1.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 6341.154090044388;
                str.AppendLine(string.Format("{0,-16}{1,-25}{2,8}{3,7}{4,-6}{5,4}", "CARD 18", (object)"CLEAN WASTE INPUT        ", Convert.ToDecimal(float.Parse(inpPanel_15.inp18a1.Value) * this.unitConst1).ToString("#0.0"), " GPD AT", Convert.ToDecimal(float.Parse(inpPanel_15.inp18a2.Value)).ToString("#0.0000"), "PCA"));

                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 19", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_15.inp19a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_15.inp19a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_15.inp19a3.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 20", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_15.inp20a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_15.inp20a2.Value)).ToString("#0.00"), " DAYS FRACT DISCH ", Convert.ToDecimal(float.Parse(inpPanel_15.inp20a3.Value)).ToString("#0.00")));

                InpPanel_GALE_para6 inpPanel_16 = (InpPanel_GALE_para6)((InpPanel_GALE1)this._inpPanelList[6]).InpPanel;
                if (inpPanel_16.u21.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 6341.154090044388;
                str.AppendLine(string.Format("{0,-16}{1,-25}{2,8}{3,7}{4,-6}{5,4}", "CARD 21", (object)"DIRTY WASTES             ", Convert.ToDecimal(float.Parse(inpPanel_16.inp21a1.Value) * this.unitConst1).ToString("#0.0"), " GPD AT", Convert.ToDecimal(float.Parse(inpPanel_16.inp21a2.Value)).ToString("#0.0000"), "PCA"));

                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 22", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_16.inp22a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_16.inp22a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_16.inp22a3.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 23", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_16.inp23a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_16.inp23a2.Value)).ToString("#0.00"), " DAYS FRACT DISCH ", Convert.ToDecimal(float.Parse(inpPanel_16.inp23a3.Value)).ToString("#0.00")));

                InpPanel_GALE_para7 inpPanel_17 = (InpPanel_GALE_para7)((InpPanel_GALE1)this._inpPanelList[7]).InpPanel;

                str.AppendLine(string.Format("{0,-16}{1,-55}{2,8}", "CARD 24", (object)"BLOWDOWN   FRACTION PROCESSED                           ", Convert.ToDecimal(float.Parse(inpPanel_17.inp24.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 25", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_17.inp25a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_17.inp25a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_17.inp25a3.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 26", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_17.inp26a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_17.inp26a2.Value)).ToString("#0.00"), " DAYS FRACT DISCH ", Convert.ToDecimal(float.Parse(inpPanel_17.inp26a3.Value)).ToString("#0.00")));

                InpPanel_GALE_para8 inpPanel_18 = (InpPanel_GALE_para8)((InpPanel_GALE1)this._inpPanelList[8]).InpPanel;
                if (inpPanel_18.u27.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 6341.154090044388;
                str.AppendLine(string.Format("{0,-16}{1,-55}{2,8}", "CARD 27", (object)"REGENERANT FLOW RATE (GPD)                              ", Convert.ToDecimal(float.Parse(inpPanel_18.inp27.Value) * this.unitConst1).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,4}{2,8}{3,5}{4,8}{5,5}{6,8}", "CARD 28", "DFI=", Convert.ToDecimal(float.Parse(inpPanel_18.inp28a1.Value)).ToString("#0.0"), "DFCS=", Convert.ToDecimal(float.Parse(inpPanel_18.inp28a2.Value)).ToString("#0.0"), "DFO =", Convert.ToDecimal(float.Parse(inpPanel_18.inp28a3.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,11}{2,6}{3,13}{4,6}{5,18}{6,6}", "CARD 29", "COLLECTION ", Convert.ToDecimal(float.Parse(inpPanel_18.inp29a1.Value)).ToString("#0.00"), " DAYS PROCESS ", Convert.ToDecimal(float.Parse(inpPanel_18.inp29a2.Value)).ToString("#0.00"), " DAYS FROACT DISCH", Convert.ToDecimal(float.Parse(inpPanel_18.inp29a3.Value)).ToString("#0.00")));


                InpPanel_GALE_para9 inpPanel_19 = (InpPanel_GALE_para9)((InpPanel_GALE1)this._inpPanelList[9]).InpPanel;
                str.AppendLine(string.Format("{0,-16}{1,63}{2,1}", "CARD 30", (object)"IS THERE CONTINUOUS STRIPPING OF FULL LETDOWN FLOW! 0,1,OR 2   ", Convert.ToInt32(inpPanel_19.inp30.Value)));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 31 TAU1", (object)"HOLDUP TIME FOR XENON (DAYS)", Convert.ToDecimal(float.Parse(inpPanel_19.inp31.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 32 TAU2", (object)"HOLDUP TIME FOR KRYPTON (DAYS)", Convert.ToDecimal(float.Parse(inpPanel_19.inp32.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 33 TAU3", (object)"FILL TIME OF DECAY TANKS FOR THE GAS STRIPPER (DAYS)", Convert.ToDecimal(float.Parse(inpPanel_19.inp33.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-22}{2,-3}", "CARD 34", (object)"GAS WASTE SYSTEM HEPA!", Convert.ToDecimal(float.Parse(inpPanel_19.inp34.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,-30}{2,-4}{3,5}{4,-4}", "CARD 35", "FUEL HANDLG BLDG     CHARCOAL!", Convert.ToDecimal(float.Parse(inpPanel_19.inp35a1.Value)).ToString("#0.0"), "HEPA!", Convert.ToDecimal(float.Parse(inpPanel_19.inp35a2.Value)).ToString("#0.0")));

                str.AppendLine(string.Format("{0,-16}{1,-30}{2,-4}{3,5}{4,-4}", "CARD 36", "AUXILIARY BLDG       CHARCOAL!", Convert.ToDecimal(float.Parse(inpPanel_19.inp36a1.Value)).ToString("#0.0"), "HEPA!", Convert.ToDecimal(float.Parse(inpPanel_19.inp36a2.Value)).ToString("#0.0")));

                InpPanel_GALE_para10 inpPanel_101 = (InpPanel_GALE_para10)((InpPanel_GALE1)this._inpPanelList[10]).InpPanel;
                // As in the gas builder, unitConst1 and unitConst2 get the card 37 and card 38
                // factors here.
                if (inpPanel_101.u37.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 0.00003532;
                if (inpPanel_101.u38a3.SelectedIndex == 0)
                    this.unitConst2 = 1;
                else
                    this.unitConst2 = 0.0005886;
                double cubicVolume = Double.Parse(inpPanel_101.inp37.Value) * this.unitConst1;
                // Double.Parse also follows the current culture. With factor 1, 123456789 is
                // written here as 123456789.00, while the gas builder's float parse makes it
                // 123456792.00; for short values such as 2000000 × 0.00003532 both give 70.64.
                String cubicStr = (Double.Parse(inpPanel_101.inp37.Value) * this.unitConst1).ToString("#0.00");

                // Card 37 takes the preformatted string, so its value goes straight into the
                // 8-column slot without a decimal conversion.
                str.AppendLine(string.Format("{0,-16}{1,-56}{2,8}", "CARD 37 CONVOL", (object)"CONTATNMENT VOLUNE (MILLION HT3)", cubicStr));
                str.AppendLine(string.Format("{0,-16}{1,-30}{2,-4}{3,5}{4,-4}{5,13}{6,7}", "CARD 38", "CNTMT ATM. CLEANUP   CHARCOAL!", Convert.ToDecimal(float.Parse(inpPanel_101.inp38a1.Value)).ToString("#0.0"), "HEPA!", Convert.ToDecimal(float.Parse(inpPanel_101.inp38a2.Value)).ToString("#0.0"), "RATE(1000CFM) ", Convert.ToDecimal(float.Parse(inpPanel_101.inp38a3.Value) * this.unitConst2).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-30}{2,-4}{3,5}{4,-4}{5,13}{6,7}", "CARD 39", "CNTMT-HIGH VOL PURGE CHARCOAL!", Convert.ToDecimal(float.Parse(inpPanel_101.inp39a1.Value)).ToString("#0.0"), "HEPA!", Convert.ToDecimal(float.Parse(inpPanel_101.inp39a2.Value)).ToString("#0.0"), "NUMBER/YEAR   ", Convert.ToDecimal(float.Parse(inpPanel_101.inp39a3.Value)).ToString("#0.00")));

                InpPanel_GALE_para11 inpPanel_111 = (InpPanel_GALE_para11)((InpPanel_GALE1)this._inpPanelList[11]).InpPanel;
                if (inpPanel_111.u40a3.SelectedIndex == 0)
                    this.unitConst1 = 1;
                else
                    this.unitConst1 = 0.5885815185403178;

                // Cards 38 to 43 from here on repeat the gas builder's lines and factors
                // unchanged.
                str.AppendLine(string.Format("{0,-16}{1,-30}{2,-4}{3,5}{4,-4}{5,13}{6,7}", "CARD 40", "CNTMT LOW VOL PURGE  CHARCOAL!", Convert.ToDecimal(float.Parse(inpPanel_111.inp40a1.Value)).ToString("#0.0"), "HEPA!", Convert.ToDecimal(float.Parse(inpPanel_111.inp40a2.Value)).ToString("#0.0"), "RATE (CFM)    ", Convert.ToDecimal(float.Parse(inpPanel_111.inp40a3.Value) * this.unitConst1).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-57}{2,7}", "CARD 41 FVN", (object)"FRACTION IODINE RELEASED FROM BLOWDOWN TANK VENT ", Convert.ToDecimal(float.Parse(inpPanel_111.inp41.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-57}{2,7}", "CARD 42 FEJ", (object)"PERCENT OF IODINE REMOVED FROM AIR EJECTOR RELEASE ", Convert.ToDecimal(float.Parse(inpPanel_111.inp42.Value)).ToString("#0.00")));

                str.AppendLine(string.Format("{0,-16}{1,-56}{2,7}", "CARD 43 PFLAUN", (object)"DETERGENT WASTE PF                                       ", Convert.ToDecimal(float.Parse(inpPanel_111.inp43.Value)).ToString("#0.00")));
            }
            // The returned text ends with the line break after card 43, which is why
            // CreateInpFile_Liq writes it with Write after its two header lines.
            return str.ToString();

        }
        #endregion

    }
}
