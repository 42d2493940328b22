/*
 * Helpers for reading GALE text and moving values into tables. They cut fixed-width fields and "="
 * values out of text lines, split text into lines, copy token arrays into DataRow columns, and
 * recover a stored value from a text box when the unit changes. The FillRowValue overloads chain
 * together: the liquid variant asks the ranged overload to drop three tokens from a copy, and the
 * base overload copies what remains into columns in order. CreateResultText_GALE only forwards to
 * CreateResultText.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GALNONIA.input.common.fun
{
    /// <summary>
    /// 只有GALE使用的数据处理方法。
    /// </summary>
    public static partial class CalcDataHandle
    {
        /// <summary>
        /// 取出定长字段(从第col列起，共width列，列号从1开始；超出行尾的部分截去)中的整数。
        /// </summary>
        public static int HandleInt(int col, int width, string line)
        {
            // int.Parse throws FormatException on a blank field, and that includes the case where
            // col lies past the line end and HandleString returns "".
            return int.Parse(HandleString(col, width, line));
        }

        /// <summary>
        /// 取出定长字段(从第col列起，共width列，列号从1开始；超出行尾的部分截去)的文字，去掉两端空格。
        /// </summary>
        public static string HandleString(int col, int width, string line)
        {
            // Example: col 3, width 5, line "ab 123" (6 chars) gives start index 2 and length
            // min(5, 4) = 4, so " 123", which trims to "123".
            if (col - 1 >= line.Length)
                return "";
            return line.Substring(col - 1, Math.Min(width, line.Length - col + 1)).Trim();
        }

        /// <summary>
        /// 单位切换时取回原单位下的数值：框中文字若已被用户改过，就按切换前的单位折回原单位；未改过则仍用原值，来回切换不累积舍入。
        /// </summary>
        public static double BaseValueOf(string shown, double data, double factor, bool wasConverted)
        {
            // Rebuilds the text the box would show for data, with the same default ToString
            // formatting, so a box the user never touched compares equal.
            string expected = wasConverted ? (data * factor).ToString() : data.ToString();
            double v;
            // Example with factor 2 and wasConverted true: data 10 gives expected "20". Shown "20"
            // returns 10 unchanged, shown "30" returns 15, and text that won't parse also returns
            // 10.
            if (shown == expected || !Double.TryParse(shown, out v))
                return data;
            return wasConverted ? v / factor : v;
        }

        /// <summary>
        /// 把一段文字分成行。
        /// </summary>
        public static List<string> LoadInpSource(string text)
        {
            List<string> lines = new List<string>();
            using (StringReader reader = new StringReader(text))
            {
                string line;
                // ReadLine splits on \r\n, \n or \r. A trailing line break adds no empty last
                // line, and empty text gives an empty list.
                while ((line = reader.ReadLine()) != null)
                    lines.Add(line);
            }
            return lines;
        }

        /// <summary>
        /// 取出行中"="后面的数值。
        /// </summary>
        public static string MathValueWithEqual(string line)
        {
            // With no '=', IndexOf returns -1, so the whole line is used. Only the first
            // whitespace-separated token is kept: "POWER = 3400 MWT" gives "3400", and nothing
            // after '=' gives "".
            return Regex.Split(line.Substring(line.IndexOf('=') + 1).Trim(), @"\s+")[0];
        }

        /// <summary>
        /// 按顺序把数值填入行的各列，多出的数值不填。
        /// </summary>
        public static void FillRowValue(ref DataRow row, string[] values)
        {
            // Stops at whichever runs out first. Columns past the last value keep their current
            // contents.
            for (int i = 0; i < values.Length && i < row.Table.Columns.Count; i++)
                row[i] = values[i];
        }

        /// <summary>
        /// 去掉从第start个起的count个数值(冷却剂浓度等不列入表格的列)，其余按顺序填入行。
        /// </summary>
        public static void FillRowValue(ref DataRow row, string[] values, int start, int count)
        {
            // Works on a copy, so the caller's array is left as it was.
            List<string> list = new List<string>(values);
            // Removal is clamped: with 2 values, start 1 and count 3, only index 1 is removed.
            // With start at or past the end, nothing is removed.
            if (list.Count > start)
                list.RemoveRange(start, Math.Min(count, list.Count - start));
            FillRowValue(ref row, list.ToArray());
        }

        /// <summary>
        /// 液态排放物的一行：核素名，半衰期和两个冷却剂浓度不列入表格，其后8个数值依次填入。
        /// </summary>
        public static void FillRowValue_GALE_Liq(ref DataRow row, string[] values)
        {
            // Example: 12 tokens [name, a, b, c, v1..v8] lose indices 1 to 3 and become [name,
            // v1..v8], which fills 9 columns.
            FillRowValue(ref row, values, 1, 3);
        }
    }

    public static partial class CalcViewHandle
    {
        /// <summary>
        /// GALE的液态报告：与其他结果文件一样以只读等宽文本显示。
        /// </summary>
        public static Control CreateResultText_GALE(string path)
        {
            return CreateResultText(path);
        }
    }
}
