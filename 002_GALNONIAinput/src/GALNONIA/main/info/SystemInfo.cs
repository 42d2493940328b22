namespace GALNONIA.main.info
{
    /// <summary>
    /// 系统信息
    /// </summary>
    public class SystemInfo
    {
        /// <summary>
        /// 新建工程的默认目录
        /// </summary>
        public string WorkspacePath { get; set; }
    }
}
