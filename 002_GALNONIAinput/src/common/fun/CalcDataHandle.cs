/*
 * Shared helpers for the calculation modules' input and output files. They read a whole file as
 * text or as lines, parse a number from a fixed-column field, and re-align whitespace-separated
 * rows into padded columns. The methods keep no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace GALNONIA.input.common.fun
{
    /// <summary>
    /// 各计算模块共用的输入输出文件数据处理
    /// </summary>
    public static partial class CalcDataHandle
    {
        /// <summary>
        /// 读取文件的全部文本（保留换行符）
        /// </summary>
        public static string ReadFile(string path)
        {
            return File.ReadAllText(path);
        }

        /// <summary>
        /// 按行读取输入文件
        /// </summary>
        public static List<string> LoadInpFile(string path)
        {
            return new List<string>(File.ReadAllLines(path));
        }

        /// <summary>
        /// 读取固定格式字段中的数值：column为从1开始的起始列，width为字段宽度；
        /// 超出行尾的字段截到行尾，空白字段为0
        /// </summary>
        public static decimal HandleDecimal(int column, int width, string line)
        {
            // The column is 1-based. A start past the end of the line is clamped to Length, so the
            // field is empty and gives 0. Example: column 5, width 8 on a 10-char line gives start
            // 4 and length min(8, 6) = 6. Column 0 or less gives a negative start, and Substring
            // throws.
            int start = Math.Min(column - 1, line.Length);
            string field = line.Substring(start, Math.Min(width, line.Length - start)).Trim();
            if (field.Length == 0)
            {
                return 0;
            }
            // NumberStyles.Float accepts a sign, a '.' decimal point and an exponent such as
            // 1.5E+03, whatever the locale. Any other non-blank text throws FormatException.
            return decimal.Parse(field, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 将以空格分隔的多行文本按列对齐，列与列之间留n个空格
        /// </summary>
        public static string FormatTableString(string rows, int n)
        {
            // Rows are split only on "\r\n", and empty lines are kept as rows with no cells.
            string[] lines = rows.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            List<string[]> cells = new List<string[]>();
            List<int> widths = new List<int>();
            foreach (string line in lines)
            {
                // Cells are split on spaces and tabs only. Rows may have different cell counts:
                // widths grows whenever a row has more columns than any earlier row, and widths[i]
                // ends as the longest cell in column i.
                string[] items = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < items.Length; i++)
                {
                    if (i == widths.Count)
                    {
                        widths.Add(0);
                    }
                    widths[i] = Math.Max(widths[i], items[i].Length);
                }
                cells.Add(items);
            }

            StringBuilder sb = new StringBuilder();
            for (int k = 0; k < cells.Count; k++)
            {
                string[] items = cells[k];
                for (int i = 0; i < items.Length; i++)
                {
                    // The last cell of a row is not padded, so rows carry no trailing spaces.
                    // Example: with widths [2, 3] and n = 2, the row "ab cde" becomes "ab" padded
                    // to 4 plus "cde", giving "ab  cde".
                    sb.Append(i == items.Length - 1 ? items[i] : items[i].PadRight(widths[i] + n));
                }
                // Rows are joined with "\r\n" and there is no newline after the last row.
                if (k != cells.Count - 1)
                {
                    sb.Append("\r\n");
                }
            }
            return sb.ToString();
        }
    }
}
