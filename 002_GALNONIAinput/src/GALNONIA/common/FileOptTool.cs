/*
 * Creates a file or truncates an existing one to zero length. Dispose releases the handle that
 * File.Create returns.
 */
using System.IO;

namespace GALNONIA.common
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public static class FileOptTool
    {
        /// <summary>
        /// 新建空文件，已有文件被清空
        /// </summary>
        public static void CreateEmptyFile(string fileName)
        {
            File.Create(fileName).Dispose();
        }
    }
}
