/*
 * Fills the gas tab of the picture panel with input values and computed results for the first
 * calculation unit. AddDataInfo_gas reads the project's gas input file through CalcDataHandle,
 * picks fields from the loaded map by fixed keys, and writes them into the grida grids, scaling
 * them when the second unit choice is selected. It then reads a status file from the output
 * folder. Only when that file holds "OK" does it cut three tables out of the main output file with
 * regular expressions, sum their numeric columns and copy chosen sums into the outa grids. Values
 * go to column 1 of rows 1 to 3, and row 0 is never written here.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Text.RegularExpressions;

#endregion

namespace GALNONIA.input.GALE.view.dynamicPic
{
    public partial class PicturePanel_GALE : PicturePanel
    {
        private void AddDataInfo_gas(TabPage tp_picture_gas)
        {

            // The path is kept in a field. It joins the project folder, the current program's
            // display name, InputFile and the first defined input file name with backslashes, so
            // it assumes Windows separators.
            inpGasFilePath = _calcPanelManager.ProjectInfo.Path + "\\"
                + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName
                + "\\InputFile\\"
                +
                _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;


            // The guard tests the count of full input file names, but the file actually loaded is
            // the one named by InpFileDefNames[0]. When the count is zero, the input cells are
            // cleared instead.
            if (_calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Count != 0)
            {
                fileGasMap =
                    CalcDataHandle.LoadInpFile(inpGasFilePath);

                // Index 0 shows values as parsed. The fileGasMap key picks the record, and the
                // first two HandleDecimal or HandleInt arguments differ per field (73, 42, 37 or
                // 80), so both must change together. Any other index, such as -1 with nothing
                // selected, leaves the grids as they were.
                if (unitSelect_gas.SelectedIndex == 0)
                {
                    grida6.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[1]);
                    grida6.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[2]);
                    grida4.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[3]);
                    grida2.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[6]);
                    grida1.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[7]);
                    grida3.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(37, 8, fileGasMap[8]);
                    grida9.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[23]);
                    grida8.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[10]);
                    grida5.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileGasMap[14]);
                    grida10.Rows[1].Cells[1].Value = CalcDataHandle.HandleInt(80, 1, fileGasMap[29]);
                    grida7.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[37]);
                    grida11.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileGasMap[11]);
                    grida12.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[39]);
                }
                else if (unitSelect_gas.SelectedIndex == 1)
                {
                    // Index 1 scales each parsed value by a fixed factor. Factors of 1 keep the
                    // value, and grida10 is copied unscaled, as with index 0.
                    grida6.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[1]) * 1;
                    // This cell, grida4 and grida1 hold formatted strings, while the others hold
                    // decimals. For example, 100 * 0.4536 gives "45.36".
                    grida6.Rows[2].Cells[1].Value =
                        (CalcDataHandle.HandleDecimal(73, 8, fileGasMap[2]) * 0.4536m).ToString("0.00");
                    grida4.Rows[1].Cells[1].Value = (CalcDataHandle.HandleDecimal(73, 8, fileGasMap[3]) * 0.2271m).ToString("0.00");
                    // Here the product stays a decimal without rounding; for example, a parsed 2
                    // becomes 907.2.
                    grida2.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[6]) * 453.6m;
                    grida1.Rows[1].Cells[1].Value =
                        (CalcDataHandle.HandleDecimal(73, 8, fileGasMap[7]) * 0.4536m).ToString("0.00");
                    grida3.Rows[1].Cells[1].Value =
                        CalcDataHandle.HandleDecimal(37, 8, fileGasMap[8]) * 0.4536m;
                    grida9.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[23]) * 1;
                    grida8.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[10]) * 1;
                    // grida5 and grida11 share the factor 0.0001577, while grida7 uses 1699 and
                    // grida12 uses 1.699.
                    grida5.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(42, 8, fileGasMap[14]) * 0.0001577m;
                    grida10.Rows[1].Cells[1].Value = CalcDataHandle.HandleInt(80, 1, fileGasMap[29]);
                    grida7.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(73, 8, fileGasMap[37]) * 1699;
                    grida11.Rows[1].Cells[1].Value =
                        CalcDataHandle.HandleDecimal(42, 8, fileGasMap[11]) * 0.0001577m;
                    grida12.Rows[1].Cells[1].Value =
                        CalcDataHandle.HandleDecimal(73, 8, fileGasMap[39]) * 1.699m;
                }
            }
            else
            {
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
                grida11.Rows[1].Cells[1].Value = null;
                grida12.Rows[1].Cells[1].Value = null;
            }

            string outFilePath_gassource= _calcPanelManager.ProjectInfo.Path + "\\"
                + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName
                + "\\OutputFile\\"
                +
                _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;

            // The second output file acts as a status marker. Only content that is exactly OK
            // after trimming lets the results be read; otherwise the outa grids keep whatever they
            // showed before.
            string content = CalcDataHandle.ReadFile(outFilePath_gassource);
            if (content.Trim() == "OK")
            {
                outFilePath_gas = _calcPanelManager.ProjectInfo.Path + "\\"
               + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName
               + "\\OutputFile\\"
               +
                _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;
                string a = CalcDataHandle.ReadFile(outFilePath_gas);


                // array1 holds column totals for the first table, with one slot per column after
                // the two leading tokens of each row.
                double[] array1 = new double[9];
                #region a1
                // The pattern finds the table header, skips lazily to the first dashed line ending
                // in CRLF, and captures rows up to the next CRLF followed by 0 and dashes. It
                // needs CRLF line breaks. Without a match, the array stays all zeros, and those
                // zeros are still written to the grids.
                Match m1 = Regex.Match(a, @"FUEL HANDLG   REACTOR    AUXILIARY   TURBINE   VENT OFFGAS   EXHAUST[\s\S]*?\-+\r\n(?<value>[\s\S]*?)\r\n0\-+");
                if (m1.Success)
                {
                    List<string> effective = CalcDataHandle.LoadInpSource(m1.Groups["value"].Value);

                    for (int i = 0; i < effective.Count; i++)
                    {
                        // Each row is trimmed and split on runs of whitespace, and tokens 0 and 1
                        // are skipped as labels.
                        string[] splitStrArr = Regex.Split(effective[i].Trim(), "\\s+");
                        
                        for (int j = 2; j < splitStrArr.Length; j++)
                        {
                            // Token j lands in slot j-2, so the sums run down each column. For
                            // example, rows "X a 1 2" and "Y b 3 4" leave array1[0]=4 and
                            // array1[1]=6. A non-numeric token makes double.Parse throw, and
                            // nothing here catches it.
                            array1[j-2] = array1[j-2] + double.Parse(splitStrArr[j]);
                        }
                    }
                }
                #endregion

                #region a2
                
                double[] array2 = new double[10];
                // The second table's capture ends at the line that begins with 0 and TOTAL NOBLE
                // GASES, so that totals row is not added in.
                Match m2 = Regex.Match(a, @"SHUTDOWN   CONTINUOUS    REACTOR    AUXILIARY   TURBINE   VENT OFFGAS   EXHAUST[\s\S]*?\-+\r\n(?<value>[\s\S]*?)\r\n0\s+TOTAL NOBLE GASES");
                if (m2.Success)
                {
                    List<string> effective = CalcDataHandle.LoadInpSource(m2.Groups["value"].Value);

                    for (int i = 0; i < effective.Count; i++)
                    {
                        string[] splitStrArr = Regex.Split(effective[i].Trim(), "\\s+");

                        for (int j = 2; j < splitStrArr.Length; j++)
                        {
                            array2[j - 2] = array2[j - 2] + double.Parse(splitStrArr[j]);
                        }
                    }
                }
                #endregion


                #region a3
                double[] array3 = new double[10];
                // The third table is summed the same way into array3; its capture ends at a CRLF
                // followed by 0 and dashes.
                Match m3 = Regex.Match(a, @"SYSTEM              REACTOR     AUXILIARY  FUEL HANDLG       TOTAL[\s\S]*?\-+\r\n(?<value>[\s\S]*?)\r\n0\-+");
                if (m3.Success)
                {
                    List<string> effective = CalcDataHandle.LoadInpSource(m3.Groups["value"].Value);
                     
                    for (int i = 0; i < effective.Count; i++)
                    {
                        string[] splitStrArr = Regex.Split(effective[i].Trim(), "\\s+");

                        for (int j = 2; j < splitStrArr.Length; j++)
                        {
                            array3[j - 2] = array3[j - 2] + double.Parse(splitStrArr[j]);
                        }
                    }

                }
                #endregion

             
                // Row 1 takes sums from the first table, row 2 from the second and row 3 from the
                // third. "--" marks a cell with no source, and outa4 row 2 gets the literal ???.
                // The slot per grid is fixed; for example, outa1 uses first-table column 5 and
                // second-table column 6.
                outa1.Rows[1].Cells[1].Value = array1[5];
                outa1.Rows[2].Cells[1].Value = array2[6];
                outa1.Rows[3].Cells[1].Value = "--";

                outa2.Rows[1].Cells[1].Value = array1[7];
                outa2.Rows[2].Cells[1].Value = array2[8];
                outa2.Rows[3].Cells[1].Value = "--";
                
                outa3.Rows[1].Cells[1].Value = array1[6];
                outa3.Rows[2].Cells[1].Value = array2[7];
                outa3.Rows[3].Cells[1].Value = "--";
                
                outa4.Rows[1].Cells[1].Value = "--";
                outa4.Rows[2].Cells[1].Value = "???";
                outa4.Rows[3].Cells[1].Value = array3[0];
                
                // outa5 and outa7 are the grids that take a value from all three tables. Their
                // third-table slots are 2 and 1.
                outa5.Rows[1].Cells[1].Value = array1[4];
                outa5.Rows[2].Cells[1].Value = array2[5];
                outa5.Rows[3].Cells[1].Value = array3[2];
                
        
                outa6.Rows[1].Cells[1].Value = array1[2];
                outa6.Rows[2].Cells[1].Value = "--";
                outa6.Rows[3].Cells[1].Value = array3[3];
                
                outa7.Rows[1].Cells[1].Value = array1[3];
                outa7.Rows[2].Cells[1].Value = array2[4];
                outa7.Rows[3].Cells[1].Value = array3[1];

            }


        }

     

    }
}
