/*
 * Sets up the shared table panel for the jlf file: two header lines are skipped and each later
 * line fills these seven columns in order, and the property exposes the base grid under its own
 * name.
 */
using GALNONIA.input.DOSECALC.fun;

namespace GALNONIA.input.DOSECALC.view.inp
{
    /// <summary>
    /// 剂量转换因子（jlf）输入面板：前两行为列名和单位，第三行起每行为一个核素和6个因子。
    /// </summary>
    public sealed class InpPanel_DOSECALC_jlf : InpPanel_DOSECALC_table
    {
        public InpPanel_DOSECALC_jlf(CalcPanelManager_DOSECALC calcPanelManager)
            : base(calcPanelManager, "jlf", "剂量转换因子", 2,
                   new string[] { "nuclides", "air", "ground", "inhalation", "thyroid", "lamta", "Vg" })
        {
        }

        /// <summary>
        /// 各核素的剂量转换因子表格：nuclides, air, ground, inhalation, thyroid, lamta, Vg。
        /// </summary>
        public ControlDll.CustomDataGridView.CustomDataGridView jlf_datagd
        {
            get { return datagd; }
        }
    }
}
