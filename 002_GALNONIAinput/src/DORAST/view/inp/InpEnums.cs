namespace GALNONIA.input.DORAST.view.inp
{
    /// <summary>
    /// 工况类型（输入文件中以整数写入 condition）
    /// </summary>
    public enum OptMode
    {
        STEADY,
        TRANSIENT,
        OTHER
    }

    /// <summary>
    /// 核数据库（输入文件中以名称写入 LIB）
    /// </summary>
    public enum DataBase
    {
        ENDF,
        BETA
    }

    /// <summary>
    /// 解析选项
    /// </summary>
    public enum SourceItem
    {
    }
}
