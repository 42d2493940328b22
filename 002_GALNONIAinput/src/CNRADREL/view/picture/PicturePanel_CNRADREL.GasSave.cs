/*
 * Handles the save button of the irradiation parameter panel by copying the numbers typed into
 * column 1 of grids grida1 to grida22 into fixed-width fields of the record list fileMap, then
 * rewriting the input file at inpFilePath. If the first calculation unit has no input file path
 * yet, it builds one under the project's InputFile folder, registers it and calls
 * CalcDataHandle_CNRADREL.LoadInpFile, which supplies fileMap, nuclidePara and headString.
 * Otherwise those fields must already hold a loaded file. Each field edit removes eight characters
 * at column 6 or 26 of one record and inserts the formatted value, padded to eight. The file is
 * then written as the header, a NUCNUM line and every record in order, and any failure is rethrown
 * as PlatException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.common;
using GALNONIA.exception;
using GALNONIA.input.common.view;
using GALNONIA.input.CNRADREL.fun;
using System.IO;
using System.Text;


namespace GALNONIA.input.CNRADREL.view.picture {
    /// <summary>
    /// 辐照参数面板
    /// </summary>
    public partial class PicturePanel_CNRADREL : PicturePanel {
        /// <summary>
        /// 保存按钮单击事件
        /// </summary>
        /// <param name="sender">sender是事件的引发者，即“保存”按钮对象</param>
        /// <param name="e">特定于事件的数据</param>
        public void BtGas_Click(object sender, EventArgs e) {
            // One try block covers both the field edits and the file write. The FileStream is
            // opened only after every edit has succeeded, so a bad cell stops the method before
            // the file on disk is touched. Records already edited in fileMap stay changed in
            // memory.
            try {
                // 决定是否用选择的输入文件替换工程中的输入文件，但不替换工作流中的输入文件
                if (PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？") == DialogResult.No)
                    return;
                // Only the first calculation unit is read. An empty InpFileFullNames list means no
                // input file path is registered. Adding one here means the next click on this
                // object skips this branch and saves to the same path.
                if (_calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Count == 0) {
                    // The path is ProjectPath\DisplayName\InputFile\FileName, where FileName comes
                    // from the first entry of InpFileDefNames, so that list must hold at least one
                    // entry.
                    inpFilePath = _calcPanelManager.ProjectInfo.Path + @"\" + _calcPanelManager.CalcProgramInfo.DisplayName
                        + @"\InputFile\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                    // Registering the path before loading keeps index 0 of InpFileFullNames equal
                    // to inpFilePath, which the next line passes to the loader.
                    _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Add(inpFilePath);
                    // The three out values replace the fields that every block below edits and
                    // that the writer at the end outputs, so this call must come before any
                    // fileMap access.
                    CalcDataHandle_CNRADREL.LoadInpFile(_calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[0], out fileMap, out nuclidePara, out headString);
                }

                // These temporaries are shared by every block. stringTemp holds one record while
                // it is edited, and dataTempSting holds the formatted value being inserted.
                string stringTemp = "";
                double dataTemp;
                string dataTempSting;
                int strLen;
                int flag = 1;//未填数据的标志

                /*辐照时间间隔面板*/
                if (grida1.Rows[1].Cells[1].Value != null) {
                    // fileMap is zero-based and the code names records by one-based number, so
                    // record 5 is index 4. Remove(6, 8) needs the record to be at least 14
                    // characters long, or an ArgumentOutOfRangeException is thrown and caught
                    // below.
                    stringTemp = fileMap[5 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    // The cell value is an object turned into text and parsed with the current
                    // culture. Text that is not a number throws FormatException, which aborts the
                    // whole save.
                    dataTemp = double.Parse(grida1.Rows[1].Cells[1].Value.ToString());
                    // F2 rounds to two decimals; for example, 3 becomes "3.00".
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    // Values shorter than eight characters are padded on the right, so the number
                    // is left-aligned in its field. For example, "3.00" (length 4) gets four
                    // spaces. A value longer than eight, such as 123456.78 giving "123456.78"
                    // (nine characters), is inserted whole, and the record grows by one character.
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    // Inserting exactly eight characters where eight were removed keeps the
                    // record's length and every later column in place.
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[5 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida1.Rows[2].Cells[1].Value != null) {
                    // Record 42 receives its first field here from grida1 row 2. Its second field
                    // is written later from grida16.
                    stringTemp = fileMap[42 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida1.Rows[2].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[42 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*结构材料面板*/
                if (grida1.Rows[3].Cells[1].Value != null) {
                    // Record 37 column 6 uses F4. For example, 0.25 becomes "0.2500" (six
                    // characters) plus two spaces.
                    stringTemp = fileMap[37 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida1.Rows[3].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F4");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[37 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida1.Rows[4].Cells[1].Value != null) {
                    // This re-reads record 37 after the previous block stored it, so both fields
                    // edited in the same click survive. Column 26 lines up only if the first field
                    // stayed eight characters wide.
                    stringTemp = fileMap[37 - 1];
                    // Column 26 needs the record to be at least 34 characters long, or Remove
                    // throws.
                    stringTemp = stringTemp.Remove(26, 8);
                    dataTemp = double.Parse(grida1.Rows[4].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F4");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(26, dataTempSting);
                    fileMap[37 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*燃料棒面板*/
                if (grida2.Rows[1].Cells[1].Value != null) {
                    // The fuel rod panel writes only the first field of record 38, formatted with
                    // F2.
                    stringTemp = fileMap[38 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida2.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[38 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*冷却液面板*/
                if (grida3.Rows[1].Cells[1].Value != null) {
                    // Record 36 takes both of its fields from grida3: row 1 at column 6 here and
                    // row 2 at column 26 next, both with F4.
                    stringTemp = fileMap[36 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida3.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F4");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[36 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida3.Rows[2].Cells[1].Value != null) {
                    // This reads the record as updated by the block above, so the column-6 value
                    // written from grida3 row 1 is kept.
                    stringTemp = fileMap[36 - 1];
                    stringTemp = stringTemp.Remove(26, 8);
                    dataTemp = double.Parse(grida3.Rows[2].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F4");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(26, dataTempSting);
                    fileMap[36 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*结构材料及包壳材料压力面板*/
                if (grida4.Rows[1].Cells[1].Value != null) {
                    // Record 3 column 6 comes from grida4 row 1. For example, 15.5 gives "15.50"
                    // plus three spaces.
                    stringTemp = fileMap[3 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida4.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[3 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*包壳材料及辐照条件面板*/
                if (grida5.Rows[1].Cells[1].Value != null) {
                    // Record 11 column 6 is written from grida5 row 1 with two decimals.
                    stringTemp = fileMap[11 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida5.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[11 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida6.Rows[1].Cells[1].Value != null) {
                    // Record 2 column 6 is filled from grida6, the second grid of the cladding and
                    // irradiation section.
                    stringTemp = fileMap[2 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida6.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[2 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*元素扩散面板*/
                if (grida7.Rows[1].Cells[1].Value != null) {
                    // Record 48 column 6 uses F4. For example, 1.5 gives "1.5000" plus two spaces.
                    stringTemp = fileMap[48 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida7.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F4");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[48 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida7.Rows[2].Cells[1].Value != null) {
                    // grida7 row 2 writes the second field of record 53, not record 48, so this
                    // block touches a different record than the one above.
                    stringTemp = fileMap[53 - 1];
                    stringTemp = stringTemp.Remove(26, 8);
                    dataTemp = double.Parse(grida7.Rows[2].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(26, dataTempSting);
                    fileMap[53 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*附加气体产生率面板*/
                if (grida8.Rows[1].Cells[1].Value != null) {
                    // Record 51 takes column 6 from grida8 row 1 and column 26 from grida8 row 2
                    // in the next block.
                    stringTemp = fileMap[51 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida8.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[51 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida8.Rows[2].Cells[1].Value != null) {
                    // Reading record 51 again keeps the column-6 value just inserted from grida8
                    // row 1.
                    stringTemp = fileMap[51 - 1];
                    stringTemp = stringTemp.Remove(26, 8);
                    dataTemp = double.Parse(grida8.Rows[2].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(26, dataTempSting);
                    fileMap[51 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida8.Rows[3].Cells[1].Value != null) {
                    // grida8 row 3 fills the first field of record 50. Its second field comes from
                    // grida9 just below.
                    stringTemp = fileMap[50 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida8.Rows[3].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[50 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*气体的可溶性面板*/
                if (grida9.Rows[1].Cells[1].Value != null) {
                    // This edits column 26 of record 50 after the grida8 block has set column 6.
                    // Both changes reach the file because each block stores the record back into
                    // fileMap.
                    stringTemp = fileMap[50 - 1];
                    stringTemp = stringTemp.Remove(26, 8);
                    dataTemp = double.Parse(grida9.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(26, dataTempSting);
                    fileMap[50 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*气体释放激活能面板*/
                if (grida10.Rows[1].Cells[1].Value != null) {
                    // F1 keeps one decimal. For example, 1.26 becomes "1.3" (three characters)
                    // plus five spaces.
                    stringTemp = fileMap[40 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida10.Rows[1].Cells[1].Value.ToString());
                    // With F1, values of up to six integer digits still fit the eight-character
                    // field. For example, 123456.0 is exactly eight characters.
                    dataTempSting = dataTemp.ToString("F1");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[40 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*气体释放参考点面板*/
                if (grida11.Rows[1].Cells[1].Value != null) {
                    // Record 39 column 6 is written from grida11 row 1 with one decimal.
                    stringTemp = fileMap[39 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida11.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F1");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[39 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*氧化程度面板*/
                if (grida12.Rows[1].Cells[1].Value != null) {
                    // Record 18 column 6 is written from grida12 row 1 with F1.
                    stringTemp = fileMap[18 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida12.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F1");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[18 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*周期功率面板*/
                if (grida13.Rows[1].Cells[1].Value != null) {
                    // grida13 rows 1 to 4 map one-to-one onto the first fields of records 12, 13,
                    // 14 and 15, all with F2.
                    stringTemp = fileMap[12 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida13.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[12 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida13.Rows[2].Cells[1].Value != null) {
                    // Row 2 of grida13 goes to record 13, one record after row 1.
                    stringTemp = fileMap[13 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida13.Rows[2].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[13 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida13.Rows[3].Cells[1].Value != null) {
                    // Row 3 of grida13 goes to record 14.
                    stringTemp = fileMap[14 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida13.Rows[3].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[14 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida13.Rows[4].Cells[1].Value != null) {
                    // Row 4 of grida13 goes to record 15, the last of the four consecutive
                    // records.
                    stringTemp = fileMap[15 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida13.Rows[4].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[15 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*稳态功率面板*/
                if (grida14.Rows[1].Cells[1].Value != null) {
                    // Record 49 column 6 is written from grida14 row 1. Its column-26 field
                    // follows from row 2.
                    stringTemp = fileMap[49 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida14.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[49 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida14.Rows[2].Cells[1].Value != null) {
                    // Row 2 (run time) is the second field of record 49, at column 26.
                    stringTemp = fileMap[49 - 1];
                    // The record read here already holds the column-6 value from grida14 row 1, so
                    // both fields of record 49 are kept.
                    stringTemp = stringTemp.Remove(26, 8);
                    dataTemp = double.Parse(grida14.Rows[2].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(26, dataTempSting);
                    fileMap[49 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*气泡扩散激活能面板*/
                if (grida15.Rows[1].Cells[1].Value != null) {
                    // Only the second field of record 41 is written. Its first field is left as
                    // loaded.
                    stringTemp = fileMap[41 - 1];
                    stringTemp = stringTemp.Remove(26, 8);
                    dataTemp = double.Parse(grida15.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(26, dataTempSting);
                    fileMap[41 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*气泡分离面板*/
                if (grida16.Rows[1].Cells[1].Value != null) {
                    // This fills the second field of record 42, whose first field was written from
                    // grida1 row 2.
                    stringTemp = fileMap[42 - 1];
                    // Removal at 26 relies on the column-6 field written from grida1 row 2 having
                    // stayed eight characters wide.
                    stringTemp = stringTemp.Remove(26, 8);
                    dataTemp = double.Parse(grida16.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(26, dataTempSting);
                    fileMap[42 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*元素面板*/
                if (grida17.Rows[1].Cells[1].Value != null) {
                    // grida17 row 1 fills the first field of record 53. The second field of the
                    // same record is written from grida17 row 2 below.
                    stringTemp = fileMap[53 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida17.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[53 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida17.Rows[2].Cells[1].Value != null) {
                    // This reads record 53 after the column-6 edit above has been stored, so that
                    // edit is kept.
                    stringTemp = fileMap[53 - 1];
                    stringTemp = stringTemp.Remove(26, 8);
                    dataTemp = double.Parse(grida17.Rows[2].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(26, dataTempSting);
                    fileMap[53 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*气体滞后时间常量面板*/
                if (grida18.Rows[1].Cells[1].Value != null) {
                    // Record 20 column 6 is written from grida18 row 1 with F1. grida19 is not
                    // read anywhere in this method.
                    stringTemp = fileMap[20 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida18.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F1");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[20 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*控制变量面板*/
                if (grida20.Rows[1].Cells[1].Value != null) {
                    // F4 keeps four decimals for both fields of record 54.
                    stringTemp = fileMap[54 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    // For example, 0.01 becomes "0.0100" (six characters) and is padded with two
                    // spaces.
                    dataTemp = double.Parse(grida20.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F4");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[54 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida20.Rows[2].Cells[1].Value != null) {
                    // This reads record 54 again so that the first field just written from grida20
                    // row 1 is kept.
                    stringTemp = fileMap[54 - 1];
                    stringTemp = stringTemp.Remove(26, 8);
                    dataTemp = double.Parse(grida20.Rows[2].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F4");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(26, dataTempSting);
                    fileMap[54 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*其他面板*/
                if (grida21.Rows[1].Cells[1].Value != null) {
                    // Records 56 and 57 take their first field from rows 1 and 2 of grida21.
                    stringTemp = fileMap[56 - 1];
                    // With F4, a value of 1000 or more becomes at least nine characters
                    // ("1000.0000"), longer than the eight removed.
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida21.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F4");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[56 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida21.Rows[2].Cells[1].Value != null) {
                    // grida21 row 2 goes to record 57, one record after row 1's record 56, both at
                    // column 6.
                    stringTemp = fileMap[57 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida21.Rows[2].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F4");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[57 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                /*辐照条件面板*/
                if (grida22.Rows[1].Cells[1].Value != null) {
                    // Record 46 takes column 6 from grida22 row 1 and column 26 from row 2 in the
                    // next block.
                    stringTemp = fileMap[46 - 1];
                    stringTemp = stringTemp.Remove(6, 8);
                    dataTemp = double.Parse(grida22.Rows[1].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(6, dataTempSting);
                    fileMap[46 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                if (grida22.Rows[2].Cells[1].Value != null) {
                    // This is the last field edit and reads record 46 as updated above. After it,
                    // fileMap holds every filled cell.
                    stringTemp = fileMap[46 - 1];
                    stringTemp = stringTemp.Remove(26, 8);
                    dataTemp = double.Parse(grida22.Rows[2].Cells[1].Value.ToString());
                    dataTempSting = dataTemp.ToString("F2");
                    strLen = dataTempSting.Length;
                    if (strLen < 8) {
                        for (int i = 0; i < (8 - strLen); i++)
                            dataTempSting += " ";
                    }
                    stringTemp = stringTemp.Insert(26, dataTempSting);
                    fileMap[46 - 1] = stringTemp;
                }
                else {
                    flag = 0;
                }
                //将各面板传进来的数据保存到文本文件，后缀名.inp
                using (FileStream writeFileStream = new FileStream(inpFilePath, FileMode.Create, FileAccess.Write, FileShare.Write)) {
                    // The text is encoded as GB2312, so every character written must be
                    // representable in that code page.
                    using (StreamWriter writeStreamWriter = new StreamWriter(writeFileStream, Encoding.GetEncoding("GB2312"))) {
                        // Setting NewLine makes every WriteLine below end with carriage return and
                        // line feed, whatever the platform default is.
                        writeStreamWriter.NewLine = "\r\n";
                        // headString is written with no line break of its own. The empty WriteLine
                        // that follows ends it. For example, a header "ABC" becomes "ABC\r\n".
                        writeStreamWriter.Write(headString);
                        writeStreamWriter.WriteLine("");
                        // nuclidePara is appended directly after the NUCNUM keyword with no
                        // separator, and the empty WriteLine then ends this line.
                        writeStreamWriter.Write("NUCNUM" + nuclidePara);
                        writeStreamWriter.WriteLine("");

                        // Records are written in list order, one per line, so the record numbers
                        // used above match their line positions after the header and the NUCNUM
                        // line.
                        foreach (string instance in fileMap) {
                            writeStreamWriter.WriteLine(instance);
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Only the message of the original exception is passed on. The success message
                // below is skipped whenever anything in the try block fails.
                throw new PlatException(ex.Message);
            }
            // This is reached only when the user did not cancel and both the edits and the write
            // finished without an exception.
            PlatOptLog.ShowSuccess("保存成功。");
        }
    }
}
