/*
 * Value type of the combo box group; Int is another name for INTEGER.
 */
namespace ControlDll.CustomComboBoxGroup
{
    /// <summary>
    /// 控件数据值类型
    /// </summary>
    public enum ComboBoxValueType
    {
        INTEGER,
        Int = INTEGER
    }
}
