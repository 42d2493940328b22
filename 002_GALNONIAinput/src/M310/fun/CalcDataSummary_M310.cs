/*
 * Copies the data rows of numbered tables out of a text report into a new file. Each table block
 * is followed by an "end" marker and a blank line. Both static methods work the same way. For each
 * table number, a regex finds the heading "TABLE n", skips to the first run of dashes of a fixed
 * width that ends in CRLF, and captures everything up to the first run of equals signs of the same
 * width. The gas method handles tables 1–7 and the liquid method tables 1–5; the rule widths
 * differ per table.
 */
using GALNONIA.input.common.fun;
using System.IO;
using System.Text.RegularExpressions;

namespace GALNONIA.input.M310.fun {
    public class CalcDataSummary_M310 {
        // 气态排放数据汇总分析
        public static void DataSummary_Gas(string source,string WriteFilePath) {
            string newStr = "";
            // 表格1
            string pattern1 = @"TABLE\s1[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}";
            Match tm1 = Regex.Match(source, pattern1);
            if(tm1.Success) {
                string tValue1 = tm1.Groups["value"].Value;
                // Blocks are appended in table order. A table whose pattern fails adds nothing,
                // not even its end marker, so later blocks move up in the output.
                newStr += tValue1+ "end\n\n";
            }
            // 表格2
            string pattern2 = @"TABLE\s2[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}";
            Match tm2 = Regex.Match(source, pattern2);
            if(tm2.Success) {
                string tValue2 = tm2.Groups["value"].Value;
                newStr += tValue2 + "end\n\n";
            }
            // 表格3
            string pattern3 = @"TABLE\s3[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}";
            Match tm3 = Regex.Match(source, pattern3);
            if(tm3.Success) {
                string tValue3 = tm3.Groups["value"].Value;
                newStr += tValue3 + "end\n\n";
            }
            // 表格4
            string pattern4 = @"TABLE\s4[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}";
            Match tm4 = Regex.Match(source, pattern4);
            if(tm4.Success) {
                string tValue4 = tm4.Groups["value"].Value;
                newStr += tValue4 + "end\n\n";
            }
            // 表格5
            string pattern5 = @"TABLE\s5[\s\S]*?\-{118}\r\n(?<value>[\s\S]*?)\s1\s\-\-";
            Match tm5 = Regex.Match(source, pattern5);
            if(tm5.Success) {
                string tValue5 = tm5.Groups["value"].Value;
                newStr += tValue5 + "end\n\n";
            }
            // 表格6
            string pattern6 = @"TABLE\s6[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}";
            Match tm6 = Regex.Match(source, pattern6);
            if(tm6.Success) {
                string tValue6 = tm6.Groups["value"].Value;
                newStr += tValue6 + "end\n\n";
            }
            // 表格7
            string pattern7 = @"TABLE\s7[\s\S]*?\-{110}\r\n(?<value>[\s\S]*?)\={110}";
            Match tm7 = Regex.Match(source, pattern7);
            if(tm7.Success) {
                string tValue7 = tm7.Groups["value"].Value;
                newStr += tValue7 + "end\n\n";
            }
            // 写入文件
            StreamWriter writer = new StreamWriter(WriteFilePath);
            writer.WriteLine(newStr);
            writer.Close();
        }

        // 液态排放数据汇总分析
        public static void DataSummary_Liquid(string source,string WriteFilePath) {
            string newStr = "";
            // 表格1
            string pattern1 = @"TABLE\s1[\s\S]*?\-{90}\r\n(?<value>[\s\S]*?)\={90}";
            Match tm1 = Regex.Match(source, pattern1);
            if(tm1.Success) {
                string tValue1 = tm1.Groups["value"].Value;
                newStr += tValue1 + "end\n\n";
            }
            // 表格2
            string pattern2 = @"TABLE\s2[\s\S]*?\-{90}\r\n(?<value>[\s\S]*?)\={90}";
            Match tm2 = Regex.Match(source, pattern2);
            if(tm2.Success) {
                string tValue2 = tm2.Groups["value"].Value;
                newStr += tValue2 + "end\n\n";
            }
            // 表格3
            string pattern3 = @"TABLE\s3[\s\S]*?\-{90}\r\n(?<value>[\s\S]*?)\={90}";
            Match tm3 = Regex.Match(source, pattern3);
            if(tm3.Success) {
                string tValue3 = tm3.Groups["value"].Value;
                newStr += tValue3 + "end\n\n";
            }
            // 表格4
            string pattern4 = @"TABLE\s4[\s\S]*?\-{97}\r\n(?<value>[\s\S]*?)\={97}";
            Match tm4 = Regex.Match(source, pattern4);
            if(tm4.Success) {
                string tValue4 = tm4.Groups["value"].Value;
                newStr += tValue4+ "end\n\n";
            }
            // 表格5
            string pattern5 = @"TABLE\s5[\s\S]*?\-{90}\r\n(?<value>[\s\S]*?)\={90}";
            Match tm5 = Regex.Match(source, pattern5);
            if(tm5.Success) {
                string tValue5 = tm5.Groups["value"].Value;
                newStr += tValue5 + "end\n\n";
            }
            // 写入文件
            StreamWriter writer = new StreamWriter(WriteFilePath);
            writer.WriteLine(newStr);
            writer.Close();
        }
    }
}
