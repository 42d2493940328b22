/*
 * Base panel for showing calculation results: Active calls the virtual LoadResult, which derived
 * panels override, and this class only keeps the manager and the IDE instance for them.
 */
using System.Windows.Forms;
using GALNONIA.main.fun;
using GALNONIA.input.common.fun;

namespace GALNONIA.input.common.view
{
    public partial class OutPanel : UserControl
    {
        protected IDEManager _ide;

        protected CalcPanelManager _calcPanelManager;

        public OutPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls LoadResult on every activation, so derived panels rebuild their result tabs each
        /// time.
        /// </summary>
        public void Active()
        {
            LoadResult();
        }

        public OutPanel(CalcPanelManager calcPanelManager)
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            _ide = IDEManager.GetInstance();

            _calcPanelManager = calcPanelManager;
        }

        protected virtual void LoadResult()
        {
        }
    }
}
