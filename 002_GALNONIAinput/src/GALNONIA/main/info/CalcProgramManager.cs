/*
 * Root of the program catalogue. The constructor gives a new instance a fresh SystemInfo and an
 * empty program list, so neither is null.
 */
using System.Collections.Generic;

namespace GALNONIA.main.info
{
    /// <summary>
    /// 计算程序目录（conf\CalcProgramManager.xml）
    /// </summary>
    public class CalcProgramManager
    {
        public SystemInfo SystemInfo { get; set; }

        public List<CalcProgramInfo> CalcProgramInfos { get; set; }

        public CalcProgramManager()
        {
            SystemInfo = new SystemInfo();
            CalcProgramInfos = new List<CalcProgramInfo>();
        }
    }
}
