namespace ControlDll
{
    /// <summary>
    /// 控件数据校验类型
    /// </summary>
    public enum ValidataType
    {
        VALUE
    }
}
