/*
 * Describes one file of a calc unit: its bare file name, a descriptive name, and whether
 * ProjectMgr.CreateProj should create it in a new project.
 */
namespace GALNONIA.main.info
{
    /// <summary>
    /// 计算单元的文件描述信息
    /// </summary>
    public class CalcPramFileInfo
    {
        private string _fileName;
        private string _fileDescName;
        //标记工程目录下是否创建文件
        private bool _isCreate;

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }


        /// <summary>
        /// 文件描述名
        /// </summary>
        public string FileDescName
        {
            get { return _fileDescName; }
            set { _fileDescName = value; }
        }


        /// <summary>
        /// IsCreate
        /// </summary>
        public bool IsCreate
        {
            get { return _isCreate; }
            set { _isCreate = value; }
        }

        public CalcPramFileInfo()
        {
            // New entries default to being created; only an explicit false keeps CreateProj from
            // copying or creating the file.
            IsCreate = true;
        }
    }
}
