/*
 * Shows, and converts between two unit systems, liquid values read from fixed-width text lines,
 * and writes gas values typed into grids back into fixed-width text lines that are saved to a
 * file. UnitChanged_liq runs on a unit change: it fills or clears the value column of the gridb
 * grids from fileLiqMap, then sets the unit column to match the selector. BtGas_Click goes the
 * other way: it takes each non-empty grida value cell, scales it back to the file's unit when the
 * second unit is selected, pads it to the field width and splices it into a line of fileGasMap. It
 * then writes every line to inpGasFilePath. Both handlers share the panel's state:
 * _calcPanelManager's per-unit input file lists (slot 1 for liquid, slot 0 for gas), the two line
 * maps and the two unit selectors.
 */
#region 命名空间引用

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GALNONIA.common;
using GALNONIA.constant;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

#endregion

namespace GALNONIA.input.GALE.view.dynamicPic
{
    public partial class PicturePanel_GALE : PicturePanel 
    {
        #region 单位转换

        /// <summary>
        /// Refreshes column 1 (values) and column 2 (units) of the liquid grids from fileLiqMap for
        /// the unit chosen in unitSelect_liq; selection 0 shows file values unscaled and selection
        /// 1 scales some of them.
        /// </summary>
        public void UnitChanged_liq(object sender, EventArgs e)
        {
            #region 如果工程中没有导入输入文件, 则无需转换单位

            // Slot 1 of CalcUnitInfos is the liquid entry; when its file list is empty there is
            // nothing to show, so every value cell that the branches below would fill is blanked
            // instead.
            if (_calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Count == 0)
            {
                // Only the value cells are nulled; the unit labels after this if/else are still
                // written, so the unit column follows the selector even with no file.
                gridb6.Rows[1].Cells[1].Value = null;
                gridb6.Rows[2].Cells[1].Value = null;
                gridb4.Rows[1].Cells[1].Value = null;
                gridb7.Rows[1].Cells[1].Value = null;
                gridb2.Rows[1].Cells[1].Value = null;
                gridb1.Rows[1].Cells[1].Value = null;
                gridb3.Rows[1].Cells[1].Value = null;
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
                gridb21.Rows[1].Cells[1].Value = null;
            }
                #endregion

            else
            {
                //这里确定从SI转换到ENG. UNITS
                if (unitSelect_liq.SelectedIndex == 0)
                {
                    gridb6.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[1]);
                    gridb6.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[2]);
                    gridb4.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[3]);
                    gridb7.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[4]);
                    gridb2.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[6]);
                    gridb1.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[7]);
                    gridb3.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(37, 8, fileLiqMap[8]);
                    gridb21.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(77, 4, fileLiqMap[9]);
                    gridb8.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(77, 4, fileLiqMap[10]);
                    gridb25.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[11]);
                    gridb27.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[12]);
                    gridb27.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[12]);
                    gridb27.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[12]);
                    // Line 13 supplies three 6-wide fields at offsets 28, 48 and 72, spread across
                    // two grids.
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

                    #region  转换单位，这里确定从ENG. UNITS 转换到SI

                else if (unitSelect_liq.SelectedIndex == 1)
                {
                    // Selection 1 applies the same reads as selection 0. Multiplying by
                    // decimal.One leaves the value as it is, so those cells show the same number
                    // in both selections.
                    gridb6.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[1])
                                                    * (decimal.One);
                    // Scaled cells that end in ToString("0.00") hold a string with two decimals,
                    // not a decimal. For example, a file value of 100 becomes 45.36 and is stored
                    // as "45.36"; the label switches from 千磅 to 吨.
                    gridb6.Rows[2].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[2])
                                                    * ((decimal)(0.4536))).ToString("0.00");
                    // Flow fields labelled 加仑/分 in selection 0 are shown as 立方米/时 here. For
                    // example, 50 times 0.2271 gives 11.355, stored as "11.36".
                    gridb4.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[3])
                                                    * ((decimal)(0.2271))).ToString("0.00");
                    gridb7.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[4])
                                                    * ((decimal)(0.2271))).ToString("0.00");
                    // This product is not formatted, so the cell keeps a decimal with all its
                    // digits. For example, 2.5 becomes 1134, and the label moves from 兆磅/时 to
                    // 吨/小时.
                    gridb2.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[6])
                                                    * ((decimal)(453.6)));
                    gridb1.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[7])
                                                    * ((decimal)(0.4536))).ToString("0.00");
                    gridb3.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(37, 8, fileLiqMap[8])
                                                    * ((decimal)0.4536)).ToString("0.00");
                    gridb21.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(77, 4, fileLiqMap[9])
                                                    * (decimal.One);
                    // Scaled by 0.4536 like gridb1, but left as an unformatted decimal, unlike the
                    // string cells around it.
                    gridb8.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(77, 4, fileLiqMap[10])
                                                    * ((decimal)(0.4536)));
                    // Rates labelled 加仑/天 use the decimal literal 0.0001577M and become 立方米/时. For
                    // example, 1000 becomes 0.1577; the result is unformatted, so any extra digits
                    // stay.
                    gridb25.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[11])
                                                     * (0.0001577M));
                    gridb27.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[12])
                                                    * (decimal.One);
                    gridb27.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[12])
                                                    * (decimal.One);
                    gridb27.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[12])
                                                    * (decimal.One);
                    // The six-wide fields here and in the later blocks keep their value in both
                    // selections. Their labels are 天 in both unit sets, except for gridb28, which
                    // gets no label in this handler.
                    gridb26.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[13])
                                                    * (decimal.One);
                    gridb27.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[13])
                                                    * (decimal.One);
                    gridb28.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[13])
                                                    * (decimal.One);
                    // The same rate factor is used for gridb5, gridb13 row 1, gridb17 row 1 and
                    // gridb25, which are the four cells whose labels switch between 加仑/天 and
                    // 立方米/时.
                    gridb5.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[14])
                                                    * (0.0001577M));
            
                    gridb13.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[17])
                                                     * (0.0001577M));
                    gridb13.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(57, 6, fileLiqMap[17])
                                                    * (decimal.One);
                    gridb15.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[18])
                                                    * (decimal.One);
                    gridb15.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[18])
                                                    * (decimal.One);
                    gridb15.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[18])
                                                    * (decimal.One);
                    gridb14.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[19])
                                                    * (decimal.One);
                    gridb15.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[19])
                                                    * (decimal.One);
                    gridb16.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[19])
                                                    * (decimal.One);
                    gridb17.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(42, 8, fileLiqMap[20])
                                                     * (0.0001577M));
                    gridb17.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(57, 6, fileLiqMap[20])
                                                    * (decimal.One);
                    gridb19.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[21])
                                                    * (decimal.One);
                    gridb19.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[21])
                                                    * (decimal.One);
                    gridb19.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[21])
                                                    * (decimal.One);
                    gridb18.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[22])
                                                    * (decimal.One);
                    gridb19.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[22])
                                                    * (decimal.One);
                    gridb20.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[22])
                                                    * (decimal.One);
                    // gridb9 is shown unscaled in both selections and gets no unit label in this
                    // handler.
                    gridb9.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileLiqMap[23])
                                                    * (decimal.One);
                    gridb11.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[24])
                                                    * (decimal.One);
                    gridb11.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[24])
                                                    * (decimal.One);
                    gridb11.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[24])
                                                    * (decimal.One);
                    gridb10.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[25])
                                                    * (decimal.One);
                    gridb11.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[25])
                                                    * (decimal.One);
                    gridb12.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[25])
                                                    * (decimal.One);
                    gridb23.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(21, 8, fileLiqMap[27])
                                                    * (decimal.One);
                    gridb23.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(34, 8, fileLiqMap[27])
                                                    * (decimal.One);
                    gridb23.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileLiqMap[27])
                                                    * (decimal.One);
                    gridb22.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(28, 6, fileLiqMap[28])
                                                    * (decimal.One);
                    gridb23.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(48, 6, fileLiqMap[28])
                                                    * (decimal.One);
                    gridb24.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(72, 6, fileLiqMap[28])
                                                    * (decimal.One);
                }
                #endregion

            }
            #region 转换单位,在这里是改变单位

            //集总转换
            gridb6.Rows[1].Cells[2].Value = "MWt";
            //单位转换
            if (unitSelect_liq.SelectedIndex == 0)
            {
                // These labels run after the values, whether they were filled or cleared. If the
                // selector is at any index other than 0 or 1, only the MWt label above is written,
                // and the value cells keep whatever they held before.
                gridb1.Rows[1].Cells[2].Value = "千磅";
                gridb4.Rows[1].Cells[2].Value = "加仑/分";
                gridb7.Rows[1].Cells[2].Value = "加仑/分";
                gridb2.Rows[1].Cells[2].Value = "兆磅/时";
                gridb6.Rows[2].Cells[2].Value = "千磅";
                gridb3.Rows[1].Cells[2].Value = "千磅/时";
                // The day labels are the same in both unit sets. They pair with the fields that
                // are multiplied by decimal.One in selection 1.
                gridb10.Rows[1].Cells[2].Value = "天";
                gridb5.Rows[1].Cells[2].Value = "加仑/天";
                gridb11.Rows[4].Cells[2].Value = "天";
                gridb14.Rows[1].Cells[2].Value = "天";
                gridb13.Rows[1].Cells[2].Value = "加仑/天";
                gridb25.Rows[1].Cells[2].Value = "加仑/天";
                gridb15.Rows[4].Cells[2].Value = "天";
                gridb18.Rows[1].Cells[2].Value = "天";
                gridb17.Rows[1].Cells[2].Value = "加仑/天";
                gridb19.Rows[4].Cells[2].Value = "天";
                gridb22.Rows[1].Cells[2].Value = "天";
                gridb23.Rows[4].Cells[2].Value = "天";
                gridb26.Rows[1].Cells[2].Value = "天";
                gridb27.Rows[4].Cells[2].Value = "天";
            }
            else if (unitSelect_liq.SelectedIndex == 1)
            {
                // Each label here pairs with the factor used above for the same cell: 吨 with
                // 0.4536, 立方米/时 with 0.2271 or 0.0001577, and 吨/小时 with 453.6 or 0.4536.
                gridb1.Rows[1].Cells[2].Value = "吨";
                gridb4.Rows[1].Cells[2].Value = "立方米/时";
                gridb7.Rows[1].Cells[2].Value = "立方米/时";
                gridb2.Rows[1].Cells[2].Value = "吨/小时";
                gridb6.Rows[2].Cells[2].Value = "吨";
                gridb3.Rows[1].Cells[2].Value = "吨/小时";
                gridb10.Rows[1].Cells[2].Value = "天";
                gridb5.Rows[1].Cells[2].Value = "立方米/时";
                gridb11.Rows[4].Cells[2].Value = "天";
                gridb14.Rows[1].Cells[2].Value = "天";
                gridb13.Rows[1].Cells[2].Value = "立方米/时";
                gridb25.Rows[1].Cells[2].Value = "立方米/时";
                gridb15.Rows[4].Cells[2].Value = "天";
                gridb18.Rows[1].Cells[2].Value = "天";
                gridb17.Rows[1].Cells[2].Value = "立方米/时";
                gridb19.Rows[4].Cells[2].Value = "天";
                gridb22.Rows[1].Cells[2].Value = "天";
                gridb23.Rows[4].Cells[2].Value = "天";
                gridb26.Rows[1].Cells[2].Value = "天";
                gridb27.Rows[4].Cells[2].Value = "天";
            }

            #endregion
        }

        #endregion

        #region 保存并输出气体

        /// <summary>
        /// Asks for confirmation, ensures a gas line map and target path exist, writes each filled
        /// grida value into its fixed-width field, then saves all lines to inpGasFilePath.
        /// </summary>
        public void BtGas_Click(object sender, EventArgs e)
        {
            // Any exception in loading, parsing, splicing or writing is rethrown as a
            // PlatException that carries only the message. The early return on a No answer exits
            // from inside the try, so no success message is shown in that case.
            try
            {
                //先选择是否要导入输入文件
                if (PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？") == DialogResult.No) return;

                #region 如果工程中没有导入输入文件,则以配置文件中的文件为输入文件

                // Slot 0 is the gas entry. With no file listed, the template lines are loaded from
                // conf\GASINP.dat and inpGasFilePath becomes the project's only gas input, so the
                // edited template is what gets saved. With a file listed, fileGasMap is edited as
                // it already stands.
                if (_calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Count == 0)
                {
                    fileGasMap = CalcDataHandle.LoadInpFile(SystemConst.ROOTPATH + @"\conf\GASINP.dat");
                    _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
                    _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Add(inpGasFilePath);
                }
                #endregion

                #region 输入状态条件

                // These scratch variables are reused by every field block below; each block sets
                // line, d, d1 and d2 before it reads them.
                string line = "";
                double d;
                string d1;
                int d2;
                int index = 1;
                #endregion

                if (grida1.Rows[1].Cells[1].Value != null)
                {
                    line = fileGasMap[7];
                    // Remove followed by Insert at the same offset keeps the line length only when
                    // the new text is exactly the field width. Remove throws
                    // ArgumentOutOfRangeException if the line is shorter than offset plus width.
                    line = line.Remove(72, 8);
                    // double.Parse uses the current culture and throws FormatException on text
                    // that is not a number. The try block wraps that exception.
                    d = double.Parse(grida1.Rows[1].Cells[1].Value.ToString());
                    // 2.204585537918871 is the reciprocal of 0.4536, so this multiplies by
                    // 1/0.4536, the inverse of the 0.4536 factor that UnitChanged_liq applies to
                    // liquid values.
                    if (unitSelect_gas.SelectedIndex == 1) d *= 2.204585537918871;
                    d1 = d.ToString("F2");
                    d2 = d1.Length;
                    // Padding only adds spaces. A formatted value longer than the width is
                    // inserted whole and shifts the rest of the line to the right.
                    if (d2 < 8)
                    {
                        for (int i = 0; i < 8 - d2; i++)
                            d1 = " " + d1;
                    }
                    line = line.Insert(72, d1);
                    fileGasMap[7] = line;
                }
                else index = 0;

                if (grida2.Rows[1].Cells[1].Value != null)
                {
                    line = fileGasMap[6];
                    line = line.Remove(72, 8);
                    d = double.Parse(grida2.Rows[1].Cells[1].Value.ToString());
                    // 0.002204585537918871 is 1/453.6, the reciprocal of the factor used for
                    // gridb2 in the liquid display.
                    if (unitSelect_gas.SelectedIndex == 1) d *= 0.002204585537918871;
                    d1 = d.ToString("F2");
                    d2 = d1.Length;
                    if (d2 < 8)
                    {
                        for (int i = 0; i < 8 - d2; i++)
                            d1 = " " + d1;
                    }
                    line = line.Insert(72, d1);
                    fileGasMap[6] = line;
                }
                else index = 0;

                if (grida3.Rows[1].Cells[1].Value != null)
                {
                    line = fileGasMap[8];
                    line = line.Remove(36, 8);
                    d = double.Parse(grida3.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_gas.SelectedIndex == 1) d *= 2.204585537918871;
                    // This field uses two decimals in an 8-wide column starting at 36. For
                    // example, 1.5 becomes "    1.50".
                    d1 = d.ToString("F2");
                    d2 = d1.Length;
                    if (d2 < 8)
                    {
                        for (int i = 0; i < 8 - d2; i++)
                            d1 = " " + d1;
                    }
                    line = line.Insert(36, d1);
                    fileGasMap[8] = line;
                }
                else index = 0;

                if (grida4.Rows[1].Cells[1].Value != null)
                {
                    line = fileGasMap[3];
                    line = line.Remove(72, 8);
                    d = double.Parse(grida4.Rows[1].Cells[1].Value.ToString());
                    // 4.4033465433729635 is 1/0.2271, the inverse of the flow factor in
                    // UnitChanged_liq.
                    if (unitSelect_gas.SelectedIndex == 1) d *= 4.4033465433729635;
                    d1 = d.ToString("F2");
                    d2 = d1.Length;
                    if (d2 < 8)
                    {
                        for (int i = 0; i < 8 - d2; i++)
                            d1 = " " + d1;
                    }
                    line = line.Insert(72, d1);
                    fileGasMap[3] = line;
                }
                else index = 0;

                if (grida5.Rows[1].Cells[1].Value != null)
                {
                    line = fileGasMap[14];
                    line = line.Remove(41, 8);
                    d = double.Parse(grida5.Rows[1].Cells[1].Value.ToString());
                    // 6341.154090044388 is 1/0.0001577, the inverse of the rate factor used for
                    // the liquid display.
                    if (unitSelect_gas.SelectedIndex == 1) d *= 6341.154090044388;
                    // One decimal in an 8-wide column starting at 41. For example, 0.5 with the
                    // second unit becomes 3170.6 after scaling, then "  3170.6".
                    d1 = d.ToString("F1");
                    d2 = d1.Length;
                    if (d2 < 8)
                    {
                        for (int i = 0; i < 8 - d2; i++)
                            d1 = " " + d1;
                    }
                    line = line.Insert(41, d1);
                    fileGasMap[14] = line;
                }
                else index = 0;

                if (grida6.Rows[1].Cells[1].Value != null)
                {
                    line = fileGasMap[1];
                    line = line.Remove(72, 8);
                    d = double.Parse(grida6.Rows[1].Cells[1].Value.ToString());
                    // Multiplying by 1 leaves the value unchanged, so this field is written the
                    // same way under either unit.
                    if (unitSelect_gas.SelectedIndex == 1) d *= 1;
                    d1 = d.ToString("F2");
                    d2 = d1.Length;
                    if (d2 < 8)
                    {
                        for (int i = 0; i < 8 - d2; i++)
                            d1 = " " + d1;
                    }
                    line = line.Insert(72, d1);
                    fileGasMap[1] = line;
                }
                else index = 0;

                if (grida6.Rows[2].Cells[1].Value != null)
                {
                    line = fileGasMap[2];
                    line = line.Remove(72, 8);
                    d = double.Parse(grida6.Rows[2].Cells[1].Value.ToString());
                    if (unitSelect_gas.SelectedIndex == 1) d *= 2.204585537918871;
                    d1 = d.ToString("F2");
                    d2 = d1.Length;
                    if (d2 < 8)
                    {
                        for (int i = 0; i < 8 - d2; i++)
                            d1 = " " + d1;
                    }
                    line = line.Insert(72, d1);
                    fileGasMap[2] = line;
                }
                else index = 0;

                if (grida7.Rows[1].Cells[1].Value != null)
                {
                    line = fileGasMap[37];
                    line = line.Remove(72, 8);
                    d = double.Parse(grida7.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_gas.SelectedIndex == 1) d *= 0.0005886;
                    d1 = d.ToString("F2");
                    d2 = d1.Length;
                    if (d2 < 8)
                    {
                        for (int i = 0; i < 8 - d2; i++)
                            d1 = " " + d1;
                    }
                    line = line.Insert(72, d1);
                    fileGasMap[37] = line;
                }
                else index = 0;

                // The field here is only 4 wide, but F2 always gives two decimals. "1.50" fits
                // exactly, while "12.50" has 5 characters, so it gets no padding and lengthens the
                // line by one.
                if (grida8.Rows[1].Cells[1].Value != null)
                {
                    line = fileGasMap[10];
                    line = line.Remove(76, 4);
                    d = double.Parse(grida8.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_gas.SelectedIndex == 1) d *= 1;
                    d1 = d.ToString("F2");
                    d2 = d1.Length;
                    if (d2 < 4)
                    {
                        for (int i = 0; i < 4 - d2; i++)
                            d1 = " " + d1;
                    }
                    line = line.Insert(76, d1);
                    fileGasMap[10] = line;
                }
                else index = 0;

                // This field is a single character at 79. It is written with a plain ToString,
                // with no unit scaling, fixed decimals or padding: 3 gives "3", while 2.5 gives
                // "2.5" and lengthens the line.
                if (grida10.Rows[1].Cells[1].Value != null)
                {
                    line = fileGasMap[29];
                    line = line.Remove(79, 1);
                    d = double.Parse(grida10.Rows[1].Cells[1].Value.ToString());
                    d1 = d.ToString();
                    line = line.Insert(79, d1);
                    fileGasMap[29] = line;
                }
                else index = 0;
                   if (grida11.Rows[1].Cells[1].Value != null)
                {
                    line = fileGasMap[11];
                    line = line.Remove(41, 8);
                    d = double.Parse(grida11.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_gas.SelectedIndex == 1) d *= 6341.154090044388;
                    d1 = d.ToString("F1");
                    d2 = d1.Length;
                    if (d2 < 8)
                    {
                        for (int i = 0; i < 8 - d2; i++)
                            d1 = " " + d1;
                    }
                    line = line.Insert(41, d1);
                    fileGasMap[11] = line;
                }
                else index = 0;

                if (grida12.Rows[1].Cells[1].Value != null)
                {
                    line = fileGasMap[39];
                    line = line.Remove(72, 8);
                    d = double.Parse(grida12.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_gas.SelectedIndex == 1) d *= 0.5885815185403178;
                    d1 = d.ToString("F2");
                    d2 = d1.Length;
                    if (d2 < 8)
                    {
                        for (int i = 0; i < 8 - d2; i++)
                            d1 = " " + d1;
                    }
                    line = line.Insert(72, d1);
                    fileGasMap[39] = line;
                }
                else index = 0;

                // FileMode.Create makes a new file or truncates an existing one. Every line in
                // fileGasMap is written in order, including lines that no block above changed.
                using (FileStream fs = new FileStream(inpGasFilePath, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        foreach (string str in fileGasMap)
                        {
                            // WriteLine ends each line, the last one included, with
                            // Environment.NewLine. StreamWriter's default encoding here is UTF-8.
                            sw.WriteLine(str);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type and stack trace are
                // dropped. Lines spliced into fileGasMap before the failure stay changed in
                // memory, even though the file was not written.
                throw new PlatException(ex.Message);
            }

            // This is reached only after every field was processed and the whole file was written
            // without an exception.
            PlatOptLog.ShowSuccess("保存成功。");
        }

        #endregion

    }
}
