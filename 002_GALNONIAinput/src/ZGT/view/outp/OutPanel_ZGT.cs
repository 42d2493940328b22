/*
 * Reuses the RCV output panel for two units. It loads unit 0 when IsStandModel is set and unit 1
 * when IsActualityModel is set, and parses results with the ZGT table builder.
 */
using ControlDll.CustomDataGridView;
using GALNONIA.input.common.fun;
using GALNONIA.input.RCV.view.outp;
using GALNONIA.input.ZGT.fun;

namespace GALNONIA.input.ZGT.view.outp
{
    /// <summary>
    /// ZGT 输出面板：每个选中的模型（单元0保守，单元1现实）在状态文件为 OK 时显示结果表格和结果文本。
    /// </summary>
    public class OutPanel_ZGT : OutPanel_RCV
    {
        public OutPanel_ZGT(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
        }

        protected override void LoadUnitResults()
        {
            // The cast requires a CalcPanelManager_ZGT; any other manager throws, and LoadResult
            // shows that error. With neither flag set, no tabs are added.
            if (((CalcPanelManager_ZGT)_calcPanelManager).IsStandModel)
            {
                LoadUnitResult(0);
            }
            if (((CalcPanelManager_ZGT)_calcPanelManager).IsActualityModel)
            {
                LoadUnitResult(1);
            }
        }

        protected override CustomDataGridView CreateTable(string source)
        {
            return CalcViewHandle_ZGT.CreateTable(source);
        }
    }
}
