namespace GALNONIA.constant
{
    /// <summary>
    /// 存储多个模块计算需要使用的正常阈值
    /// </summary>
    public class DufaultValueConst
    {
        /// <summary>
        /// 计算对数图形中横纵坐标的最小值
        /// </summary>
        public const double DEFAULT_LOGARITHM_MIN = 1e-20;

        /// <summary>
        /// Value 1 used as the unit point on logarithmic axes.
        /// </summary>
        public const double DEFAULT_LOGARITHM_ONE = 1d;
    }
}
