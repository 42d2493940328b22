/*
 * Base control for result panels: holds the shared CalcPanelManager and the IDE instance, and
 * Active calls the virtual LoadResult, which is empty here and overridden by ChartPanel_CNRADREL.
 */
using System.Windows.Forms;

using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.main.fun;
using GALNONIA.main.info;

namespace GALNONIA.input.common.view
{
    public partial class ChartPanel : UserControl
    {
        protected IDEManager _ide;

        # region 获取数据类型

        protected CalcPanelManager _calcPanelManager;

        #endregion

        /// <summary>
        /// Leaves _ide and _calcPanelManager unset; only the manager constructor fills them.
        /// </summary>
        public ChartPanel()
        {
            InitializeComponent();
        }

        public void Active()
        {
            LoadResult();
        }

        public ChartPanel(CalcPanelManager calcPanelManager)
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;
            
            _ide = IDEManager.GetInstance();
            _calcPanelManager = calcPanelManager;
        }

        protected virtual void LoadResult()
        { }

    }
}
