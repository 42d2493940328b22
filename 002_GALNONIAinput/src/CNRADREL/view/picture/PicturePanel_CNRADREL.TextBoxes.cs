/*
 * Fills the panel's WinForms grids for two cases, gaseous (the grida/outa grids) and liquid (the
 * gridb/outb grids). The grida/gridb grids take values from integer-keyed fileMap entries through
 * CalcDataHandle.HandleDecimal. The outa/outb grids take values parsed from a report file on disk.
 * AddTextBox_gas and AddTextBox_liq follow the same path: write the fileMap values, read the
 * second output file of the first calc unit, and go on only if it holds "OK". Then they cut
 * labelled sections out of the first output file with regular expressions, split the chosen row
 * into tokens, and rewrite selected tokens in scientific notation. Every write targets column 1 of
 * row 1 or higher.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GALNONIA.input;
using GALNONIA.input.common;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using System.Text.RegularExpressions;

namespace GALNONIA.input.CNRADREL.view.picture
{
    public partial class PicturePanel_CNRADREL : PicturePanel
    {
        private void grida1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        /// <summary>
        /// Loads the gaseous grids: first the grida grids from fileMap, then, only when the check
        /// file holds "OK", the outa grids from three report sections.
        /// </summary>
        private void AddTextBox_gas()
        {
            // Every call passes 8 as the second argument and 7 or 27 as the first. Reading one
            // fileMap entry with 7 and then 27, as fileMap[36] does in rows 3 and 4, fills two
            // consecutive rows from the same entry.
            grida1.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[4]);
            grida1.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[41]);
            grida1.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[36]);
            grida1.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[36]);

            grida2.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[37]);

            grida3.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[35]);
            grida3.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[35]);

            grida4.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[2]);

            grida5.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[10]);

            grida6.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[1]);

            grida7.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[47]);
            // Row 2 takes the 27 variant of fileMap[52], not of the entry used in row 1.
            // fileMap[52] also feeds both rows of grida17, so a change to that entry shows up in
            // two grids.
            grida7.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[52]);

            grida8.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[50]);
            grida8.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[50]);
            grida8.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[49]);

            // grida9 holds the 27 variant of fileMap[49], whose 7 variant is in grida8 row 3, so
            // one entry is split across two grids.
            grida9.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[49]);

            grida10.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[39]);

            grida11.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[38]);

            grida12.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[17]);

            grida13.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[11]);
            grida13.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[12]);
            grida13.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[13]);
            grida13.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[14]);

            grida14.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[48]);
            grida14.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[48]);

            grida15.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[40]);

            // The 27 variant of fileMap[41] lands here, while its 7 variant fills grida1 row 2.
            grida16.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[41]);

            grida17.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[52]);
            grida17.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[52]);

            grida18.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[19]);

            grida20.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[53]);
            grida20.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[53]);

            grida21.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[55]);
            grida21.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[56]);

            grida22.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[45]);
            grida22.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[45]);


            // The path is built as ProjectInfo.Path\DisplayName\OutputFile\ plus the name of
            // OutFileDefNames[1] of the first calc unit. This check file gates everything below.
            string destFile = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\" + @"OutputFile\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;//需要校核的文件
            string Content1 = CalcDataHandle.ReadFile(destFile);
            // Trim lets the file carry surrounding whitespace or a trailing newline. Any other
            // content skips all outa writes, so those cells keep whatever they held before the
            // call.
            if (Content1.Trim() == "OK")
            {
                // The report itself is OutFileDefNames[0], found in the same OutputFile folder as
                // the check file.
                string destFile1 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\" + @"OutputFile\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;
                string Content = CalcDataHandle.ReadFile(destFile1);

                // An empty report skips parsing entirely, so the outa grids are left unchanged, as
                // they are when the check fails.
                if (Content != "")
                {
                    // Empty arrays are only the starting value. The outa writes below index these
                    // arrays directly, so every section and row pattern must match for the method
                    // to run to the end.
                    string[] datai1 = new string[0];
                    string[] datai2 = new string[0];
                    string[] datai3 = new string[0];
                    string[] datai4 = new string[0];
                    string[] datai5 = new string[0];
                    string[] datai6 = new string[0];
                    string[] datai7 = new string[0];
                    string[] datai8 = new string[0];

                    // Captures the table body that follows the "总和 |" header row and a separator
                    // made of three dash runs, each ending in "|". The capture is lazy, so it
                    // stops at the first dash line ending in "|" that comes right before the A
                    // heading. Every line break in the pattern is a literal \r\n, so a report with
                    // bare \n line endings will not match.
                    Match m0 = Regex.Match(Content, @"5、二回路相关系统气态排放[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\|\r\n\s+A、单台机组处于现实工况下气载放射性流出物的年排放量");
                    if (m0.Success)
                    {
                        string a0 = m0.Groups["value"].Value;
                        Match m1 = Regex.Match(a0, @"总惰\s+\|\s+(?<value>[\s\S]*?)\r\n");
                        if (m1.Success)
                        {
                            // Pipes become spaces after Trim, so a trailing pipe leaves a trailing
                            // blank. For example, "1.0E+00 | 2.0E+00 |" becomes "1.0E+00   2.0E+00
                            // " and splits into ["1.0E+00", "2.0E+00", ""]. Only the leading
                            // tokens are used.
                            string[] a1 = Regex.Split(m1.Groups["value"].Value.Trim().Replace("|", " "), @"\s+");
                            datai1 = a1;
                        }
                        // The greedy [\s\S]* takes everything to the end of the captured block,
                        // which works only while the 总碘 row is the last row in that block.
                        Match m2 = Regex.Match(a0, @"总碘\s+\|\s+(?<value>[\s\S]*)");
                        if (m2.Success)
                        {
                            string[] a2 = Regex.Split(m2.Groups["value"].Value.Trim().Replace("|", " "), @"\s+");
                            datai4 = a2;
                        }
                    }

                    // Section A lies between its own heading and the B heading. Its header
                    // separator has two dash runs, not three, and its body ends at a dash line
                    // that has no pipe. Its rows fill datai2, datai5 and datai7.
                    Match m3 = Regex.Match(Content, @"A、单台机组处于现实工况下气载放射性流出物的年排放量[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+B、单台机组处于保守工况下气载放射性流出物的年排放量");
                    if (m3.Success)
                    {
                        string a0 = m3.Groups["value"].Value;
                        Match m1 = Regex.Match(a0, @"总惰\s+\|\s+(?<value>[\s\S]*?)\r\n");
                        if (m1.Success)
                        {
                            string[] a1 = Regex.Split(m1.Groups["value"].Value.Trim().Replace("|", " "), @"\s+");
                            datai2 = a1;
                        }
                        // Unlike the first section, the 总碘 row here is followed by another row, so
                        // it needs the lazy match up to \r\n.
                        Match m2 = Regex.Match(a0, @"总碘\s+\|\s+(?<value>[\s\S]*?)\r\n");
                        if (m2.Success)
                        {
                            string[] a2 = Regex.Split(m2.Groups["value"].Value.Trim().Replace("|", " "), @"\s+");
                            datai5 = a2;
                        }
                        // The 总粒子 row comes last in section A, so a greedy match to the end of the
                        // block is used, just as 总碘 uses it in the first section.
                        Match m4 = Regex.Match(a0, @"总粒子\s+\|\s+(?<value>[\s\S]*)");
                        if (m4.Success)
                        {
                            string[] a4 = Regex.Split(m4.Groups["value"].Value.Trim().Replace("|", " "), @"\s+");
                            datai7 = a4;
                        }
                    }

                    // Section B ends right before the C heading. The parentheses and plus sign in
                    // that heading are escaped so they match as literal text. Its rows fill
                    // datai3, datai6 and datai8, which line up with datai2, datai5 and datai7 from
                    // section A.
                    Match m5 = Regex.Match(Content, @"B、单台机组处于保守工况下气载放射性流出物的年排放量[\s\S]*?合计\s+\|\r\n\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-+\r\n\s+C、两台机组的气载放射性流出物的年排放量\s\(现实\+保守\)");
                    if (m5.Success)
                    {
                        string a0 = m5.Groups["value"].Value;
                        Match m1 = Regex.Match(a0, @"总惰\s+\|\s+(?<value>[\s\S]*?)\r\n");
                        if (m1.Success)
                        {
                            string[] a1 = Regex.Split(m1.Groups["value"].Value.Trim().Replace("|", " "), @"\s+");
                            datai3 = a1;
                        }
                        Match m2 = Regex.Match(a0, @"总碘\s+\|\s+(?<value>[\s\S]*?)\r\n");
                        if (m2.Success)
                        {
                            string[] a2 = Regex.Split(m2.Groups["value"].Value.Trim().Replace("|", " "), @"\s+");
                            datai6 = a2;
                        }
                        Match m4 = Regex.Match(a0, @"总粒子\s+\|\s+(?<value>[\s\S]*)");
                        if (m4.Success)
                        {
                            string[] a4 = Regex.Split(m4.Groups["value"].Value.Trim().Replace("|", " "), @"\s+");
                            datai8 = a4;
                        }
                    }


                    // Double.Parse uses the current culture, and "0.00E+00" keeps three
                    // significant digits with a two-digit signed exponent. For example, 12345 is
                    // shown as "1.23E+04" and 0.000678 as "6.78E-04". outa1 takes tokens 0 and 6,
                    // and outa2 takes tokens 2 and 8, from the 总惰 and 总碘 rows of the first
                    // section.
                    outa1.Rows[1].Cells[1].Value = Double.Parse(datai1[0]).ToString("0.00E+00");
                    outa1.Rows[2].Cells[1].Value = Double.Parse(datai4[0]).ToString("0.00E+00");
                    outa1.Rows[3].Cells[1].Value = Double.Parse(datai1[6]).ToString("0.00E+00");
                    outa1.Rows[4].Cells[1].Value = Double.Parse(datai4[6]).ToString("0.00E+00");
                    outa2.Rows[1].Cells[1].Value = Double.Parse(datai1[2]).ToString("0.00E+00");
                    outa2.Rows[2].Cells[1].Value = Double.Parse(datai4[2]).ToString("0.00E+00");
                    outa2.Rows[3].Cells[1].Value = Double.Parse(datai1[8]).ToString("0.00E+00");
                    outa2.Rows[4].Cells[1].Value = Double.Parse(datai4[8]).ToString("0.00E+00");

                    // Rows 1–3 take section A (总惰, 总碘, 总粒子) and rows 4–6 take the same labels from
                    // section B, all at token 4. outa4 and outa6 repeat this layout with tokens 0
                    // and 2.
                    outa3.Rows[1].Cells[1].Value = Double.Parse(datai2[4]).ToString("0.00E+00");
                    outa3.Rows[2].Cells[1].Value = Double.Parse(datai5[4]).ToString("0.00E+00");
                    outa3.Rows[3].Cells[1].Value = Double.Parse(datai7[4]).ToString("0.00E+00");
                    outa3.Rows[4].Cells[1].Value = Double.Parse(datai3[4]).ToString("0.00E+00");
                    outa3.Rows[5].Cells[1].Value = Double.Parse(datai6[4]).ToString("0.00E+00");
                    outa3.Rows[6].Cells[1].Value = Double.Parse(datai8[4]).ToString("0.00E+00");

                    outa4.Rows[1].Cells[1].Value = Double.Parse(datai2[0]).ToString("0.00E+00");
                    outa4.Rows[2].Cells[1].Value = Double.Parse(datai5[0]).ToString("0.00E+00");
                    outa4.Rows[3].Cells[1].Value = Double.Parse(datai7[0]).ToString("0.00E+00");
                    outa4.Rows[4].Cells[1].Value = Double.Parse(datai3[0]).ToString("0.00E+00");
                    outa4.Rows[5].Cells[1].Value = Double.Parse(datai6[0]).ToString("0.00E+00");
                    outa4.Rows[6].Cells[1].Value = Double.Parse(datai8[0]).ToString("0.00E+00");

                    // outa5 has no 总粒子 rows. It takes token 6 of the 总惰 and 总碘 rows, first from
                    // section A and then from section B.
                    outa5.Rows[1].Cells[1].Value = Double.Parse(datai2[6]).ToString("0.00E+00");
                    outa5.Rows[2].Cells[1].Value = Double.Parse(datai5[6]).ToString("0.00E+00");
                    outa5.Rows[3].Cells[1].Value = Double.Parse(datai3[6]).ToString("0.00E+00");
                    outa5.Rows[4].Cells[1].Value = Double.Parse(datai6[6]).ToString("0.00E+00");

                    outa6.Rows[1].Cells[1].Value = Double.Parse(datai2[2]).ToString("0.00E+00");
                    outa6.Rows[2].Cells[1].Value = Double.Parse(datai5[2]).ToString("0.00E+00");
                    outa6.Rows[3].Cells[1].Value = Double.Parse(datai7[2]).ToString("0.00E+00");
                    outa6.Rows[4].Cells[1].Value = Double.Parse(datai3[2]).ToString("0.00E+00");
                    outa6.Rows[5].Cells[1].Value = Double.Parse(datai6[2]).ToString("0.00E+00");
                    outa6.Rows[6].Cells[1].Value = Double.Parse(datai8[2]).ToString("0.00E+00");
                }
            }
        }

        /// <summary>
        /// Loads the liquid grids the same way as the gaseous ones. The outb grids come from the
        /// TOTAL rows of three report sections instead of labelled rows.
        /// </summary>
        private void AddTextBox_liq()
        {
            gridb1.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[4]);
            gridb1.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[41]);
            gridb1.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[36]);
            gridb1.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[36]);

            gridb2.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[37]);

            gridb3.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[35]);
            gridb3.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[35]);

            gridb4.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[2]);

            gridb5.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[18]);

            gridb6.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[10]);

            gridb7.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[1]);

            gridb8.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[39]);
            gridb8.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[39]);
            // Here one fileMap entry is read with 7, 27 and 47 in turn and fills three rows.
            // gridb9, gridb10 and the other three-row blocks below repeat this pattern.
            gridb8.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[39]);

            gridb9.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[38]);
            gridb9.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[38]);
            gridb9.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[38]);

            gridb10.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[17]);
            gridb10.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[17]);
            gridb10.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[17]);

            gridb11.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[15]);
            gridb11.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[15]);
            gridb11.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[16]);
            gridb11.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[16]);

            gridb12.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[23]);
            gridb12.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[23]);
            gridb12.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[26]);

            gridb13.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[27]);
            gridb13.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[27]);
            gridb13.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[30]);

            gridb14.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[31]);
            gridb14.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[31]);
            gridb14.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[32]);

            gridb15.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[11]);
            gridb15.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[12]);
            gridb15.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[13]);
            gridb15.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[14]);
            gridb15.Rows[5].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[21]);

            gridb16.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[20]);

            gridb17.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[19]);
            gridb17.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[19]);
            gridb17.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[19]);
            // Row 4 takes the 27 variant of fileMap[20], whose 7 variant is in gridb16. gridb18
            // and gridb19 likewise end with the 27 variant of another entry.
            gridb17.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[20]);

            gridb18.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[29]);
            gridb18.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[29]);
            gridb18.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[29]);
            gridb18.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[30]);

            gridb19.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[25]);
            gridb19.Rows[2].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[25]);
            gridb19.Rows[3].Cells[1].Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[25]);
            gridb19.Rows[4].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[26]);

            gridb20.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[33]);

            gridb21.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[40]);

            gridb22.Rows[1].Cells[1].Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[7]);



            // Same gate as in the gaseous method. Only the exact trimmed text "OK" in the check
            // file lets the outb grids be filled.
            string destFile = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\" + @"OutputFile\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;//需要校核的文件
            string Content1 = CalcDataHandle.ReadFile(destFile);
            if (Content1.Trim() == "OK")
            {
                string destFile1 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\" + @"OutputFile\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;
                string Content = CalcDataHandle.ReadFile(destFile1);

                if (Content != "")
                {
                    // As in the gaseous method, these empty arrays are indexed directly below, so
                    // all three TOTAL rows must be found for the writes to complete.
                    string[] str1 = new string[0];
                    string[] str2 = new string[0];
                    string[] str3 = new string[0];

                    // This capture ends at the first dash run followed by \r\n, with no pipe
                    // required. A lazy skip then reaches the next system heading, so text between
                    // the table and that heading is allowed.
                    Match m_1 = Regex.Match(Content, @"硼回收系统结果[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\-+\r\n[\s\S]*?废液处理系统结果");
                    if (m_1.Success)
                    {
                        string oriStr_1 = m_1.Groups["value"].Value;
                        // The TOTAL row is read lazily up to its \r\n, so the row must end with a
                        // line break inside the captured body.
                        Match m_11 = Regex.Match(oriStr_1, @"TOTAL\s+\|\s+(?<value>[\s\S]*?)\r\n");
                        if (m_11.Success)
                        {
                            string[] tempArray_11 = Regex.Split(m_11.Groups["value"].Value.Trim().Replace("|", " "), @"\s+");
                            str1 = tempArray_11;
                        }
                    }
                    // The section runs from its own heading to the "3、" heading, with the same
                    // header and body rules as the first section.
                    Match m_2 = Regex.Match(Content, @"废液处理系统结果[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\-+\r\n\s+3、二回路相关系统结果");
                    if (m_2.Success)
                    {
                        string oriStr_2 = m_2.Groups["value"].Value;
                        Match m_22 = Regex.Match(oriStr_2, @"TOTAL\s+\|\s+(?<value>[\s\S]*?)\r\n");
                        if (m_22.Success)
                        {
                            string[] tempArray_22 = Regex.Split(m_22.Groups["value"].Value.Trim().Replace("|", " "), @"\s+");
                            str2 = tempArray_22;
                        }
                    }
                    // The third section ends before the A heading for liquid releases, so any A/B
                    // blocks after it are never read here.
                    Match m_3 = Regex.Match(Content, @"3、二回路相关系统结果[\s\S]*?总和\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\-+\r\n\s+A、单台机组处于现实工况下液态放射性流出物的年排放量");
                    if (m_3.Success)
                    {
                        string oriStr_3 = m_3.Groups["value"].Value;
                        Match m_33 = Regex.Match(oriStr_3, @"TOTAL\s+\|\s+(?<value>[\s\S]*?)\r\n");
                        if (m_33.Success)
                        {
                            string[] tempArray_33 = Regex.Split(m_33.Groups["value"].Value.Trim().Replace("|", " "), @"\s+");
                            str3 = tempArray_33;
                        }
                    }

                    // outb1 takes tokens 2 and 10 of the third section's TOTAL row. With the
                    // pipe-to-space split, a single row must hold at least eleven tokens for index
                    // 10 to exist.
                    outb1.Rows[1].Cells[1].Value = Double.Parse(str3[2]).ToString("0.00E+00");
                    outb1.Rows[2].Cells[1].Value = Double.Parse(str3[10]).ToString("0.00E+00");

                    // Rows 1–2 take tokens 0 and 8 from the third section. Rows 3–6 take tokens 6
                    // and 14 from the first and then the second section, so those TOTAL rows need
                    // at least fifteen tokens.
                    outb2.Rows[1].Cells[1].Value = Double.Parse(str3[0]).ToString("0.00E+00");
                    outb2.Rows[2].Cells[1].Value = Double.Parse(str3[8]).ToString("0.00E+00");
                    outb2.Rows[3].Cells[1].Value = Double.Parse(str1[6]).ToString("0.00E+00");
                    outb2.Rows[4].Cells[1].Value = Double.Parse(str1[14]).ToString("0.00E+00");
                    outb2.Rows[5].Cells[1].Value = Double.Parse(str2[6]).ToString("0.00E+00");
                    outb2.Rows[6].Cells[1].Value = Double.Parse(str2[14]).ToString("0.00E+00");
                }
            }
        }
    }
}
