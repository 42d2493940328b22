/*
 * Holds a project's name, its directory and its programs, stored in a string-keyed
 * SerializableDictionary that the constructor creates empty. CurCalcProgramInfo stays null until
 * it is set.
 */
using GALNONIA.common;

namespace GALNONIA.main.info
{
    /// <summary>
    /// 工程信息（*.proj）
    /// </summary>
    public class ProjectInfo
    {
        public string Name { get; set; }

        /// <summary>
        /// 工程目录
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// 当前选中的计算程序，指向CalcPramInfoList中的一项
        /// </summary>
        public CalcProgramInfo CurCalcProgramInfo { get; set; }

        public SerializableDictionary<string, CalcProgramInfo> CalcPramInfoList { get; set; }

        public ProjectInfo()
        {
            CalcPramInfoList = new SerializableDictionary<string, CalcProgramInfo>();
        }
    }
}
