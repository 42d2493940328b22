/*
 * Edits fixed-width fields of a text input deck held in fileLiqMap, using the values typed into
 * the gridb grids, then writes two literal header lines and every fileLiqMap line to
 * inpLiqFilePath. BtLiq_Click first asks for confirmation. If the second calc unit has no input
 * file registered, it loads the template deck from the conf folder; otherwise it relies on
 * fileLiqMap having been filled before the call. Each non-null grid cell is parsed, optionally
 * multiplied by a factor chosen by unitSelect_liq, formatted with a fixed number of decimals,
 * left-padded and spliced into its line at a fixed column. The other handlers move focus to panel1
 * or panel2, clear selection in the grida and gridb grids, and save panel1 or panel2 as an image
 * to a path and format returned by PictureFilePath.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;
using GALNONIA.constant;
using GALNONIA.input.common.fun;
using ZgkeLib;
using GALNONIA.input.common.view;
using GALNONIA.common;
using GALNONIA.exception;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;

namespace GALNONIA.input.GALE.view.dynamicPic
{
public partial class PicturePanel_GALE:PicturePanel{


        /// <summary>
        /// All edits to fileLiqMap happen in memory, line by line from 1 to 28, before the file is
        /// opened, so the file on disk changes only in the final write step. The confirmation
        /// dialog runs before fileLiqMap is touched, so answering No leaves both memory and disk as
        /// they were.
        /// </summary>
        public void BtLiq_Click(object sender, EventArgs e)
        {//保存输入文件到工程中，并不是保存输入文件

            // Everything from the dialog through the write sits inside this try, so a failure in
            // the template load or in any grid read also surfaces as a PlatException.
            try
            {
                // The save stops only on an explicit No. Any other dialog result carries on with
                // the replacement.
                if (PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？") == System.Windows.Forms.DialogResult.No) return;
                // The template file is loaded, and the target path registered, only when this calc
                // unit has no input file yet. Otherwise the existing contents of fileLiqMap are
                // edited. The Clear before Add keeps exactly one path in the list.
                if (_calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Count == 0)
                {
                    // fileLiqMap holds the lines that follow the two header lines written at the
                    // end. Index 0 is never edited here and is written back as loaded.
                    fileLiqMap = CalcDataHandle.LoadInpFile(SystemConst.ROOTPATH + "\\conf\\LIQINP.dat");
                    // The same calc unit index, 1, is checked above and updated here, so
                    // CalcUnitInfos needs at least two entries.
                    _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
                    // The path registered for the unit is the same inpLiqFilePath that the writer
                    // at the end overwrites, so the unit's input list and the saved file point to
                    // the same place.
                    _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Add(inpLiqFilePath);
                }

                // g1 holds the line being edited, g2 the parsed and scaled number, g3 its
                // formatted text and g4 that text's length. Every block below reuses all of them
                // and sets each one again before reading it.
                string g1 = "";
                double g2 = 0.0;
                string g3 = "";
                int g4;
                int i = 1;//记录是否更新输入文件
                int j;

                //CS紧急停堆触发蒸汽流量，下限值
                if (gridb6.Rows[1].Cells[1].Value != null)
                {
                    // Every block below follows the same steps: read one stored line, cut out the
                    // old slot, parse the grid cell, scale it, format and left-pad it, splice it
                    // back at the same column and store the line again. A null cell skips its
                    // block, so that slot keeps its current text. A cell holding an empty string
                    // is not null, so it reaches double.Parse and throws. Only column 1 of rows 1
                    // to 4 of each grid is ever read.
                    g1 = fileLiqMap[1];
                    // Each field is a fixed-column slot. Remove drops the old 8 characters at
                    // column 72, and Insert puts the new text in the same place. The line must be
                    // at least 80 characters long, or Remove throws; the catch below turns that
                    // into a PlatException, and nothing is written to disk.
                    g1 = g1.Remove(72, 8);
                    // double.Parse uses the current culture. Text that is not a number throws
                    // FormatException, which ends the whole save. Any rows already edited in
                    // fileLiqMap stay edited in memory, but the file is left untouched.
                    g2 = double.Parse(gridb6.Rows[1].Cells[1].Value.ToString());
                    // The factor is applied only when the second unit option (index 1) is chosen.
                    // Any other selection writes the value exactly as typed.
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    // Worked example: 15.5 formats as "15.50" (5 characters), so three leading
                    // spaces are added to give "   15.50". The "." or "," separator comes from the
                    // current culture.
                    g3 = g2.ToString("F2");
                    // g4 is the formatted width before padding. Each block repeats its own field
                    // width in the Remove call, the length test and the loop bound, so those three
                    // numbers must agree.
                    g4 = g3.Length;
                    // Padding happens only when the text is shorter than the field. A longer
                    // value, such as 123456.78, is inserted in full. That makes the line longer
                    // and shifts every column to its right.
                    if (g4 < 8)
                    {
                        // Each pass prepends one space, so the loop left-pads to the field width.
                        // With g3 = "7.50", g4 is 4 and the loop runs 8 - 4 = 4 times, giving "
                        // 7.50". A negative number keeps its sign inside the field: -1.5 becomes
                        // "-1.50" and then "   -1.50".
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    // Inserting at the same index that Remove cut from keeps the text on both
                    // sides of the slot in place whenever g3 is exactly the slot width.
                    g1 = g1.Insert(72, g3);
                    // Strings are immutable, so g1 is a new string. Storing it back is what makes
                    // the edit visible to later blocks and to the writer at the end.
                    fileLiqMap[1] = g1;
                }
                else
                {
                    i = 0;
                }

                //CS紧急停堆触发蒸汽流量，上限值
                if (gridb6.Rows[2].Cells[1].Value != null)
                {
                    // Row 2 of the same grid feeds the next stored line and uses the same 8-wide
                    // slot at column 72.
                    g1 = fileLiqMap[2];
                    g1 = g1.Remove(72, 8);
                    g2 = double.Parse(gridb6.Rows[2].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        // Worked example: with the second unit option, an input of 10 becomes
                        // 22.04585537918871. F2 rounds that to "22.05", and the pad makes it "
                        // 22.05".
                        g2 = g2 * 2.204585537918871;
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(72, g3);
                    fileLiqMap[2] = g1;
                }
                else
                {
                    i = 0;
                }

                ////CS紧急停堆触发给水流量，下限值
                if (gridb4.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[3];
                    g1 = g1.Remove(72, 8);
                    g2 = double.Parse(gridb4.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        // Example: 10 times this factor is 44.033465433729635, which is written as
                        // "   44.03".
                        g2 = g2 * 4.4033465433729635;
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(72, g3);
                    fileLiqMap[3] = g1;
                }
                else
                {
                    i = 0;
                }

                //CS紧急停堆触发给水流量，上限值
                if (gridb7.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[4];
                    g1 = g1.Remove(72, 8);
                    g2 = double.Parse(gridb7.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 4.4033465433729635;
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(72, g3);
                    fileLiqMap[4] = g1;
                }
                else
                {
                    i = 0;
                }


                //CS紧急停堆触发主蒸汽压力，下限值
                if (gridb2.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[6];
                    g1 = g1.Remove(72, 8);
                    // The cell's object value goes through ToString before parsing, so a number
                    // stored in the cell is printed and then read back under the same current
                    // culture.
                    g2 = double.Parse(gridb2.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        // Example: 5000 times this factor is about 11.0229, which F2 turns into
                        // "11.02" and the pad into "   11.02". An input of 1 gives about 0.0022,
                        // which F2 writes as "0.00".
                        g2 = g2 * 0.002204585537918871;
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(72, g3);
                    fileLiqMap[6] = g1;
                }
                else
                {
                    i = 0;
                }


                //CS紧急停堆触发主蒸汽压力，上限值
                if (gridb1.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[7];
                    g1 = g1.Remove(72, 8);
                    g2 = double.Parse(gridb1.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 2.204585537918871;
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(72, g3);
                    fileLiqMap[7] = g1;
                }
                else
                {
                    i = 0;
                }


                //核迟发缓发中子份额（100-110）
                if (gridb3.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[8];
                    // This field starts at column 36 instead of 72. F2 keeps two decimals, so
                    // 75 becomes "75.00" (5 characters) and is padded to "   75.00".
                    g1 = g1.Remove(36, 8);
                    g2 = double.Parse(gridb3.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        // Example: with the second unit option, 75 becomes about 165.3439. F2
                        // writes that as "165.34", and two spaces of padding give "  165.34".
                        g2 = g2 * 2.204585537918871;
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(36, g3);
                    fileLiqMap[8] = g1;
                }
                else
                {
                    i = 0;
                }


                //容积控制箱标高
                if (gridb21.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[9];
                    // These are 4-character slots at column 76. With F2, any value of 10 or more
                    // gives 5 or more characters, for example "10.00", which runs past the slot.
                    g1 = g1.Remove(76, 4);
                    g2 = double.Parse(gridb21.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    // For any finite value, F2 yields at least four characters, such as "0.00", so
                    // this loop never adds a space. A result that formats to "9.99" or less fills
                    // the slot exactly.
                    if (g4 < 4)
                    {
                        for (j = 0; j < 4 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(76, g3);
                    fileLiqMap[9] = g1;
                }
                else
                {
                    i = 0;
                }


                //PZRLVL (50-52)  80% FULL
                if (gridb8.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[10];
                    g1 = g1.Remove(76, 4);
                    g2 = double.Parse(gridb8.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        // Example: an input of 1 becomes 2.2045855..., written "2.20", which fits
                        // the slot. An input of 5 becomes "11.02", which is five characters.
                        g2 = g2 * 2.204585537918871;
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 4)
                    {
                        for (j = 0; j < 4 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(76, g3);
                    fileLiqMap[10] = g1;
                }
                else
                {
                    i = 0;
                }

                //稳压器压力(54-59)  2300PSIA = 15850.7 kN/m**2
                if (gridb25.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[11];
                    // The value goes to column 41 with one decimal. Example: 15850.7 is already 7
                    // characters, so one space is added to give " 15850.7".
                    g1 = g1.Remove(41, 8);
                    g2 = double.Parse(gridb25.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        // Example: 2.5 times this factor is 15852.885..., which F1 writes as
                        // "15852.9" and the pad turns into " 15852.9".
                        g2 = g2 * 6341.154090044388;
                    }

                    // F1 keeps one decimal. Non-negative values up to "999999.9", which is exactly
                    // 8 characters, fit the slot without shifting anything.
                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(41, g3);
                    fileLiqMap[11] = g1;
                }
                else
                {
                    i = 0;
                }

                //反应堆冷却剂工作压力（60-65）
                if (gridb27.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[12];
                    // Row 12 holds three 8-wide fields at columns 20, 33 and 46. They are edited
                    // left to right. If a field widens the line, the positions used by the fields
                    // after it no longer match the template columns.
                    g1 = g1.Remove(20, 8);
                    // This field covers columns 20 to 27. It ends before the next field starts at
                    // 33, so columns 28 to 32 are never changed.
                    g2 = double.Parse(gridb27.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;
                    }

                    // Example: an input of 155 is written as "155.0" and padded with three spaces
                    // to "   155.0".
                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(20, g3);
                    fileLiqMap[12] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb27.Rows[2].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[12];
                    g1 = g1.Remove(33, 8);
                    g2 = double.Parse(gridb27.Rows[2].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(33, g3);
                    fileLiqMap[12] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb27.Rows[3].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[12];
                    g1 = g1.Remove(46, 8);
                    g2 = double.Parse(gridb27.Rows[3].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(46, g3);
                    fileLiqMap[12] = g1;
                }
                else
                {
                    i = 0;
                }


                //反应堆冷却剂过冷度（66-71）
                if (gridb26.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[13];
                    // Row 13 has 6-wide fields at columns 27 and 47 and a 4-wide field at column
                    // 73. Each block re-reads fileLiqMap[13], so all three edits accumulate.
                    g1 = g1.Remove(27, 6);
                    g2 = double.Parse(gridb26.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    // In a 6-wide slot, F2 output such as "0.00" gets two spaces. Values from 0 up
                    // to 999.99 fit, while 1000 gives "1000.00", which is seven characters.
                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    // Inserting at 27 after removing columns 27 to 32 leaves the later fields at
                    // 47 and 73 at their template positions only when g3 is exactly 6 characters.
                    g1 = g1.Insert(27, g3);
                    fileLiqMap[13] = g1;
                }
                else
                {
                    i = 0;
                }

                // This value comes from row 4 of gridb27, but it is written into line 13, not line
                // 12 like that grid's other rows.
                if (gridb27.Rows[4].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[13];
                    g1 = g1.Remove(47, 6);
                    g2 = double.Parse(gridb27.Rows[4].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(47, g3);
                    fileLiqMap[13] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb28.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[13];
                    g1 = g1.Remove(73, 4);
                    g2 = double.Parse(gridb28.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 4)
                    {
                        for (j = 0; j < 4 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(73, g3);
                    fileLiqMap[13] = g1;
                }
                else
                {
                    i = 0;
                }


                //主给水流率（x100kg/s）1-2, 72-80
                if (gridb5.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[14];
                    // The value is formatted with one decimal into an 8-wide slot at column 41.
                    // After the unit factor is applied, the result must still fit in 8 characters
                    // to keep the columns in place.
                    g1 = g1.Remove(41, 8);
                    g2 = double.Parse(gridb5.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        // Example: with the factor, an input of 157 gives 995561.19..., written
                        // "995561.2" (8 characters, no padding). An input of 158 gives
                        // "1001902.3", which is 9 characters.
                        g2 = g2 * 6341.154090044388;
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(41, g3);
                    fileLiqMap[14] = g1;
                }
                else
                {
                    i = 0;
                }

                //辅给水流率（x100kg/s）15-16, 72-80
                if (gridb13.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[17];
                    g1 = g1.Remove(41, 8);
                    g2 = double.Parse(gridb13.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 6341.154090044388;
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    // The value goes back in at column 41, ahead of the 6-wide field that the next
                    // block edits on the same line.
                    g1 = g1.Insert(41, g3);
                    fileLiqMap[17] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb13.Rows[2].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[17];
                    // The second field on line 17 is 6 wide at column 56, to the right of the
                    // 8-wide field at column 41 (columns 41–48), so the two fields do not overlap.
                    g1 = g1.Remove(56, 6);
                    g2 = double.Parse(gridb13.Rows[2].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    // F4 gives four decimals, so the smallest finite non-negative result,
                    // "0.0000", already fills the 6-wide slot and the pad never runs. 0.5 is
                    // written "0.5000", while 12.5 becomes "12.5000" and -0.5 becomes "-0.5000",
                    // both seven characters.
                    g3 = g2.ToString("F4");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(56, g3);
                    fileLiqMap[17] = g1;
                }
                else
                {
                    i = 0;
                }

                //第一规定温度（17-23）
                if (gridb15.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[18];
                    // Lines 18, 21, 24 and 27 all use the same layout as line 12: three 8-wide
                    // one-decimal fields at columns 20, 33 and 46.
                    g1 = g1.Remove(20, 8);
                    g2 = double.Parse(gridb15.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(20, g3);
                    fileLiqMap[18] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb15.Rows[2].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[18];
                    g1 = g1.Remove(33, 8);
                    g2 = double.Parse(gridb15.Rows[2].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(33, g3);
                    fileLiqMap[18] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb15.Rows[3].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[18];
                    g1 = g1.Remove(46, 8);
                    g2 = double.Parse(gridb15.Rows[3].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(46, g3);
                    fileLiqMap[18] = g1;
                }
                else
                {
                    i = 0;
                }

                //第一规定温度超温量（24-29）
                if (gridb14.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[19];
                    // Lines 19, 22, 25 and 28 follow the layout of line 13: 6-wide fields at
                    // columns 27 and 47 and a 4-wide field at column 73.
                    g1 = g1.Remove(27, 6);
                    g2 = double.Parse(gridb14.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(27, g3);
                    fileLiqMap[19] = g1;
                }
                else
                {
                    i = 0;
                }

                // Row 4 of gridb15 goes to line 19, matching the way gridb27 row 4 feeds line 13.
                if (gridb15.Rows[4].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[19];
                    g1 = g1.Remove(47, 6);
                    g2 = double.Parse(gridb15.Rows[4].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(47, g3);
                    fileLiqMap[19] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb16.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[19];
                    g1 = g1.Remove(73, 4);
                    g2 = double.Parse(gridb16.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 4)
                    {
                        for (j = 0; j < 4 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(73, g3);
                    fileLiqMap[19] = g1;
                }
                else
                {
                    i = 0;
                }

                //第二规定温度（30-36）
                if (gridb17.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[20];
                    g1 = g1.Remove(41, 8);
                    g2 = double.Parse(gridb17.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 6341.154090044388;
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(41, g3);
                    fileLiqMap[20] = g1;
                }
                else
                {
                    i = 0;
                }

                // If the column-41 field above became wider than 8 characters, the text of this
                // slot has moved right, so removing at column 56 cuts a different part of the
                // line.
                if (gridb17.Rows[2].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[20];
                    g1 = g1.Remove(56, 6);
                    g2 = double.Parse(gridb17.Rows[2].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F4");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(56, g3);
                    fileLiqMap[20] = g1;
                }
                else
                {
                    i = 0;
                }

                //第二规定温度（37-43）
                if (gridb19.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[21];
                    g1 = g1.Remove(20, 8);
                    g2 = double.Parse(gridb19.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(20, g3);
                    fileLiqMap[21] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb19.Rows[2].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[21];
                    g1 = g1.Remove(33, 8);
                    g2 = double.Parse(gridb19.Rows[2].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(33, g3);
                    fileLiqMap[21] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb19.Rows[3].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[21];
                    g1 = g1.Remove(46, 8);
                    g2 = double.Parse(gridb19.Rows[3].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(46, g3);
                    fileLiqMap[21] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb18.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[22];
                    g1 = g1.Remove(27, 6);
                    g2 = double.Parse(gridb18.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(27, g3);
                    fileLiqMap[22] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb19.Rows[4].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[22];
                    g1 = g1.Remove(47, 6);
                    g2 = double.Parse(gridb19.Rows[4].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(47, g3);
                    fileLiqMap[22] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb20.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[22];
                    g1 = g1.Remove(73, 4);
                    g2 = double.Parse(gridb20.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 4)
                    {
                        for (j = 0; j < 4 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(73, g3);
                    fileLiqMap[22] = g1;
                }
                else
                {
                    i = 0;
                }


                //PZRLVL（100-108）
                if (gridb9.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[23];
                    g1 = g1.Remove(76, 4);
                    g2 = double.Parse(gridb9.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 4)
                    {
                        for (j = 0; j < 4 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(76, g3);
                    fileLiqMap[23] = g1;
                }
                else
                {
                    i = 0;
                }

                //第一规定温度（2-8）
                if (gridb11.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[24];
                    g1 = g1.Remove(20, 8);
                    g2 = double.Parse(gridb11.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(20, g3);
                    fileLiqMap[24] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb11.Rows[2].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[24];
                    g1 = g1.Remove(33, 8);
                    g2 = double.Parse(gridb11.Rows[2].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(33, g3);
                    fileLiqMap[24] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb11.Rows[3].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[24];
                    g1 = g1.Remove(46, 8);
                    g2 = double.Parse(gridb11.Rows[3].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(46, g3);
                    fileLiqMap[24] = g1;
                }
                else
                {
                    i = 0;
                }


                //第一规定温度超温量（10-14）
                if (gridb10.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[25];
                    g1 = g1.Remove(27, 6);
                    g2 = double.Parse(gridb10.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(27, g3);
                    fileLiqMap[25] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb11.Rows[4].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[25];
                    g1 = g1.Remove(47, 6);
                    g2 = double.Parse(gridb11.Rows[4].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(47, g3);
                    fileLiqMap[25] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb12.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[25];
                    g1 = g1.Remove(73, 4);
                    g2 = double.Parse(gridb12.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 4)
                    {
                        for (j = 0; j < 4 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(73, g3);
                    fileLiqMap[25] = g1;
                }
                else
                {
                    i = 0;
                }


                //第二规定温度（20-26）
                if (gridb23.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[27];
                    g1 = g1.Remove(20, 8);
                    g2 = double.Parse(gridb23.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(20, g3);
                    fileLiqMap[27] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb23.Rows[2].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[27];
                    g1 = g1.Remove(33, 8);
                    g2 = double.Parse(gridb23.Rows[2].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(33, g3);
                    fileLiqMap[27] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb23.Rows[3].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[27];
                    g1 = g1.Remove(46, 8);
                    g2 = double.Parse(gridb23.Rows[3].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F1");
                    g4 = g3.Length;
                    if (g4 < 8)
                    {
                        for (j = 0; j < 8 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(46, g3);
                    fileLiqMap[27] = g1;
                }
                else
                {
                    i = 0;
                }

                //第二规定温度超温量（28-32）
                if (gridb22.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[28];
                    g1 = g1.Remove(27, 6);
                    g2 = double.Parse(gridb22.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(27, g3);
                    fileLiqMap[28] = g1;
                }
                else
                {
                    i = 0;
                }

                if (gridb23.Rows[4].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[28];
                    g1 = g1.Remove(47, 6);
                    g2 = double.Parse(gridb23.Rows[4].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 6)
                    {
                        for (j = 0; j < 6 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(47, g3);
                    fileLiqMap[28] = g1;
                }
                else
                {
                    i = 0;
                }

                // 28 is the highest index edited, so fileLiqMap must hold at least 29 lines for
                // this block to run.
                if (gridb24.Rows[1].Cells[1].Value != null)
                {
                    g1 = fileLiqMap[28];
                    g1 = g1.Remove(73, 4);
                    g2 = double.Parse(gridb24.Rows[1].Cells[1].Value.ToString());
                    if (unitSelect_liq.SelectedIndex == 1)
                    {
                        g2 = g2 * 1;//kg/s
                    }

                    g3 = g2.ToString("F2");
                    g4 = g3.Length;
                    if (g4 < 4)
                    {
                        for (j = 0; j < 4 - g4; j++)
                            g3 = " " + g3;
                    }
                    g1 = g1.Insert(73, g3);
                    fileLiqMap[28] = g1;
                }
                else
                {
                    i = 0;
                }


                //其它数据保存时不进行改变

                using (FileStream aFile = new FileStream(inpLiqFilePath, FileMode.Create, FileAccess.Write, FileShare.Write))//创建一个FileStream对象
                {
                    // The writer wraps the stream opened with FileMode.Create, which empties any
                    // existing file at inpLiqFilePath before anything is written. Disposing the
                    // writer flushes its buffer before the stream is closed.
                    using (StreamWriter sw = new StreamWriter(aFile))//创建对象StreamWriter，通过它写入信息
                    {
                        // These two header lines are always written first and are never taken from
                        // fileLiqMap. Together with the loop below, they make up the whole file.
                        sw.WriteLine("     NUCLEAR DATA FOR REFERENCE LWR                                      2");//逐行写入
                        // Because this line is a fixed literal, none of its values can be changed
                        // from the grids. Changing them means editing the string here.
                        sw.WriteLine("   0.63200   0.33300   2.00000  0.10E-24 22472 1 0 0");

                        // Every line in fileLiqMap is written back in its original order,
                        // including lines this method never edits.
                        foreach (string s in fileLiqMap)
                        {
                            // WriteLine ends each line with Environment.NewLine, so the saved file
                            // uses the platform's line ending however the template lines ended.
                            // Nothing trims or pads a line to a fixed length, so a widened line is
                            // written at its new length.
                            sw.WriteLine(s);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, whether from parsing, a short line or file I/O, is rethrown as a
                // PlatException carrying only the message. In that case the success notice below
                // is not shown.
                throw new PlatException(ex.Message);
            }


            // This is reached only when the whole try block finished without throwing.
            PlatOptLog.ShowSuccess("保存成功。");
        }





        /// <summary>
        /// This moves keyboard focus to the gas-phase panel host.
        /// </summary>
        public void GetFocus1(object sender, EventArgs e)
        {
            // sender and e are not used, so this method can be attached to any event with the
            // standard EventHandler signature.
            this.panel1.Focus();
        }

        /// <summary>
        /// This moves keyboard focus to the liquid-phase panel host.
        /// </summary>
        public void GetFocus2(object sender, EventArgs e)
        {
            // Like GetFocus1, this only changes focus. No grid values are read or written.
            this.panel2.Focus();
        }



        #region 按下回车键后，表格失去焦点
        /// <summary>
        /// This clears the selection in all twelve gas-phase grids, so no grid keeps a highlighted
        /// cell after Enter.
        /// </summary>
        private void EnterComplete_gas(object sender, EventArgs e)
        {
            // ClearSelection removes only the highlight. Cell values and each grid's current cell
            // stay as they are.
            this.grida1.ClearSelection();
            this.grida2.ClearSelection();
            this.grida3.ClearSelection();
            this.grida4.ClearSelection();
            this.grida5.ClearSelection();
            this.grida6.ClearSelection();
            this.grida7.ClearSelection();
            this.grida8.ClearSelection();
            this.grida9.ClearSelection();
            this.grida10.ClearSelection();
            this.grida11.ClearSelection();
            this.grida12.ClearSelection();
        }


        /// <summary>
        /// This clears the selection in all twenty-eight liquid-phase grids, gridb1 through
        /// gridb28.
        /// </summary>
        private void EnterComplete_liq(object sender, EventArgs e)
        {
            // Clearing the selection changes no values, so the gridb cells that BtLiq_Click later
            // reads keep what the user typed.
            this.gridb1.ClearSelection();
            this.gridb2.ClearSelection();
            this.gridb3.ClearSelection();
            this.gridb4.ClearSelection();
            this.gridb5.ClearSelection();
            this.gridb6.ClearSelection();
            this.gridb7.ClearSelection();
            this.gridb8.ClearSelection();
            this.gridb9.ClearSelection();
            this.gridb10.ClearSelection();
            this.gridb11.ClearSelection();
            this.gridb12.ClearSelection();
            this.gridb13.ClearSelection();
            this.gridb14.ClearSelection();
            this.gridb15.ClearSelection();
            this.gridb16.ClearSelection();
            this.gridb17.ClearSelection();
            this.gridb18.ClearSelection();
            this.gridb19.ClearSelection();
            this.gridb20.ClearSelection();
            this.gridb21.ClearSelection();
            this.gridb22.ClearSelection();
            this.gridb23.ClearSelection();
            this.gridb24.ClearSelection();
            this.gridb25.ClearSelection();
            this.gridb26.ClearSelection();
            this.gridb27.ClearSelection();
            this.gridb28.ClearSelection();
        }
        #endregion


        /// <summary>
        /// This exports panel2 as an image. The format defaults to JPEG and can be replaced by
        /// PictureFilePath.
        /// </summary>
        private void BtLiqPrint_Click(object sender, EventArgs e)
        {
            string g1 = "";
            System.Drawing.Imaging.ImageFormat g2 = System.Drawing.Imaging.ImageFormat.Jpeg;
            // The label is passed in, and PictureFilePath returns the target path and the image
            // format through its out parameters. Save then uses both.
            PictureFilePath("液态", out g1, out g2);
            // An empty path skips the save, so nothing is written.
            if (g1 != "")
                ControlImage_print.GetPanel(this.panel2).Save(g1, g2);

        }

        /// <summary>
        /// This exports panel1 as an image, following the same rules as the liquid-phase export.
        /// </summary>
        private void BtGasPrint_Click(object sender, EventArgs e)
        {
            string g1 = "";
            System.Drawing.Imaging.ImageFormat g2 = System.Drawing.Imaging.ImageFormat.Jpeg;
            // Only the label and the panel differ from the export of panel2. The same empty-path
            // check guards the save.
            PictureFilePath("气态", out g1, out g2);
            // An empty path skips the save, so nothing is written.
            if (g1 != "")
                ControlImage_print.GetPanel(this.panel1).Save(g1, g2);
        }
    }
}
