namespace GALNONIA.input.common.info
{
    /// <summary>
    /// 核素信息
    /// </summary>
    public class NuclideInfo
    {
    }
}
