/*
 * Builds and parses the pipe-delimited, fixed-width text tables of a gas and a liquid nuclide
 * input file. The template readers slice a template file into pieces at fixed line positions. The
 * table builders turn key/value pairs or DataTable rows into aligned columns, writing numbers in
 * two-decimal scientific notation, and can indent a whole table. The readers pull a block out of a
 * text with a caller-supplied regex whose named group "value" holds the block, then sort its
 * non-blank lines by position; the parameter readers pick single cell values by their row label.
 * Every method is static and works only on its arguments, so the methods share no state and need
 * no call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;
namespace GALNONIA.input.M310.fun
{
    /// <summary>
    /// Stateless helpers; nothing is cached between calls, so each method can be called on its own.
    /// </summary>
    public class CalcDataHandle_M310
    {
        /// <summary>
        /// 取得每种气体核素的模板
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="temp_nuclide"></param>
        /// <param name="temp_table2"></param>
        /// <param name="temp_table3"></param>
        public static void GetTemplate_gas_nuclide(string filePath, out string temp_nuclide,
            out string temp_table2, out string temp_table3)
        {
            // Holds every line of the template file in order; all slicing below works on positions
            // in this list.
            List<string> arr = new List<string>();
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();

            // FileShare.Read lets other readers open the template while it is being read here.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    while (!sr.EndOfStream)
                    {
                        arr.Add(sr.ReadLine());
                    }
                }
            }

            for (int i = 0; i < 8; i++)
            {
                sb1.AppendLine(arr[i]);
            }

            for (int i = 9; i < 66; i++)
            {
                sb2.AppendLine(arr[i]);
            }

            temp_nuclide = sb1.ToString();
            temp_table2 = sb2.ToString();
            temp_table3 = arr[67];

        }

        /// <summary>
        /// 取得每种液体核素（无开盖、有开盖）的模板
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="temp_nuclide"></param>
        /// <param name="temp_table2"></param>
        /// <param name="temp_table3"></param>
        public static void GetTemplate_liq_nuclide(string filePath, out string temp_nuclide,
           out string temp_table2, out string temp_table3)
        {
            List<string> arr = new List<string>();
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();

            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    while (!sr.EndOfStream)
                    {
                        arr.Add(sr.ReadLine());
                    }
                }
            }

            for (int i = 0; i < 10; i++)
            {
                sb1.AppendLine(arr[i]);
            }

            for (int i = 11; i < 102; i++)
            {
                sb2.AppendLine(arr[i]);
            }

            temp_nuclide = sb1.ToString();
            temp_table2 = sb2.ToString();
            temp_table3 = arr[103];

        }

        /// <summary>
        /// 取得table2气体溶质和table3气体挥发核素的当前单条记录
        /// </summary>
        public static string CreateTable2_gas(string key1, decimal value1, string key2, decimal value2)
        {

            // Alignment widths sum to 63 characters. For key1 "KR85" and value1 1.5 the line
            // starts with 13 spaces and "|  ", then "KR85    ", then "|  ", then "1.50E+00". Keys
            // longer than 8 characters are not cut and push the later columns right.
            return string.Format("{0,16}{1,-8}{2,-3}{3,8}{4,6}{5,-8}{6,-3}{7,8}{8,3}"
                , "|  ", key1, "|", value1.ToString("0.00E+00")
                , "||  ", key2, "|", value2.ToString("0.00E+00"), "|");
        }

        /// <summary>
        /// 取得table2液体核素的当前单条记录
        /// </summary>
        public static string CreateTable2_liq(string key1, decimal value1, string key2, decimal value2)
        {

            // Widths 15+10+3+8+3+10+3+8+2 give a 62-character record. The literal separators are
            // right-aligned here (for example "|  " fills its 3-character slot exactly), unlike
            // the gas version.
            return string.Format("{0,15}{1,-10}{2,3}{3,8}{4,3}{5,-10}{6,3}{7,8}{8,2}"
                , "|", key1, "|  ", value1.ToString("0.00E+00")
                , " ||", key2, "|  ", value2.ToString("0.00E+00"), " |");

        }

        /// <summary>
        /// 取得table3气体核素的当前单条记录
        /// </summary>
        public static string CreateTable3_gas(string key1, decimal value1, string key2, decimal value2)
        {

            // Widths 16+10+3+8+4+7+3+8+2 give 61 characters; the second key gets 7 columns against
            // 10 for the first.
            return string.Format("{0,16}{1,-10}{2,-3}{3,8}{4,4}{5,-7}{6,-3}{7,8}{8,2}"
                , "|  ", key1, "|", value1.ToString("0.00E+00")
                , "|| ", key2, "|", value2.ToString("0.00E+00"), "|");
        }

        /// <summary>
        /// 取得table3液体挥发核素的当前单条记录
        /// </summary>
        public static string CreateTable3_liq(string key, decimal value)
        {

            // One key/value pair per line: the key gets a 37-character column, so the record is
            // 15+37+3+8+2 = 65 characters wide.
            return string.Format("{0,15}{1,-37}{2,-3}{3,8}{4,2}"
                , "| ", key, "|  "
                , value.ToString("0.00E+00"), " |");
        }

        /// <summary>
        /// 创建气体部分输入文件table1指定主体泄漏-喷口几何形状给出的表格
        /// </summary>
        /// <param name="dataTable1"></param>
        /// <param name="dataTable2"></param>
        /// <param name="spaceNum"></param>
        /// <returns></returns>
        public static string CreateTable1_gas(DataTable dataTable1, DataTable dataTable2, int spaceNum)
        {

            // sb collects the table without indentation; sb1 receives the indented copy that is
            // returned.
            StringBuilder sb = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();
            string preSpace = "";

            sb.AppendLine("+-----------------------------------------------+\r\n"
                + "|  NUCLIDE  |   PCANO   |   PCAT    |    RL     |\r\n"
                + "|-----------+-----------+-----------+-----------|");

            foreach (DataRow dataRow in dataTable1.Rows)
            {
                if (String.IsNullOrEmpty(dataRow.ToString()) || dataRow.ToString().Trim().Equals("-"))
                {
                    sb.Append("|     ").Append(string.Format("{0,-6}", "-"));
                }
                else
                {
                    // Cell order in each row is NUCLIDE = column 0, PCANO = column 2, PCAT =
                    // column 3, RL = column 1. Each number is parsed with double.Parse under the
                    // current culture, so text that is not a number throws FormatException.
                    sb.Append("|  ").Append(string.Format("{0,-9}", dataRow[0]));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[2].ToString()).ToString("0.00E+00")));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[3].ToString()).ToString("0.00E+00")));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[1].ToString()).ToString("0.00E+00")));

                }
                sb.Append("|").AppendLine();
            }

            // Rows of the second table follow those of the first directly, with no separator line
            // between them.
            foreach (DataRow dataRow in dataTable2.Rows)
            {
                if (String.IsNullOrEmpty(dataRow.ToString()) || dataRow.ToString().Trim().Equals("-"))
                {
                    sb.Append("|     ").Append(string.Format("{0,-6}", "-"));
                }
                else
                {
                    sb.Append("|  ").Append(string.Format("{0,-9}", dataRow[0]));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[2].ToString()).ToString("0.00E+00")));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[3].ToString()).ToString("0.00E+00")));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[1].ToString()).ToString("0.00E+00")));
                }
                sb.Append("|").AppendLine();
            }

            // The closing H 3 row is fixed text and is written whatever the input tables hold.
            sb.AppendLine("|-----------+-----------+-----------+-----------|\r\n"
                + "|H   3      |  1.11E+02 |     -     |     -     |\r\n"
                + "+-----------------------------------------------+");

            // A spaceNum of zero or less leaves preSpace empty, so no indentation is added.
            for (int i = 0; i < spaceNum; i++)
            {
                preSpace += " ";
            }


            // Each line is split again and written back with preSpace in front. Header literals
            // use \r\n, but StringReader accepts either line break, and AppendLine writes
            // Environment.NewLine.
            using (StringReader sr = new StringReader(sb.ToString()))
            {
                string line = sr.ReadLine();
                while (line != null)
                {
                    sb1.AppendLine(preSpace + line);
                    line = sr.ReadLine();
                }
            }

            return sb1.ToString();
        }

        /// <summary>
        /// 创建液体部分输入文件table1的表格
        /// </summary>
        /// <param name="dataTable1"></param>
        /// <param name="dataTable2"></param>
        /// <param name="dataTable3"></param>
        /// <param name="dataTable4"></param>
        /// <param name="spaceNum"></param>
        /// <returns></returns>
        public static string CreateTable1_liq(DataTable dataTable1, DataTable dataTable2, DataTable dataTable3, DataTable dataTable4, int spaceNum)
        {

            StringBuilder sb = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();
            string preSpace = "";

            sb.AppendLine("+----------------------------------------------------------+");
            sb.AppendLine("|                     FISSION PRODUCTS                     |");
            sb.AppendLine("|----------------------------------------------------------|");
            sb.AppendLine("| NUCLIDE  |   PCANO   |   PCAT1   |   PCAT2   |     RL    |");
            sb.AppendLine("|----------|-----------|-----------|-----------|-----------|");
            // cnt counts every row written to the fission block, including the rows inserted from
            // dataTable1 and dataTable2, not only the rows of dataTable4.
            int cnt = 0;
            foreach (DataRow dataRow in dataTable4.Rows)
            {
                // Insertion point example: with 30 rows in dataTable4, 5 in dataTable1 and 3 in
                // dataTable2, rows 0–15 are written here (cnt 16). Row 16 then brings in the 5+3
                // inserted rows and itself, so cnt becomes 25 and rows 17–29 come back to this
                // branch. If the two tables hold fewer than seven rows together, cnt stays at 23
                // or below and the block is inserted again.
                if (cnt < 16 || cnt > 23)
                {
                    if (String.IsNullOrEmpty(dataRow.ToString()) || dataRow.ToString().Trim().Equals("-"))
                    {
                        sb.Append("|     ").Append(string.Format("{0,-6}", "-"));
                    }
                    else
                    {
                        // For dataTable4 rows, column 2 fills PCANO, PCAT1 and PCAT2 alike, and
                        // column 1 fills RL.
                        sb.Append("|").Append(string.Format("{0,-10}", dataRow[0]));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[2].ToString()).ToString("0.00E+00")));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[2].ToString()).ToString("0.00E+00")));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[2].ToString()).ToString("0.00E+00")));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[1].ToString()).ToString("0.00E+00")));

                    }
                    sb.Append("|").AppendLine();
                    cnt++;
                }
                else
                {
                    // dataTable1 rows map column 2 to PCANO, column 3 to both PCAT1 and PCAT2, and
                    // column 1 to RL. These rows have no "-" check, so every cell must parse as a
                    // number.
                    foreach (DataRow dataRow1 in dataTable1.Rows)
                    {
                        sb.Append("|").Append(string.Format("{0,-10}", dataRow1[0]));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow1[2].ToString()).ToString("0.00E+00")));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow1[3].ToString()).ToString("0.00E+00")));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow1[3].ToString()).ToString("0.00E+00")));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow1[1].ToString()).ToString("0.00E+00")));
                        cnt++;
                        sb.Append("|").AppendLine();
                    }

                    // dataTable2 rows use the same layout and also advance cnt, which decides
                    // whether later dataTable4 rows take the normal branch.
                    foreach (DataRow dataRow1 in dataTable2.Rows)
                    {
                        sb.Append("|").Append(string.Format("{0,-10}", dataRow1[0]));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow1[2].ToString()).ToString("0.00E+00")));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow1[3].ToString()).ToString("0.00E+00")));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow1[3].ToString()).ToString("0.00E+00")));
                        sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow1[1].ToString()).ToString("0.00E+00")));
                        sb.Append("|").AppendLine();
                        cnt++;
                    }
                    // The dataTable4 row that triggered the insertion is written after the
                    // inserted block, in the same layout as the normal branch.
                    sb.Append("|").Append(string.Format("{0,-10}", dataRow[0]));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[2].ToString()).ToString("0.00E+00")));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[2].ToString()).ToString("0.00E+00")));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[2].ToString()).ToString("0.00E+00")));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[1].ToString()).ToString("0.00E+00")));
                    sb.Append("|").AppendLine();
                    cnt++;
                }
            }

            sb.AppendLine("|----------------------------------------------------------|");
            sb.AppendLine("|                     CORROSION   PRODUCTS                 |");
            sb.AppendLine("|----------------------------------------------------------|");
            // Corrosion rows use a separate column per field: column 2 for PCANO, 3 for PCAT1, 4
            // for PCAT2, and column 1 for RL.
            foreach (DataRow dataRow in dataTable3.Rows)
            {
                if (String.IsNullOrEmpty(dataRow.ToString()) || dataRow.ToString().Trim().Equals("-"))
                {
                    sb.Append("|     ").Append(string.Format("{0,-6}", "-"));
                }
                else
                {
                    sb.Append("|").Append(string.Format("{0,-10}", dataRow[0]));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[2].ToString()).ToString("0.00E+00")));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[3].ToString()).ToString("0.00E+00")));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[4].ToString()).ToString("0.00E+00")));
                    sb.Append("|  ").Append(string.Format("{0,-9}", double.Parse(dataRow[1].ToString()).ToString("0.00E+00")));

                }
                sb.Append("|").AppendLine();
            }

            // A fixed H 3 row closes the table, with "-" in its three right-hand columns.
            sb.AppendLine("|----------------------------------------------------------|\r\n"
                + "|   H 3    |  1.11E+02 |     -     |     -     |     -     |\r\n"
                + "+----------------------------------------------------------+");

            // Indentation works the same way as in CreateTable1_gas.
            for (int i = 0; i < spaceNum; i++)
            {
                preSpace += " ";
            }


            using (StringReader sr = new StringReader(sb.ToString()))
            {
                string line = sr.ReadLine();
                while (line != null)
                {
                    sb1.AppendLine(preSpace + line);
                    line = sr.ReadLine();
                }
            }

            return sb1.ToString();
        }

        /// <summary>
        /// 从指定的源中读取液体核素表格
        /// </summary>
        /// <param name="pattern1"></param>
        /// <param name="pattern2"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string[] ReadTable_liq(string pattern1, string pattern2, string source)
        {
            string table1 = "";
            string table2 = "";
            // All four results start empty, so a pattern that does not match yields empty strings
            // rather than null.
            string[] strs = new string[4];
            strs[0] = "";
            strs[1] = "";
            strs[2] = "";
            strs[3] = "";
            StringBuilder sb = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            StringBuilder sb3 = new StringBuilder();

            using (TextReader sr = new StringReader(source))
            {
                string text = sr.ReadToEnd();

                // Multiline lets ^ and $ in the caller's pattern match at each line. Only the
                // named group "value" is used, so both patterns must define it.
                Match m = Regex.Match(text, pattern1, RegexOptions.Multiline);

                if (m.Success)
                {
                    table1 = m.Groups["value"].Value;
                }

                Match m2 = Regex.Match(text, pattern2, RegexOptions.Multiline);

                if (m2.Success)
                {
                    table2 = m2.Groups["value"].Value;
                }
            }

            // count counts only non-blank lines, starting at 0; blank lines are skipped and do not
            // advance it.
            using (TextReader sr = new StringReader(table1))
            {
                string line;
                line = sr.ReadLine();
                int count = 0;
                while (line != null)
                {
                    if (String.IsNullOrEmpty(line.Trim()))
                    {
                        line = sr.ReadLine();
                        continue;
                    }

                    // Non-blank lines with index 16–20 go to sb1 and those with index 21–23 go to
                    // sb3; every other index, before or after that range, goes to sb.
                    if (count > 15 && count < 21)//取重要核素
                        sb1.AppendLine(line);
                    else if (count > 20 && count < 24)//取一般裂片核素
                        sb3.AppendLine(line);
                    else                              //取腐蚀产物和非裂片核素
                        sb.AppendLine(line);

                    line = sr.ReadLine();
                    count++;
                }
            }

            // The second block is kept whole, with only its blank lines removed.
            using (TextReader sr = new StringReader(table2))
            {
                string line = sr.ReadLine();
                while (line != null)
                {
                    if (String.IsNullOrEmpty(line.Trim()))
                    {
                        line = sr.ReadLine();
                        continue;
                    }

                    sb2.AppendLine(line);

                    line = sr.ReadLine();
                }
            }

            // Result order: [0] lines outside indices 16–23, [1] indices 16–20, [2] the second
            // block, [3] indices 21–23.
            strs[0] = sb.ToString();
            strs[1] = sb1.ToString();
            strs[2] = sb2.ToString();
            strs[3] = sb3.ToString();

            return strs;
        }

        /// <summary>
        /// 从指定的源中读取气体核素表格
        /// </summary>
        /// <param name="pattern"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string[] ReadTable_gas(string pattern, string source)
        {
            string table = "";
            string[] strs = new string[2];
            strs[0] = "";
            strs[1] = "";
            StringBuilder sb = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();

            using (TextReader sr = new StringReader(source))
            {
                // The whole source is searched once; only the first match's "value" group is used.
                Match m = Regex.Match(sr.ReadToEnd(), pattern, RegexOptions.Multiline);

                if (m.Success)
                {
                    table = m.Groups["value"].Value;
                }
            }

            using (TextReader sr = new StringReader(table))
            {
                string line = sr.ReadLine();
                // Here counting starts at 1, so the first eight non-blank lines (count 1–8) go to
                // sb and all later ones go to sb1.
                int count = 1;
                while (line != null)
                {
                    if (String.IsNullOrEmpty(line.Trim()))
                    {
                        line = sr.ReadLine();
                        continue;
                    }

                    if (count < 9)//取单个核素
                    {
                        sb.AppendLine(line);

                    }
                    else
                    {
                        sb1.AppendLine(line);//取挥发直接输出的核素
                    }


                    line = sr.ReadLine();
                    count++;
                }
            }
            // The order is reversed against the build order: [0] holds the lines after the first
            // eight and [1] holds the first eight.
            strs[0] = sb1.ToString();
            strs[1] = sb.ToString();

            return strs;
        }

        ///<summary>
        /// 获取table2的特定参数的值
        /// </summary>
        /// <param name="paraName"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string ReadTable2Para(string paraName, string source)
        {
            string value = "";
            // The label must be followed by at least one whitespace before the pipe, so for
            // paraName "PCA" a row "| PCAT |" does not match. The value is the text up to the next
            // pipe. Only the first matching row is read, and the result is trimmed, or empty if
            // nothing matches.
            Match m = Regex.Match(source, @"\|\s*" + paraName + @"\s+\|(?<value>[\s\S]*?)\|", RegexOptions.Singleline);
            if (m.Success)
            {
                value = m.Groups["value"].Value;
            }
            return value.Trim();
        }

        /// <summary>
        /// 获取table3的态数的2,3列特定参数的值
        /// </summary>
        /// <param name="paraName"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string ReadTable3Para(string paraName, string source)
        {
            // The result starts with the marker "X", and each accepted value is appended after a
            // comma.
            string value = "X";
            // Matches every cell whose label starts with TN and captures the next pipe-delimited
            // cell untrimmed.
            MatchCollection ms = Regex.Matches(source, @"\|\s*TN([\s\S]*?)\s+\|(?<value>[\s\S]*?)\|", RegexOptions.Singleline);

            foreach (Match m in ms)
            {
                if (m.Success)
                {
                    string temp = m.Groups["value"].Value;
                    // The zero test is an exact string comparison, padding included, so a zero
                    // written with other spacing is still appended.
                    if (temp != "  0.00E+00 ")
                        value = value + "," + temp;
                }
            }
            // Example: cells "  1.00E+00 " and "  2.00E+00 " give "X,  1.00E+00 ,  2.00E+00". Trim
            // only removes the outer whitespace, so inner padding stays; with no matches the
            // result is "X".
            return value.Trim();
        }

        /// <summary>
        /// 读取array类的参数，如DPCA(N)，依次读取各元素的值
        /// </summary>
        /// <param name="paraName">参数名</param>
        /// <param name="paraNum">指数个数</param>
        /// <param name="source">数据来源</param>
        /// <returns></returns>
        public static string[] ReadTable2Para_List(string paraName, int paraNum, string source)
        {
            // Entries left unfilled because fewer than paraNum rows matched stay null.
            string[] value = new string[paraNum];

            int index = 0;
            // Rows such as "| DPCA(3) |" match; the number in parentheses is required but ignored,
            // so elements are filled in the order the rows appear in the source.
            MatchCollection ms = Regex.Matches(source, @"\|\s*" + paraName + @"\(\d+\)\s+\|(?<value>[\s\S]*?)\|", RegexOptions.Singleline);

            foreach (Match m in ms)
            {
                // At most paraNum values are taken; any extra matching rows are ignored.
                if (!(index < paraNum))
                {
                    break;
                }
                string temp = "";
                if (m.Success)
                {
                    temp = m.Groups["value"].Value;
                }

                // The value is reformatted through double, so "  2.50E-01 " becomes "0.25" under
                // the current culture. An empty or non-numeric cell throws FormatException.
                value[index] = double.Parse(temp.Trim()).ToString();
                index++;
            }
            return value;
        }
    }
}
