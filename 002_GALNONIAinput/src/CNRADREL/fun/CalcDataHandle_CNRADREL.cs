/*
 * Reads calculation input files as GB2312 text and cuts them with regular expressions into parts:
 * the head before the NUCNUM keyword, the nuclide block after it, and the lines after a dashed
 * four-character heading. The two table builders turn nuclide rows into the same fixed-width line
 * layout, one from a text file and one from a DataTable. Any string part whose pattern finds no
 * match comes back empty.
 */
using System.Collections.Generic;
using System.IO;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Windows.Forms;
using GALNONIA.common;

namespace GALNONIA.input.CNRADREL.fun
{
    public class CalcDataHandle_CNRADREL
    {
        /// <summary>
        /// headString is the text before the first line starting with NUCNUM. nuclidePara is the
        /// text after that keyword up to a dashed divider line. fileMap holds each line after the
        /// dashed heading, with its trailing \r removed.
        /// </summary>
        public static void LoadInpFile(string inpFilePath, out List<string> fileMap,out string nuclidePara,out string headString)
        {
            fileMap = new List<string>();
            string fileContent;
            string fileContent2 = "";
            
            headString = "";
            nuclidePara="";
            using (FileStream stream = new FileStream(inpFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("GB2312")))
                {
                    fileContent = sr.ReadToEnd();//开始读                
                }
            }

            Match m3;
            m3 = Regex.Match(fileContent, @"(?<value>[\s\S]*?)\nNUCNUM", RegexOptions.Multiline);
            if (m3.Success)
            {
                // The capture stops just before the \n, so a CRLF file leaves a \r to remove.
                headString = m3.Groups["value"].Value.TrimEnd('\r');
            }

            Match m4;
            // The divider is a run of dashes, any four characters, then more dashes, on a
            // CRLF-ended line. An LF-only file gives no match, and nuclidePara stays empty.
            m4 = Regex.Match(fileContent, @"NUCNUM(?<value>[\s\S]*?)\r\n\-+[\s\S]{4}\-+\r\n", RegexOptions.Multiline);
            if (m4.Success)
            {
                nuclidePara = m4.Groups["value"].Value;
            }
          
            //核素参数部分
            Match m1;
            // Greedy match: it takes everything after the first run of twelve dashes, four CJK
            // characters and six dashes.
            m1 = Regex.Match(fileContent, @"------------[\u4E00-\u9FA5]{4}------(?<value>[\s\S]*)", RegexOptions.Multiline);
            if (m1.Success)
            {
                fileContent2 = m1.Groups["value"].Value;
            }
            //用换行符切割
            string[] temLines = fileContent2.Trim().Split('\n');
            // With no match, the split still yields one empty line, so fileMap is never empty when
            // its first entry is set below.
            foreach (string line in temLines)
            {
                fileMap.Add(line.TrimEnd('\r'));
            }
            // Overwrites the first line with a fixed heading line. That first line can be the rest
            // of a heading that has more than six trailing dashes.
            fileMap[0] = "------------总体参数-----------------";

        }

