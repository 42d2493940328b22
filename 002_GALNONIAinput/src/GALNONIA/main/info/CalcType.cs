/*
 * Lists the calculation modules; values are numbered 0 to 7 in the order declared.
 */
namespace GALNONIA.main.info
{
    /// <summary>
    /// 计算程序类型，每个计算模块一个值（图标键为"exe_"+名称+".PNG"）
    /// </summary>
    public enum CalcType
    {
        CNRADREL,
        DORAST,
        DOSECALC,
        FHA,
        GALE,
        M310,
        RCV,
        ZGT
    }
}
