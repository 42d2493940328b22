/*
 * Describes one calculation program: its display and directory name, its type, its path, its
 * calculation units and its device list. The constructor creates CalcUnitInfos empty, while
 * DevicesType stays null until it is assigned.
 */
using System.Collections.Generic;

namespace GALNONIA.main.info
{
    /// <summary>
    /// 计算程序信息
    /// </summary>
    public class CalcProgramInfo
    {
        /// <summary>
        /// 显示名称，也是工程下该程序的目录名
        /// </summary>
        public string DisplayName { get; set; }

        public CalcType Type { get; set; }

        /// <summary>
        /// 计算程序所在目录，以"\"开头，接在ROOTPATH之后
        /// </summary>
        public string ProgramPath { get; set; }

        public List<CalcUnitInfo> CalcUnitInfos { get; set; }

        /// <summary>
        /// 设备目录（设备源项程序的选择设备窗口）
        /// </summary>
        public List<Device> DevicesType { get; set; }

        public CalcProgramInfo()
        {
            CalcUnitInfos = new List<CalcUnitInfo>();
        }
    }
}
