/*
 * Writes the numbers typed into the liquid-release grids back into the project's fixed-width text
 * input file, and manages grid focus and selection on the two panels. The click handler asks for
 * confirmation and makes sure fileMap, nuclidePara, headString and inpFilePath are loaded, loading
 * them itself the first time no input file is registered for the first calc unit. It then patches
 * 8-character fields of fileMap entries from column 1 of gridb1 to gridb22 and rewrites the whole
 * file. Those four fields are shared instance state, so they must be filled before any patching
 * starts. The other handlers read the text of an edited column-1 cell, move focus to panel1 or
 * panel2, and clear selection in the grida and gridb grids.
 */
namespace GALNONIA.input.CNRADREL.view.picture
{

    using System;
    using System.Windows.Forms;
    using ControlDll;
    using System.Collections.Generic;
    using System.IO;
    using GALNONIA.exception;
    using common;
    using GALNONIA.constant;
    using GALNONIA.common;
    using GALNONIA.input.CNRADREL.fun;
    using GALNONIA.input.common.view;
    using GALNONIA.input.common.fun;

    public partial class PicturePanel_CNRADREL : PicturePanel
    {

        /// <summary>
        /// Copies the values entered in the liquid-release grids (gridb1 to gridb22, column 1) into
        /// fixed-width fields of fileMap lines, then rewrites the project input file. Each grid row
        /// maps to one line index and a column offset. Empty cells leave their field unchanged.
        /// </summary>
        public void BtLiq_Click(object sender, EventArgs e)
        {
           
                // The prompt, the registration check and every grid access sit inside this one
                // try, so a failure anywhere ends in the catch below. One example is CalcUnitInfos
                // or InpFileDefNames holding no entry at index 0. When the failure happens before
                // the FileStream is opened, the file on disk is left untouched.
                try
                {
                    // Nothing changes if the user answers No. Any other answer carries on with the
                    // overwrite.
                    if (PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？") == DialogResult.No) return;
                    // The project input file is only created when no full path has been registered
                    // for the first calc unit. Its path is built from the project path, the
                    // program display name, the InputFile folder and the first default file name.
                    // That path is then added to the list before the file is loaded, so every
                    // later call skips this branch.
                    if ((this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Count == 0))
                    {
                        // The map loaded from the template in the conf folder is replaced on the
                        // next line but one, when LoadInpFile fills fileMap, nuclidePara and
                        // headString from the project file.
                        this.fileMap = CalcDataHandle.LoadInpFile_Chinese((SystemConst.ROOTPATH + "\\conf\\InpFile\\INPUT.TXT"));
                        // The path is joined by plain string concatenation with literal
                        // backslashes. For example, a project path P, a display name Prog and a
                        // default file name in.txt give P\Prog\InputFile\in.txt. A project path
                        // that already ends in a backslash gives a doubled separator.
                        this.inpFilePath = ((this._calcPanelManager.ProjectInfo.Path + ("\\" + (this._calcPanelManager.CalcProgramInfo.DisplayName + ("\\InputFile\\" + this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName)))));
                        // The list was empty just before this Add, so the entry read back at index
                        // 0 on the next line is exactly this inpFilePath. The file that is loaded
                        // is therefore the same file that is written at the end.
                        this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Add(this.inpFilePath);
                        // When the branch is skipped, fileMap, nuclidePara, headString and
                        // inpFilePath keep whatever values they already hold in this instance, and
                        // those are what gets patched and saved.
                        CalcDataHandle_CNRADREL.LoadInpFile(this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[0], out this.fileMap, out this.nuclidePara, out this.headString);
                    }

                    // str, a, str_change and length are scratch values reused by every block
                    // below. Each block assigns all of them before reading them, so no value
                    // carries over from one cell to the next.
                    string str = "";
                    double a;
                    string str_change;
                    int length;
                    // num is set to 1 here and cleared whenever a cell is empty. It is never read,
                    // so an empty cell only leaves its field in the file as it was.
                    int num = 1;
                    // i is the one loop counter shared by all the padding loops. Each for
                    // statement resets it to 0, so the value left by one block never affects
                    // another.
                    int i;
                    // Every block below follows one pattern. It drops the 8 characters at the
                    // given offset, then inserts the formatted value, padded on the right with
                    // spaces to 8. For example, 3.5 with "F2" gives "3.50", which is padded to
                    // "3.50    ". A value longer than 8 characters is not cut down, so the rest of
                    // the line moves right. The Remove call throws when the line is shorter than
                    // offset plus 8.
                    if (this.gridb1.Rows[1].Cells[1].Value != null)
                    {
                        // gridb1 row 1 feeds field 6 of fileMap[4] with two decimals. This method
                        // only reads column 1, and only from row 1 upward, so row 0 of every grid
                        // is never copied into the file.
                        str = this.fileMap[4];
                        // Removing exactly 8 characters and later inserting the padded text at the
                        // same offset keeps every other character of the entry in place, as long
                        // as the new text is also 8 characters. For example, a 60-character entry
                        // stays 60 characters long.
                        str = str.Remove(6, 8);
                        
                        // double.Parse follows the current culture and throws on text that is not
                        // a number. The catch below turns that into a PlatException, and no file
                        // gets written.
                        a = double.Parse(this.gridb1.Rows[1].Cells[1].Value.ToString());
                        // The precision differs by field, using F1, F2 or F4. It fixes how many
                        // decimals reach the file, so for example 0.12345 with "F4" becomes
                        // "0.1235", which is padded to "0.1235  ".
                        str_change = a.ToString("F2");
                        // length decides how much padding is needed. "3.50" has length 4, so 4
                        // spaces follow. "123.4000" from F4 already has length 8 and gets none.
                        length = str_change.Length;
                        // When length is 8 or more this test fails and the text is inserted as it
                        // is. For instance, 123456.7 with F2 gives "123456.70", which is 9
                        // characters.
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                // One space is appended per pass, so "-1.50" (length 5) takes
                                // three passes and ends as "-1.50   ".
                                str_change += " ";
                            }

                        // Inserting at the same offset that Remove used puts the new field exactly
                        // where the old one was.
                        str = str.Insert(6, str_change);
                        // The patched string is stored back at once, because a later block may
                        // read this same entry to patch another of its fields.
                        this.fileMap[4] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb1 row 2 goes to fileMap[41], the highest index this method touches, so
                    // fileMap must have entries at least up to index 41.
                    if (this.gridb1.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[41];
                        str = str.Remove(6, 8);
                        // By the time this parse runs, earlier blocks have already stored their
                        // edits in fileMap. If it throws, those edits stay in the in-memory
                        // fileMap even though the file is not written. A later click that skips
                        // the loading branch then starts from the partly patched map.
                        a = double.Parse(this.gridb1.Rows[2].Cells[1].Value.ToString());
                        // ToString("F2") also uses the current culture. In a culture with a comma
                        // decimal separator, 3.5 is written as "3,50" instead of "3.50".
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[41] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // fileMap[36] takes two gridb1 rows. Row 3 sets field 6 here with two
                    // decimals, and row 4 in the next block sets field 26 with four.
                    if (this.gridb1.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[36];
                        str = str.Remove(6, 8);
                        // The null check only skips cells that were never given a value. A cell
                        // holding an empty string is not null, so it still reaches double.Parse,
                        // which throws and stops the whole save.
                        a = double.Parse(this.gridb1.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[36] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb1.Rows[4].Cells[1].Value != null)
                    {
                        // Each line of fileMap holds 8-character fields at offsets 6, 26 and 46.
                        // Writing field 26 reads the string that the block above just stored, so
                        // both edits are kept.
                        str = this.fileMap[36];
                        // Field 26 needs fileMap[36] to be at least 34 characters long, which is
                        // 26 plus the 8 removed.
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb1.Rows[4].Cells[1].Value.ToString());
                        // Four decimals fill the field quickly. 12.5 becomes "12.5000", 7
                        // characters plus one space. 1000 becomes "1000.0000", 9 characters, which
                        // gets no padding.
                        str_change = a.ToString("F4");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[36] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb2 has one data row, which is stored in field 6 of fileMap[37].
                    if (this.gridb2.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[37];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb2.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[37] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // Both gridb3 rows go to fileMap[35], in fields 6 and 26, each with four
                    // decimals. Field 46 of that entry is not touched. A value such as 0.00004
                    // rounds to "0.0000" at this precision.
                    if (this.gridb3.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[35];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb3.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F4");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[35] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb3.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[35];
                        // Field 26 is patched after field 6 of the same entry, so the string read
                        // here already carries the value from gridb3 row 1.
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb3.Rows[2].Cells[1].Value.ToString());
                        str_change = a.ToString("F4");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[35] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb4 row 1 becomes field 6 of fileMap[2], with two decimals.
                    if (this.gridb4.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[2];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb4.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[2] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb5 is written with one decimal. 12.34 becomes "12.3" and is padded to
                    // "12.3    ".
                    if (this.gridb5.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[18];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb5.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[18] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb6 row 1 sets field 6 of fileMap[10].
                    if (this.gridb6.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[10];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb6.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[10] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb7 row 1 sets field 6 of fileMap[1]. fileMap[0] is never patched by this
                    // method, so it is written back exactly as loaded.
                    if (this.gridb7.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[1];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb7.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[1] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb8 rows 1 to 3 fill fields 6, 26 and 46 of fileMap[39] in that order,
                    // all with one decimal. Each block reads the string stored by the block before
                    // it.
                    if (this.gridb8.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[39];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb8.Rows[1].Cells[1].Value.ToString());
                        // One decimal keeps short values short. 100 becomes "100.0" and is
                        // followed by three spaces.
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[39] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb8.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[39];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb8.Rows[2].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[39] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // The third field starts at offset 46, so fileMap[39] must be at least 54
                    // characters long here, which is 46 plus the 8 removed.
                    if (this.gridb8.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[39];
                        str = str.Remove(46, 8);
                        a = double.Parse(this.gridb8.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(46, str_change);
                        this.fileMap[39] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb9 follows the same three-field layout as gridb8, but on fileMap[38].
                    if (this.gridb9.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[38];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb9.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[38] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb9.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[38];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb9.Rows[2].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[38] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb9.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[38];
                        str = str.Remove(46, 8);
                        a = double.Parse(this.gridb9.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(46, str_change);
                        this.fileMap[38] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb10 rows 1 to 3 likewise fill fields 6, 26 and 46 of fileMap[17] with
                    // one decimal each.
                    if (this.gridb10.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[17];
                        // fileMap[17] must hold at least 14 characters for this removal, and at
                        // least 34 and 54 characters for the two fields that follow.
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb10.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[17] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb10.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[17];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb10.Rows[2].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[17] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb10.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[17];
                        str = str.Remove(46, 8);
                        a = double.Parse(this.gridb10.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(46, str_change);
                        this.fileMap[17] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb11 has four rows spread over two entries, all with two decimals. Rows 1
                    // and 2 go to fields 6 and 26 of fileMap[15]. Rows 3 and 4 go to the same
                    // fields of fileMap[16].
                    if (this.gridb11.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[15];
                        str = str.Remove(6, 8);

                        a = double.Parse(this.gridb11.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[15] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb11.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[15];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb11.Rows[2].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[15] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // Row 3 moves on to fileMap[16] and starts again at field 6.
                    if (this.gridb11.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[16];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb11.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[16] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb11.Rows[4].Cells[1].Value != null)
                    {
                        str = this.fileMap[16];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb11.Rows[4].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[16] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb12 mixes precisions. Row 1 uses one decimal and row 2 uses two, both on
                    // fileMap[23]. Row 3 goes to field 6 of fileMap[26], whose field 26 is filled
                    // later from gridb19 row 4.
                    if (this.gridb12.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[23];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb12.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[23] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // This field keeps two decimals, so 7.3 is written as "7.30    ", while row 1
                    // of this grid would write it as "7.3     ".
                    if (this.gridb12.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[23];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb12.Rows[2].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[23] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb12.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[26];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb12.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[26] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb13 rows 1 and 2 fill fields 6 and 26 of fileMap[27]. Row 3 sets field 6
                    // of fileMap[30], whose field 26 comes from gridb18 row 4 further down.
                    if (this.gridb13.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[27];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb13.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[27] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb13.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[27];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb13.Rows[2].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[27] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb13.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[30];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb13.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[30] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb14 rows 1 and 2 share fileMap[31], with field 6 at two decimals and
                    // field 26 at four. Row 3 sets field 6 of fileMap[32].
                    if (this.gridb14.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[31];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb14.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[31] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb14.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[31];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb14.Rows[2].Cells[1].Value.ToString());
                        // With four decimals, 0.5 becomes "0.5000" and is padded with two spaces.
                        str_change = a.ToString("F4");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[31] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb14.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[32];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb14.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[32] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // Each of the five gridb15 rows goes to field 6 of its own entry: fileMap[11],
                    // [12], [13], [14] and then [21].
                    if (this.gridb15.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[11];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb15.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[11] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb15.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[12];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb15.Rows[2].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[12] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb15.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[13];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb15.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[13] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb15.Rows[4].Cells[1].Value != null)
                    {
                        str = this.fileMap[14];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb15.Rows[4].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[14] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // Row 5 skips ahead to fileMap[21]. Entries 15 to 20 are filled from gridb11,
                    // gridb10, gridb5, gridb17 and gridb16 instead.
                    if (this.gridb15.Rows[5].Cells[1].Value != null)
                    {
                        str = this.fileMap[21];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb15.Rows[5].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[21] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb16 row 1 sets field 6 of fileMap[20]. Its field 26 is written later
                    // from gridb17 row 4.
                    if (this.gridb16.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[20];
                        str = str.Remove(6, 8);
                        // gridb16 and gridb17 write into fileMap[20] at different offsets, so
                        // neither overwrites the other's field.
                        a = double.Parse(this.gridb16.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[20] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb17 rows 1 to 3 fill fields 6, 26 and 46 of fileMap[19] with one decimal
                    // each.
                    if (this.gridb17.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[19];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb17.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[19] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb17.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[19];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb17.Rows[2].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[19] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb17.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[19];
                        str = str.Remove(46, 8);
                        a = double.Parse(this.gridb17.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(46, str_change);
                        this.fileMap[19] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // Row 4 goes into fileMap[20] at offset 26 with two decimals. Field 6 of that
                    // line is filled from gridb16 earlier.
                    if (this.gridb17.Rows[4].Cells[1].Value != null)
                    {
                        str = this.fileMap[20];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb17.Rows[4].Cells[1].Value.ToString());
                        // This row uses two decimals, unlike the first three rows of gridb17, so 9
                        // is written as "9.00    ".
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[20] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb18 rows 1 to 3 fill fields 6, 26 and 46 of fileMap[29], with one
                    // decimal each.
                    if (this.gridb18.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[29];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb18.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[29] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb18.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[29];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb18.Rows[2].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[29] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb18.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[29];
                        str = str.Remove(46, 8);
                        a = double.Parse(this.gridb18.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(46, str_change);
                        this.fileMap[29] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // Row 4 goes into fileMap[30] at offset 26. Field 6 of fileMap[30] is set from
                    // gridb13 row 3 earlier.
                    if (this.gridb18.Rows[4].Cells[1].Value != null)
                    {
                        str = this.fileMap[30];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb18.Rows[4].Cells[1].Value.ToString());
                        // Two decimals are used here, while the first three rows of gridb18 use
                        // one. So 0.5 is written as "0.50    " in this field but as "0.5     " in
                        // the fields above.
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[30] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb19 rows 1 to 3 fill the three fields of fileMap[25] with one decimal.
                    // Row 4 switches to fileMap[26].
                    if (this.gridb19.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[25];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb19.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[25] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb19.Rows[2].Cells[1].Value != null)
                    {
                        str = this.fileMap[25];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb19.Rows[2].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[25] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    if (this.gridb19.Rows[3].Cells[1].Value != null)
                    {
                        str = this.fileMap[25];
                        str = str.Remove(46, 8);
                        a = double.Parse(this.gridb19.Rows[3].Cells[1].Value.ToString());
                        str_change = a.ToString("F1");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(46, str_change);
                        this.fileMap[25] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // This completes fileMap[26]. Field 6 was set from gridb12 row 3, and field 26
                    // is set here.
                    if (this.gridb19.Rows[4].Cells[1].Value != null)
                    {
                        str = this.fileMap[26];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb19.Rows[4].Cells[1].Value.ToString());
                        // With two decimals, 42 becomes "42.00" and is padded with three spaces.
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[26] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb20 patches only field 26 of fileMap[33]. Field 6 of that entry keeps
                    // its loaded text, but the entry still needs at least 34 characters for the
                    // removal.
                    if (this.gridb20.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[33];
                        str = str.Remove(26, 8);
                        a = double.Parse(this.gridb20.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(26, str_change);
                        this.fileMap[33] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb21 row 1 sets field 6 of fileMap[40].
                    if (this.gridb21.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[40];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb21.Rows[1].Cells[1].Value.ToString());
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[40] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // gridb22 row 1 sets field 6 of fileMap[7], which is the last patch. Entries
                    // 0, 3, 5, 6, 8, 9, 22, 24, 28 and 34, and any past 41, are never patched and
                    // go back to the file as loaded.
                    if (this.gridb22.Rows[1].Cells[1].Value != null)
                    {
                        str = this.fileMap[7];
                        str = str.Remove(6, 8);
                        a = double.Parse(this.gridb22.Rows[1].Cells[1].Value.ToString());
                        // F2 rounds to two places, so 2.718 becomes "2.72" and is padded to "2.72
                        // ".
                        str_change = a.ToString("F2");
                        length = str_change.Length;
                        if ((length < 8))
                            for (i = 0; (i < (8 - length)); i++)
                            {
                                str_change += " ";
                            }

                        str = str.Insert(6, str_change);
                        this.fileMap[7] = str;
                    }
                    else
                    {
                        num = 0;
                    }

                    // FileMode.Create truncates an existing file, so the file is rewritten in full
                    // from headString, nuclidePara and fileMap; nothing of the old content
                    // survives that is not held in those fields.
                    using (FileStream fileStream = new FileStream(this.inpFilePath, FileMode.Create, FileAccess.Write, FileShare.Write))
                    {
                        // The file is written in GB2312, so the header and the text held in
                        // fileMap must only contain characters that encoding can represent.
                        using (StreamWriter streamWriter = new StreamWriter(fileStream, System.Text.Encoding.GetEncoding("GB2312")))
                        {
                            // Setting NewLine explicitly makes every WriteLine end with CR LF,
                            // whatever the platform's default line ending is.
                            streamWriter.NewLine = "\r\n";
                            // headString is written with Write, and the empty WriteLine that
                            // follows only adds the line ending, so headString becomes exactly the
                            // first line. Any line break already inside it would add extra lines
                            // before the NUCNUM line.
                            streamWriter.Write(this.headString);
                            streamWriter.WriteLine("");
                            // The second line is the literal "NUCNUM" followed directly by
                            // nuclidePara, with no separator added here, so any spacing has to
                            // come from the stored value itself.
                            streamWriter.Write("NUCNUM" + nuclidePara);
                            // This ends the NUCNUM line, so fileMap[0] starts on the third line of
                            // the file.
                            streamWriter.WriteLine("");
                            // fileMap is written back in index order, one entry per line, so an
                            // entry's index is also its line position after the two header lines.
                            // Every fixed index used above depends on that order.
                            foreach (string line in this.fileMap)
                            {
                                // Each entry, including the last one, is followed by CR LF, so the
                                // file always ends with a line break.
                                streamWriter.WriteLine(line);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is passed on, so the original exception type and stack
                    // trace are lost to callers.
                    throw new PlatException(ex.Message);
                }

                // Shown only when the whole write finishes; any failure above is rethrown as a
                // PlatException and skips this message.
                PlatOptLog.ShowSuccess("保存成功。");
        }

        /// <summary>
        /// For text cells in column 1 this reads the current value character by character. The
        /// loop's results are discarded, so the input is never filtered. An empty cell reads as "".
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {

            // Only text-box editing controls are handled. Any other editing control, such as a
            // combo box, skips the handler entirely.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // sender is cast instead of naming a grid, so the same handler can be attached to
                // several DataGridView controls. Column 1 is the value column that BtLiq_Click
                // reads.
                if (((DataGridView)sender).CurrentCell.ColumnIndex == 1) //主要是判断目标列用的
                {
                    // temp and num only ever hold the last character read and its code, and both
                    // go out of scope when the handler returns.
                    char temp = ' ';
                    // Convert.ToString turns a null value into an empty string, and Trim drops
                    // leading and trailing white space, so "  4.5 " is read as "4.5".
                    string str = Convert.ToString(((DataGridView)sender).CurrentCell.Value).Trim();
                    for (int i = 0; i < str.Length; i++)
                    {
                        // Substring(i, 1) yields a one-character string, which Convert.ToChar
                        // turns into that character. For "4.5" the passes give '4', '.' and '5'.
                        temp = Convert.ToChar(str.Substring(i, 1));
                        // Assigning a char to an int gives its UTF-16 code, so '4' gives 52 and
                        // '.' gives 46.
                        int num = temp;
                    }

                }
            }
        }
        /// <summary>
        /// Moves focus to panel1. This takes it away from any grid cell being edited there.
        /// </summary>
        private void GetFocus1(object sender, EventArgs e)
        {
            // The sender and event data are ignored, so this handler can be attached to any event
            // with the EventHandler signature.
            panel1.Focus();
        }
        /// <summary>
        /// This moves focus to panel2 in the same way.
        /// </summary>
        private void GetFocus2(object sender, EventArgs e)
        {
            // Focus returns whether focus was actually set, and that result is ignored here.
            panel2.Focus();
        }

        /// <summary>
        /// Clears the highlighted selection in every gas-release grid (grida1 to grida22). It is
        /// used when that panel is entered, so no cell shows as selected.
        /// </summary>
        private void EnterComplete_gas(object sender, System.EventArgs e)
        {
            // The 22 gas grids are cleared one by one from a fixed list, so a grid added to that
            // panel keeps its selection unless it is also added here.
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
            this.grida13.ClearSelection();
            this.grida14.ClearSelection();
            this.grida15.ClearSelection();
            this.grida16.ClearSelection();
            this.grida17.ClearSelection();
            this.grida18.ClearSelection();
            this.grida19.ClearSelection();
            this.grida20.ClearSelection();
            this.grida21.ClearSelection();
            this.grida22.ClearSelection();

        }
        /// <summary>
        /// This does the same clearing for the liquid-release grids, gridb1 to gridb22. Only the
        /// selection is cleared; cell values stay as they are.
        /// </summary>
        private void EnterComplete_liq(object sender, System.EventArgs e)
        {
            // These are the same gridb grids that BtLiq_Click reads, so the selection highlight
            // goes away while the values that a later save will write remain in the cells.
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
        }
    }
}
