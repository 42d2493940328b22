using GALNONIA.input.common.fun;
using GALNONIA.input.RCV.view.inp;

namespace GALNONIA.input.ZGT.view.inp
{
    /// <summary>
    /// 单个模型（保守或现实）的核素输入子面板：核素表格，或选择核素文件。
    /// 与RCV2核素面板相同，只是表格列为：nuclide, aw, as, T1/2, fp1, fp2, fp3, fi（每行8项）。
    /// </summary>
    public sealed class InpPanel_ZGT_nuclide : InpPanel_RCV2
    {
        public InpPanel_ZGT_nuclide(CalcPanelManager calcPanelManager)
            : base(calcPanelManager, new string[] { "nuclide", "aw", "as", "T1/2", "fp1", "fp2", "fp3", "fi" })
        {
        }
    }
}
