/*
 * Gathers what a runner needs to start a calc program: its units, its folder under ROOTPATH and
 * the project path.
 */
using System.Collections.Generic;
using GALNONIA.constant;

namespace GALNONIA.main.info
{
    public class PramStartArgs
    {
        //计算程序信息
        private List<CalcUnitInfo> _calcUnitInfos;
        //计算程序文件路径
        private string _path;
       //对应的计算程序
        public CalcProgramInfo _calProgramInfo;
        public string _projPath;
        public PramStartArgs(CalcProgramInfo curCalcPramInfo, string projPath)
        {
            // The list is shared with curCalcPramInfo, not copied, so the output paths rebuilt
            // below also appear on the program info.
            _calcUnitInfos = curCalcPramInfo.CalcUnitInfos;
            _calProgramInfo = curCalcPramInfo;
            // No separator is inserted between ROOTPATH and ProgramPath.
            _path = SystemConst.ROOTPATH + curCalcPramInfo.ProgramPath;
            _projPath = projPath;

            foreach (CalcUnitInfo curCalcUnitInfo in _calcUnitInfos)
            {
                // The paths are cleared and rebuilt on each construction; for example, projPath
                // D:\p, DisplayName A and file out.dat give D:\p\A\OutputFile\out.dat, the folder
                // CreateProj made.
                curCalcUnitInfo.OutFileFullNames.Clear();
                foreach (CalcPramFileInfo outFilePath in curCalcUnitInfo.OutFileDefNames)
                {
                    curCalcUnitInfo.OutFileFullNames.Add(projPath + "\\" + curCalcPramInfo.DisplayName + "\\OutputFile\\" +
                        outFilePath.FileName);
                }
            }
        }

        public List<CalcUnitInfo> CalcUnitInfos
        {
            get { return _calcUnitInfos; }
        }

        public string Path
        {
            get { return _path; }
        }


    }
}
