/*
 * Two enumerations without explicit values, so each member's number is its position: DeviceType
 * has seventeen members and DeviceCategory four, and inserting or moving a member renumbers every
 * member after it.
 */
namespace GALNONIA.input.DORAST.info
{
    /// <summary>
    /// 设备类型。名称写入并读自输入文件，并给出 Device_ 类名和 image\EST\ 下的图片名。
    /// </summary>
    public enum DeviceType
    {
        FPA,
        APA,
        TK2A,
        BX2A,
        BX1A,
        TK1A,
        SCS1A,
        SCS2A,
        TK1C,
        TK2C,
        TK3C,
        VTCB,
        GPFB,
        WPF2B,
        WPF1B,
        TK4B,
        RS2D
    }

    /// <summary>
    /// 设备类别：累积、净化、收集、释放（选择设备窗口的四个列表）。
    /// </summary>
    public enum DeviceCategory
    {
        ACCUMULATION,
        PURIFICATION,
        DISCHARGE,
        RELEASE
    }
}
