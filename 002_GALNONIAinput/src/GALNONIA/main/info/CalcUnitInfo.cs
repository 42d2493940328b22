/*
 * Describes one calculation program unit. Its four lists pair by index: InpFileFullNames[i] is
 * copied into the program folder under InpFileDefNames[i].FileName, and the output named by
 * OutFileDefNames[i] is copied to OutFileFullNames[i]. PramStartArgs rebuilds OutFileFullNames
 * from the project path, and the runners rely on this pairing.
 */
using System.Collections.Generic;
using GALNONIA.main.info;
using GALNONIA.constant;
using System.Windows.Forms;

namespace GALNONIA.main.info
{
    /// <summary>
    /// 单独的计算程序单元的信息
    /// </summary>
    public class CalcUnitInfo
    {
        private string _name;
        private string _configName;
        private string _state;
        private List<string> _inpFileFullNames;
        private List<string> _outFileFullNames;
        private List<CalcPramFileInfo> _inpFileDefNames;
        private List<CalcPramFileInfo> _outFileDefNames;

        /// <summary>
        /// 程序名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// ConfigName
        /// </summary>
        public string ConfigName
        {
            get { return _configName; }
            set { _configName = value; }
        }


        /// <summary>
        /// state
        /// </summary>
        public string state
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 输入文件完整绝对路径
        /// </summary>
        public List<string> InpFileFullNames
        {
            get { return _inpFileFullNames; }
            set { _inpFileFullNames = value; }
        }

        /// <summary>
        /// 输出文件完整绝对路径
        /// </summary>
        public List<string> OutFileFullNames
        {
            get { return _outFileFullNames; }
            set { _outFileFullNames = value; }
        }

        /// <summary>
        /// 输入文件名
        /// </summary>
        public List<CalcPramFileInfo> InpFileDefNames
        {
            get { return _inpFileDefNames; }
            set { _inpFileDefNames = value; }
        }

        /// <summary>
        /// 输出文件名
        /// </summary>
        public List<CalcPramFileInfo> OutFileDefNames
        {
            get { return _outFileDefNames; }
            set { _outFileDefNames = value; }
        }

        /// <summary>
        /// The lists start empty rather than null, so callers can Add to them or enumerate them
        /// without a check unless a setter later assigns null.
        /// </summary>
        public CalcUnitInfo()
        { 
            this.InpFileFullNames = new List<string>();
            this.OutFileFullNames = new List<string>();
            this.InpFileDefNames = new List<CalcPramFileInfo>();
            this.OutFileDefNames = new List<CalcPramFileInfo>();
        }
    }
}
