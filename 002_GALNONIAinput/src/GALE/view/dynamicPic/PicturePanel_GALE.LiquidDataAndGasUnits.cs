/*
 * Fills the liquid and gas input grids of this drawing panel from fixed-layout input card files,
 * and shows a dose summary parsed from the liquid output. AddDataInfo_liq builds the input path
 * from the project path, the current program's display name and the second calculation unit's
 * first input file name, loads its lines into the shared fileLiqMap, and copies fields into gridb
 * cells, either as read or scaled to the other unit set chosen in unitSelect_liq. It then reads a
 * marker output file and, only if it holds "OK", regex-parses one row of the release output into
 * the outb grids. UnitChanged_gas redoes the read-and-scale for the gas cards held in fileGasMap
 * and rewrites the unit labels in column 2 to match the selection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace GALNONIA.input.GALE.view.dynamicPic
{ 
    /// <summary>
    /// 绘图主面板
    /// </summary>
    public partial class PicturePanel_GALE : PicturePanel
    {

        /// <summary>
        /// 液相区
        /// </summary>
        /// <param name="tp_picture_liq"></param>
        private void AddDataInfo_liq(TabPage tp_picture_liq)
        {
            // The path is assembled as project path, then program display name, then the InputFile
            // folder, then the file name of calculation unit 1. It is stored in a field even when
            // the branch below finds no full input list and does not read the file.
            this.inpLiqFilePath = _calcPanelManager.ProjectInfo.Path + "\\"
                                              + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\InputFile\\"
                                              + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;

            //输入文件信息获取
            if (_calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Count != 0)     //存在完整输入文件列表
            {
                // The liquid file has two header lines ahead of the 43 cards; fileLiqMap holds the cards.
                fileLiqMap = CalcDataHandle.LoadInpFile(inpLiqFilePath);
                // The two leading entries are dropped only when at least 45 lines were loaded. For
                // example, a 45-line file leaves 43 entries, and fileLiqMap[1] is then the file's
                // third line. A shorter file keeps every line, so each index below points one card
                // later than with the trimmed list.
                if (fileLiqMap.Count >= 45)
                    fileLiqMap.RemoveRange(0, 2);
                // Index 0 copies values as stored in the file. Index 1 applies conversion factors.
                // Any other index leaves the cells untouched.
                if (unitSelect_liq.SelectedIndex==0)    //若选中英制
                {
                    // Each call passes a card line plus two numbers to HandleDecimal. Entries 0,
                    // 5, 15, 16 and 26 are never read here.
                    gridb6.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[1]);     //填入数据
                    gridb6.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[2]);
                    gridb4.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[3]);
                    gridb7.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[4]);
                    gridb2.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[6]);
                    gridb1.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[7]);
                    gridb3.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(37, 8, fileLiqMap[8]);
                    gridb21.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(77, 4, fileLiqMap[9]);
                    gridb8.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(77, 4, fileLiqMap[10]);
                    gridb25.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[11]);
                    // Card 12 is read three times with first arguments 21, 34 and 47, so one line
                    // feeds rows 1 to 3 of gridb27. Cards 18, 21, 24 and 27 follow the same
                    // pattern for gridb15, gridb19, gridb11 and gridb23.
                    gridb27.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[12]);
                    gridb27.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[12]);
                    gridb27.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[12]);
                    // Card 13 supplies three grids at once: gridb26, row 4 of gridb27 and gridb28.
                    // Cards 19, 22, 25 and 28 repeat this layout for their own groups.
                    gridb26.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[13]);
                    gridb27.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[13]);
                    gridb28.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[13]);
                    gridb5.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[14]);
                    gridb13.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[17]);
                    gridb13.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(57, 6, fileLiqMap[17]);
                    gridb15.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[18]);
                    gridb15.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[18]);
                    gridb15.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[18]);
                    gridb14.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[19]);
                    gridb15.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[19]);
                    gridb16.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[19]);
                    gridb17.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[20]);
                    gridb17.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(57, 6, fileLiqMap[20]);
                    gridb19.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[21]);
                    gridb19.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[21]);
                    gridb19.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[21]);
                    gridb18.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[22]);
                    gridb19.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[22]);
                    gridb20.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[22]);
                    gridb9.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[23]);
                    gridb11.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[24]);
                    gridb11.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[24]);
                    gridb11.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[24]);
                    gridb10.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[25]);
                    gridb11.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[25]);
                    gridb12.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[25]);
                    gridb23.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[27]);
                    gridb23.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[27]);
                    gridb23.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[27]);
                    gridb22.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[28]);
                    gridb23.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[28]);
                    gridb24.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[28]);
                }
                else if (unitSelect_liq.SelectedIndex==1)   //若选中国际，进行单位转换再填入
                {
                    // A factor of 1 leaves the number unchanged, so the cell gets the same decimal
                    // it would get in the first branch. Only cells multiplied by another factor
                    // actually change.
                    gridb6.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73,8,fileLiqMap[1]) * 1;
                    // Cells wrapped in ToString("0.00") receive a two-decimal string rather than a
                    // decimal. For example, a stored 2.5 gives 2.5 × 0.4536 = 1.134, shown as
                    // "1.13". Cells without it keep full decimal precision.
                    gridb6.Rows[2].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[2]) * 0.4536M).ToString("0.00");
                    gridb4.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[3]) * 0.2271M).ToString("0.00");
                    gridb7.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[4]) * 0.2271M).ToString("0.00");
                    // 453.6 is the same factor UnitChanged_gas uses for the field it labels 兆磅/时
                    // and 吨/时. The result is left unformatted, so a stored 1.2 shows as 544.32.
                    gridb2.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[6]) * 453.6M);
                    gridb1.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[7]) * 0.4536M).ToString("0.00");
                    gridb3.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(37, 8, fileLiqMap[8]) * 0.4536M).ToString("0.00");
                    gridb21.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(77, 4, fileLiqMap[9]) * 1;
                    gridb8.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(77, 4, fileLiqMap[10]) * 0.4536M;
                    // 0.0001577 matches the gas field relabelled from 加仑/天 to 立方米/时. A stored
                    // 10000 becomes 1.577000, with no rounding applied.
                    gridb25.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[11]) * 0.0001577M;
                    gridb27.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[12]) * 1;
                    gridb27.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[12]) * 1;
                    gridb27.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[12]) * 1;
                    gridb26.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[13]) * 1;
                    gridb27.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[13]) * 1;
                    gridb28.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[13]) * 1;
                    gridb5.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[14]) * 0.0001577M;
                    gridb13.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[17]) * 0.0001577M;
                    gridb13.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(57, 6, fileLiqMap[17]) * 1;
                    gridb15.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[18]) * 1;
                    gridb15.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[18]) * 1;
                    gridb15.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[18]) * 1;
                    gridb14.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[19]) * 1;
                    gridb15.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[19]) * 1;
                    gridb16.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[19]) * 1;
                    gridb17.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[20]) * 0.0001577M;
                    gridb17.Rows[2].Cells[1].Value = (CalcDataHandle.HandleDecimal(57, 6, fileLiqMap[20])) * 1;
                    gridb19.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[21])) * 1;
                    gridb19.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[21]) * 1;
                    gridb19.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[21]) * 1;
                    gridb18.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[22]) * 1;
                    gridb19.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[22]) * 1;
                    gridb20.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[22]) * 1;
                    gridb9.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[23]) * 1;
                    gridb11.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[24]) * 1;
                    gridb11.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[24]) * 1;
                    gridb11.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[24]) * 1;
                    gridb10.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[25]) * 1;
                    gridb11.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[25]) * 1;
                    gridb12.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[25]) * 1);
                    gridb23.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[27]) * 1;
                    gridb23.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[27]) * 1;
                    gridb23.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[27]) * 1;
                    gridb22.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[28]) * 1;
                    gridb23.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[28]) * 1;
                    gridb24.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[28]) * 1);
                }
            }
            else
            {
                // With no full input file list, every input cell the load would fill is cleared to
                // null. Values from an earlier load therefore do not stay on screen, and
                // fileLiqMap is left as it was.
                gridb6.Rows[1].Cells[1].Value = null;
                gridb6.Rows[2].Cells[1].Value = null;
                gridb4.Rows[1].Cells[1].Value = null;
                gridb7.Rows[1].Cells[1].Value = null;
                gridb2.Rows[1].Cells[1].Value = null;
                gridb1.Rows[1].Cells[1].Value = null;
                gridb3.Rows[1].Cells[1].Value = null;
                gridb21.Rows[1].Cells[1].Value = null;
                gridb8.Rows[1].Cells[1].Value = null;
                gridb25.Rows[1].Cells[1].Value = null;
                gridb27.Rows[1].Cells[1].Value = null;
                gridb27.Rows[2].Cells[1].Value = null;
                gridb27.Rows[3].Cells[1].Value = null;
                gridb26.Rows[1].Cells[1].Value = null;
                gridb27.Rows[4].Cells[1].Value = null;
                gridb28.Rows[1].Cells[1].Value = null;
                gridb5.Rows[1].Cells[1].Value = null;
                gridb13.Rows[1].Cells[1].Value = null;
                gridb13.Rows[2].Cells[1].Value = null;
                gridb15.Rows[1].Cells[1].Value = null;
                gridb15.Rows[2].Cells[1].Value = null;
                gridb15.Rows[3].Cells[1].Value = null;
                gridb14.Rows[1].Cells[1].Value = null;
                gridb15.Rows[4].Cells[1].Value = null;
                gridb16.Rows[1].Cells[1].Value = null;
                gridb17.Rows[1].Cells[1].Value = null;
                gridb17.Rows[2].Cells[1].Value = null;
                gridb19.Rows[1].Cells[1].Value = null;
                gridb19.Rows[2].Cells[1].Value = null;
                gridb19.Rows[3].Cells[1].Value = null;
                gridb18.Rows[1].Cells[1].Value = null;
                gridb19.Rows[4].Cells[1].Value = null;
                gridb20.Rows[1].Cells[1].Value = null;
                gridb9.Rows[1].Cells[1].Value = null;
                gridb11.Rows[1].Cells[1].Value = null;
                gridb11.Rows[2].Cells[1].Value = null;
                gridb11.Rows[3].Cells[1].Value = null;
                gridb10.Rows[1].Cells[1].Value = null;
                gridb11.Rows[4].Cells[1].Value = null;
                gridb12.Rows[1].Cells[1].Value = null;
                gridb23.Rows[1].Cells[1].Value = null;
                gridb23.Rows[2].Cells[1].Value = null;
                gridb23.Rows[3].Cells[1].Value = null;
                gridb22.Rows[1].Cells[1].Value = null;
                gridb23.Rows[4].Cells[1].Value = null;
                gridb24.Rows[1].Cells[1].Value = null;                 
            }            
            
            //结果输出的数据处理
            string diskTankFilePath = _calcPanelManager.ProjectInfo.Path + "\\"
                       + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\"
                       + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[1].FileName;            //放射性流出物向保存池转移

            // The name of output file 1 of unit 1 is used only as a status marker. Its whole text
            // decides whether the release results below are shown.
            string fullFile1 = CalcDataHandle.ReadFile(diskTankFilePath);

            // Surrounding whitespace is ignored, so "OK\r\n" passes, but any other content skips
            // parsing. When the check fails, the outb cells keep whatever they held before.
            if (fullFile1.Trim() == "OK")       //留存有磁盘罐的结果
            {
                // The release results come from output file 0 of the same unit. The path is kept
                // in outFilePath_liq.
                this.outFilePath_liq = _calcPanelManager.ProjectInfo.Path + "\\"
                       + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\"
                       + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0].FileName;            //放射性流出物向环境中释放

                string fullFile2 = CalcDataHandle.ReadFile(outFilePath_liq);

                // The pattern finds the first "TOTAL", then lazily skips to the first "EXCEPT
                // TRITIUM)" that is followed by whitespace. It captures the rest of that line up
                // to the next CRLF. A file using bare LF line endings never matches.
                Match match1 = Regex.Match(fullFile2, @"TOTAL[\s\S]*?EXCEPT\sTRITIUM\)\s+(?<value>[\s\S]*?)\r\n");       //正则匹配给定范围的解析结果-->老版放射剂量结果
		if (match1.Success)
		{
			string matchRow = match1.Groups["value"].Value;         //匹配的正则字符串
			// Splitting on runs of whitespace numbers the tokens from 0. Index 0 and index 4 are
			// not shown. The captured text needs at least ten tokens, or the highest index read,
			// values[9], throws IndexOutOfRangeException.
			string[] values = Regex.Split(matchRow, @"\s+");    //以空格为分割符，义解析匹配出的所有结果
		                        
		    // The tokens are not copied in order: outb1 takes token 5, outb2 to outb4 take tokens
		    // 1 to 3, and outb5 to outb7 take tokens 6 to 9, with outb5 using two rows.
		    outb1.Rows[1].Cells[1].Value = values[5];
		    outb2.Rows[1].Cells[1].Value = values[1];
		    outb3.Rows[1].Cells[1].Value = values[2];
		    outb4.Rows[1].Cells[1].Value = values[3];
		    outb5.Rows[1].Cells[1].Value = values[6];
		    outb5.Rows[2].Cells[1].Value = values[7];
		    outb6.Rows[1].Cells[1].Value = values[8];
		    outb7.Rows[1].Cells[1].Value = values[9];
		}

            }
        }

        /// <summary>
        /// 改变工况展示出的单位
        /// </summary>
        public void UnitChanged_gas(object sender, EventArgs e)
        {          

            //输入文件信息获取
            if (_calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Count != 0)     //存在完整输入文件列表
            {
                // This handler does not reload the gas file. It reads the cards already cached in
                // fileGasMap, so that list must be filled before the selection changes. Only the
                // presence of unit 0's full input list is checked.
                if (unitSelect_gas.SelectedIndex == 0)    //若选中英制
                {
                    grida6.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[1]);     //填入数据
                    grida6.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[2]);
                    grida4.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[3]);
                    grida2.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[6]);
                    grida1.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[7]);
                    grida3.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(37, 8, fileGasMap[8]);
                    grida9.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[23]);
                    grida8.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[10]);
                    grida5.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileGasMap[14]);
                    // grida10 comes from HandleInt on card 29 and gets the same value in both
                    // branches. Its label is also not changed below, so it is independent of the
                    // unit choice.
                    grida10.Rows[1].Cells[1].Value = CalcDataHandle.HandleInt(80,1, fileGasMap[29]);
                    grida7.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[37]);
                    grida11.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileGasMap[11]);
                    grida12.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[39]);
                }
                else if (unitSelect_gas.SelectedIndex == 1)   //若选中国际，进行单位转换再填入
                {
                    // The factors here match the liquid branch, except that card 10 is read with
                    // 73, 8 and is not scaled. grida9 and grida8 are also left unscaled, and their
                    // labels are not changed below.
                    grida6.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[1]) * 1;
                    // As in the liquid branch, some cells get a "0.00" string and others a raw
                    // decimal. For example, a stored 3 × 0.4536 = 1.3608 is shown as "1.36" in row
                    // 2 of grida6.
                    grida6.Rows[2].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileGasMap[2]) * 0.4536M).ToString("0.00");
                    grida4.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileGasMap[3]) * 0.2271M).ToString("0.00");
                    grida2.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileGasMap[6]) * 453.6M);
                    grida1.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileGasMap[7]) * 0.4536M).ToString("0.00");
                    grida3.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(37,8,  fileGasMap[8]) * 0.4536M).ToString("0.00");
                    grida9.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[23]) * 1;
                    grida8.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[10]) * 1;
                    // 0.0001577 goes with the label change from 加仑/天 to 立方米/时 below. A stored
                    // 24000 becomes 3.784800.
                    grida5.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileGasMap[14]) * 0.0001577M;
                    grida10.Rows[1].Cells[1].Value = CalcDataHandle.HandleInt(80, 1, fileGasMap[29]);
                    // 1699 goes with the label change from 千立方英尺/分 to 立方米/时. A stored 2 becomes
                    // 3398.
                    grida7.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[37])*1699M;
                    grida11.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8,  fileGasMap[11]) * 0.0001577M;
                    // 1.699 is a thousandth of the grida7 factor and goes with the label change
                    // from 立方英尺/分 to 立方米/时. A stored 100 becomes 169.9.
                    grida12.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[39])*1.699M;
                }
            }
            else
            {
                // Without a full input list, all thirteen gas input cells are cleared. The unit
                // labels below are still updated for the current selection.
                grida6.Rows[1].Cells[1].Value = null;
                grida6.Rows[2].Cells[1].Value = null;
                grida4.Rows[1].Cells[1].Value = null;
                grida2.Rows[1].Cells[1].Value = null;
                grida1.Rows[1].Cells[1].Value = null;
                grida3.Rows[1].Cells[1].Value = null;
                grida9.Rows[1].Cells[1].Value = null;
                grida8.Rows[1].Cells[1].Value = null;
                grida5.Rows[1].Cells[1].Value = null;
                grida10.Rows[1].Cells[1].Value = null;
                grida7.Rows[1].Cells[1].Value = null;
                grida11.Rows[1].Cells[1].Value = null;
                grida12.Rows[1].Cells[1].Value = null;
            }

            //单位修改
            if(unitSelect_gas.SelectedIndex == 0)
            {
                // Labels are written to column 2 after the values, on the same rows the values
                // fill. Only nine labels change with the selection, and grida6 row 1, grida8,
                // grida9 and grida10 keep their labels whichever branch runs.
                grida6.Rows[2].Cells[2].Value = "千磅";
                grida4.Rows[1].Cells[2].Value = "加仑/分";
                grida2.Rows[1].Cells[2].Value = "兆磅/时";
                grida3.Rows[1].Cells[2].Value = "千磅/时";
                grida1.Rows[1].Cells[2].Value = "千磅";
                grida5.Rows[1].Cells[2].Value = "加仑/天";
                grida11.Rows[1].Cells[2].Value = "加仑/天";
                grida7.Rows[1].Cells[2].Value = "千立方英尺/分";
                grida12.Rows[1].Cells[2].Value = "立方英尺/分";
                               
            }
            else if(unitSelect_gas.SelectedIndex == 1)
            {
                // These labels match the factors applied above for index 1. For example, grida6
                // row 2 was multiplied by 0.4536 and is now labelled 吨 instead of 千磅.
                grida6.Rows[2].Cells[2].Value = "吨";
                grida4.Rows[1].Cells[2].Value = "立方米/时";
                grida2.Rows[1].Cells[2].Value = "吨/时";
                grida3.Rows[1].Cells[2].Value = "吨/时";
                grida1.Rows[1].Cells[2].Value = "吨";
                grida5.Rows[1].Cells[2].Value = "立方米/时";
                grida11.Rows[1].Cells[2].Value = "立方米/时";
                grida7.Rows[1].Cells[2].Value = "立方米/时";
                grida12.Rows[1].Cells[2].Value = "立方米/时";
            }
        }
        
    }
}
