/*
 * Reads an input file that contains Chinese text using the GB2312 encoding and returns a list with
 * one entry per line, line terminators removed.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GALNONIA.input.common.fun
{
    public static partial class CalcDataHandle
    {
        /// <summary>
        /// 按GB2312编码读取含中文的输入文件，返回文件的各行
        /// </summary>
        /// <param name="path">输入文件路径</param>
        public static List<string> LoadInpFile_Chinese(string path)
        {
            return new List<string>(File.ReadAllLines(path, Encoding.GetEncoding("GB2312")));
        }
    }
}
