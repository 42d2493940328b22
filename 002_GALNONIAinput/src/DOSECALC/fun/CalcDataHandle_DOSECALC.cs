/*
 * Cuts blocks of result tables out of the full text of an output file. Each block comes back as
 * one string of its trimmed, non-blank lines, with the final character removed. The two methods
 * differ only in the markers their regular expressions use for the start and end of a block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ControlDll.CustomChart;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.common;
using GALNONIA.input.DOSECALC.view.inp;
using GALNONIA.main.info;
using GALNONIA.input.common.fun;
namespace GALNONIA.input.DOSECALC.fun
{
    public class CalcDataHandle_DOSECALC
    {
        #region doseres1.out
        /// <summary>
        /// Each block starts on the line after the one holding 核素 and runs lazily to the end of the
        /// first later line with Total followed by whitespace. One string is returned per such
        /// block, in source order, and the list is empty when nothing matches.
        /// </summary>
        public static List<string> CreateDataList(string source)
        {
            List<string> returnList = new List<string>();
            StringBuilder stb = null;

            MatchCollection mc = Regex.Matches(source, @"核素([\s\S]*?)\r\n(?<value>[\s\S]*?Total\s+[\s\S]*?\r)");
            foreach (Match m in mc)
            {
                if (m.Success)
                {
                    stb = new StringBuilder();

                    string value = m.Groups["value"].Value;
                    using (TextReader reader = new StringReader(value))
                    {
                        string line = reader.ReadLine();
                        while (line != null)
                        {
                            if (string.IsNullOrEmpty(line.Trim()))
                            {
                                line = reader.ReadLine();
                                continue;
                            }
                            stb.AppendLine(line.Trim());
                            line = reader.ReadLine();
                        }
                    }

                    // AppendLine adds Environment.NewLine, so cutting one character removes only
                    // the last character of the final break; with "\r\n" a trailing "\r" stays.
                    // The Total line is always in the block, so the builder is never empty here.
                    returnList.Add(stb.ToString(0, stb.Length - 1));
                }
            }

            return returnList;
        }
        public static List<string> CreateDataList2(string source)
        {
            List<string> returnList = new List<string>();
            StringBuilder stb = null;

            // Works like CreateDataList, but a block begins on the line after one containing
            // direction and ends on the first line containing MA followed by one or more X.
            // Matching is case-sensitive, so a line with Max does not end a block.
            MatchCollection mc = Regex.Matches(source, @"direction[\s\S]*?\n(?<value>[\s\S]*?MAX+[\s\S]*?\r)");
            foreach (Match m in mc)
            {
                if (m.Success)
                {
                    stb = new StringBuilder();

                    string value = m.Groups["value"].Value;
                    using (TextReader reader = new StringReader(value))
                    {
                        string line = reader.ReadLine();
                        while (line != null)
                        {
                            if (string.IsNullOrEmpty(line.Trim()))
                            {
                                line = reader.ReadLine();
                                continue;
                            }
                            stb.AppendLine(line.Trim());
                            line = reader.ReadLine();
                        }
                    }

                    returnList.Add(stb.ToString(0, stb.Length - 1));
                }
            }
            return returnList;
        }
        #endregion
    }
}
