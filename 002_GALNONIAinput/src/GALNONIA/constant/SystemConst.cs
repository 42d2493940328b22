using System.Windows.Forms;

namespace GALNONIA.constant
{
    /// <summary>
    /// 系统路径常量
    /// </summary>
    public class SystemConst
    {
        /// <summary>
        /// 程序所在目录（末尾无"\"）
        /// </summary>
        public static string ROOTPATH = Application.StartupPath;

        /// <summary>
        /// 配置目录：输入模板、核素信息
        /// </summary>
        public static string NUCLIDEINFOPATH = ROOTPATH + "\\conf";
    }
}
