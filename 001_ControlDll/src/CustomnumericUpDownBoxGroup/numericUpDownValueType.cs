namespace ControlDll.CustomnumericUpDownBoxGroup
{
    /// <summary>
    /// 控件数据值类型 of CustomnumericUpDownBoxGroup; no value is named anywhere.
    /// </summary>
    public enum numericUpDownValueType
    {
    }
}
