/*
 * Sets up the shared table panel for the pavanout file: one header line is skipped and each later
 * line fills these six columns in order, and the property exposes the base grid under its own
 * name.
 */
using GALNONIA.input.DOSECALC.fun;

namespace GALNONIA.input.DOSECALC.view.inp
{
    /// <summary>
    /// 大气弥散因子（pavanout）输入面板：第一行为列名，第二行起每行为一个方位和5个时段的因子。
    /// </summary>
    public sealed class InpPanel_DOSECALC_pavanout : InpPanel_DOSECALC_table
    {
        public InpPanel_DOSECALC_pavanout(CalcPanelManager_DOSECALC calcPanelManager)
            : base(calcPanelManager, "pavanout", "大气弥散因子", 1,
                   new string[] { "direct", "0-2h", "2-8h", "8-24h", "1-4d", "4-30d" })
        {
        }

        /// <summary>
        /// 各方位在各时段的大气弥散因子表格：direct, 0-2h, 2-8h, 8-24h, 1-4d, 4-30d。
        /// </summary>
        public ControlDll.CustomDataGridView.CustomDataGridView pavanout_datagd
        {
            get { return datagd; }
        }
    }
}
