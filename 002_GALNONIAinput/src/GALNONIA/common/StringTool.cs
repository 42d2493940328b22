/*
 * Static string helpers: stripping characters not allowed in file names, escaping some characters
 * for regular expressions, testing for numbers, removing * comments and edge whitespace from each
 * line, and splitting a date string into parts.
 */
using System.Text;
using System.IO;
using System;
using System.IO.Compression;
using GALNONIA.exception;

namespace GALNONIA.common
{
    public class StringTool
    {
        public const string translation = @"\";
        public static readonly string[] BADWORD = new string[] {@"\","/", ":", "*", "?", "\"", "<", ">", "|" };
        /// <summary>
        /// 对不能用于文件和文件夹命名的字符处理
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string FormatString(string source)
        {
            // Removes every occurrence of each character in BADWORD, so 'a:b?c' becomes 'abc'.
            foreach (string tem in BADWORD)
            {
                if (source.IndexOf(tem, StringComparison.Ordinal) > -1)
                {
                    source = source.Replace(tem, "");
                }
            }
            return source;
        }
        public static string FormatRegexString(string source)
        {
           // Puts a backslash before each / - # > < :, so 'a-b' becomes 'a\-b'. The / is replaced
           // first, and later replacements never touch backslashes, so none is doubled.
           return source.Replace("/", @"\/").Replace("-", @"\-")
                .Replace("#", @"\#").Replace(">", @"\>").Replace("<", @"\<").Replace(":",@"\:");
        }
        public static bool IsDouble(string source)
        {
            bool result = false;
            double d ;
            // Parses with the current culture's number format, so decimal separators follow system
            // settings.
            if (double.TryParse(source, out d))
            {
                result = true;
            }
            return result;
        }

        public static void TrimLinesAndAnnotation(ref string source)
        {
            StringBuilder sb = new StringBuilder();
            TextReader reader = new StringReader(source);
            string line = reader.ReadLine();
            while (line!=null)
            {
                if (line.Contains("*"))
                {
                    // Cuts the line at the "*" comment marker: "A B*x" keeps "A B". A line starting
                    // with "*" becomes empty but is still appended.
                    line = line.Substring(0, line.IndexOf("*", StringComparison.Ordinal));
                }
                // CRLF on every platform: the readers of this text match "\r\n".
                sb.Append(line.Trim()).Append("\r\n");
                line = reader.ReadLine();
            }
            source = sb.ToString();
        }
        public static void GetDateDetail(string date, out int year, out int month, out int day)
        {
            try
            {
                // Expects MMDDYYYY: month from characters 0–1, day from 2–3, year from 4–7.
                // Characters past the eighth are ignored, and the values are not range-checked. A
                // short or non-numeric string becomes a PlatException.
                year = int.Parse(date.Substring(4, 4));
                month = int.Parse(date.Substring(0, 2));
                day = int.Parse(date.Substring(2, 2));
            }
            catch(Exception)
            {
                throw new PlatException("日期格式输入错误。");
            }
        }
    }
}