        /// <summary>
        /// ParaFileMap gets the head lines before NUCNUM, followed by every line after a looser
        /// dashed heading. nuclideInfo gets the rows under a table header ending in GBQ/T |. Here,
        /// inner lines keep their trailing \r, and an unmatched part still adds one empty line.
        /// </summary>
        public static void parameterInfo(string filePath, out string nuclideInfo, out List<string> ParaFileMap)
        {
            string fileContent;
            string temFileContent = "",temFileContent2="";
           
            ParaFileMap = new List<string>();
            nuclideInfo = "";

            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("GB2312")))
                {
                    fileContent = sr.ReadToEnd();//开始读                
                }
            }
            Match m3;
            m3 = Regex.Match(fileContent, @"(?<value>[\s\S]*?)\nNUCNUM", RegexOptions.Multiline);
            if (m3.Success)
            {
                temFileContent = m3.Groups["value"].Value;
            }

            Match m3_3; //单核素表头信息
            // Requires the header line and then a separator of three dash runs, each closed by |,
            // with both lines CRLF-ended. The rows run to the next line that starts with two
            // dashes.
            m3_3 = Regex.Match(fileContent, @"GBQ/T\s+\|\r\n\-+\|\-+\|\-+\|\r\n(?<value>[\s\S]*?)\r\n\-\-", RegexOptions.Multiline);
            if (m3_3.Success)
            {
                nuclideInfo = m3_3.Groups["value"].Value;
            }

            //核素参数部分
            Match m1;
            m1 = Regex.Match(fileContent, @"----[\u4E00-\u9FA5]{4}---(?<value>[\s\S]*)", RegexOptions.Multiline);
            if (m1.Success)
            {
                temFileContent2 = m1.Groups["value"].Value;
            }

            string[] temLines = temFileContent.Trim().Split('\n');
            string[] temLines2 = temFileContent2.Trim().Split('\n');

            foreach (string line in temLines)
            {
                ParaFileMap.Add(line);
            }
            foreach (string line in temLines2)
            {
                ParaFileMap.Add(line);
            }

        }


        /// <summary>
        /// 读取文本替换核素信息
        /// </summary>
        /// <param name="nuclidePath"></param>
        /// <returns></returns>
        public static string CreateNuclideByFile(string nuclidePath)
        {
            StringBuilder sb=new StringBuilder();
            List<string> fileMap = new List<string>();
            string temFileContent = "";

            using (FileStream stream = new FileStream(nuclidePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (StreamReader sr = new StreamReader(stream))
                {
                    temFileContent = sr.ReadToEnd();//开始读                
                }
            }

            string[] temLines = Regex.Split(temFileContent, "\n");
            foreach (string line in temLines)
            {
                fileMap.Add(line);

            }
            // Drops seven header lines. A file with fewer than seven lines makes RemoveAt throw.
            for (int i = 1; i<=7; i++) //去头
                fileMap.RemoveAt(0);
            foreach (string li in fileMap)
            {
                string line = li;
                if (string.IsNullOrWhiteSpace(line))
                    continue;
                string[] values = Regex.Split(line.Replace("|", " ").Trim(), "\\s+");
                if (values.Length < 9)
                    continue;
                // Thirteen fields mean the name came as two tokens, which are joined into one
                // column, and the last three fields go unused. Otherwise fields 0 to 8 are written
                // and any extra ones are dropped.
                if (values.Length == 13)
                {
                    // Layout: columns padded to 9, 4 and 8, then ' | ', then three columns of 12,
                    // 12 and 8, then '  | ', then three more, then '  | '. The fields are strings,
                    // so the 0.00E+00 pattern leaves them unchanged.
                    sb.AppendLine(string.Format("{0,-9}{1,-4}{2,-8}{3,3}{4,-12}{5,-12}{6,-8}{7,4}{8,-12}{9,-12}{10,-8}{11,3}", values[0] + values[1], values[2], string.Format("{0:0.00E+00}", values[3]), " | ", string.Format("{0:0.00E+00}", values[4]), string.Format("{0:0.00E+00}", values[5]), string.Format("{0:0.00E+00}", values[6]), "  | ", string.Format("{0:0.00E+00}", values[7]), string.Format("{0:0.00E+00}", values[8]), string.Format("{0:0.00E+00}", values[9]), "  | "));
                }
                else
                {
                    sb.AppendLine(string.Format("{0,-9}{1,-4}{2,-8}{3,3}{4,-12}{5,-12}{6,-8}{7,4}{8,-12}{9,-12}{10,-8}{11,3}", values[0], values[1], string.Format("{0:0.00E+00}", values[2]), " | ", string.Format("{0:0.00E+00}", values[3]), string.Format("{0:0.00E+00}", values[4]), string.Format("{0:0.00E+00}", values[5]), "  | ", string.Format("{0:0.00E+00}", values[6]), string.Format("{0:0.00E+00}", values[7]), string.Format("{0:0.00E+00}", values[8]), "  | "));
                }
            }
            return sb.ToString();
        }

       
        /// <summary>
        /// flag becomes 0 if any of the first nine cells in a row is empty (an all-blank row is
        /// skipped). Rows already written are kept, and every later row is skipped.
        /// </summary>
        public static string CreateNuclide(DataTable dataTable,out int flag)
        {
            StringBuilder sb = new StringBuilder();
            flag = 1;
            foreach (DataRow dr in dataTable.Rows)
            {
                // ItemArray joins to an empty string only when every cell is empty or DBNull, so
                // fully blank rows are skipped silently.
                if (dr != null && string.Concat(dr.ItemArray) != "")
                {

                    // Needs at least nine columns and calls PlatOptLog.ShowError once for each
                    // empty cell. Rows after a bad one are still checked and can show more errors.
                    for (int i = 0; i < 9; i++)
                    {
                        if (dr[i].ToString() == "")
                        {
                            flag = 0;
                            GALNONIA.common.PlatOptLog.ShowError("核素信息错误，请检查！。");
                        }
                    }

                    if (flag == 1)
                    {
                        // The 0.00E+00 pattern reformats only numeric cells; string cells are
                        // written as they are.
                        sb.AppendLine(string.Format("{0,-9}{1,-4}{2,-8}{3,3}{4,-12}{5,-12}{6,-8}{7,4}{8,-12}{9,-12}{10,-8}{11,3}", dr[0], dr[1], string.Format("{0:0.00E+00}", dr[2]), " | ", string.Format("{0:0.00E+00}", dr[3]), string.Format("{0:0.00E+00}", dr[4]), string.Format("{0:0.00E+00}", dr[5]), "  | ", string.Format("{0:0.00E+00}", dr[6]), string.Format("{0:0.00E+00}", dr[7]), string.Format("{0:0.00E+00}", dr[8]), "  | "));
                    }
                }
            }
            return sb.ToString();
            
        }
    }
}
