/*
 * Shows one nuclide list panel per model on two tabs, both sharing the manager. Active enables
 * each tab from the manager's model flags.
 */
using GALNONIA.input.common.view;
using GALNONIA.input.ZGT.fun;
using System.Windows.Forms;
using GALNONIA.input.common;
using GALNONIA.input.common.fun;

namespace GALNONIA.input.ZGT.view.inp
{
    /// <summary>
    /// 核素列表输入界面。
    /// </summary>
    public sealed partial class InpPanel_ZGT2 : InpPanel
    {
        public InpPanel_ZGT2(CalcPanelManager_ZGT calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            tabPage_stand.Controls.Add(new InpPanel_ZGT_nuclide(_calcPanelManager));
            tabPage_actuality.Controls.Add(new InpPanel_ZGT_nuclide(_calcPanelManager));
        }

        /// <summary>
        /// Runs when the panel is shown, so the tabs follow the flags last set by the check boxes.
        /// </summary>
        public override void Active()
        {
            tabPage_stand.Enabled = ((CalcPanelManager_ZGT)_calcPanelManager).IsStandModel;
            tabPage_actuality.Enabled = ((CalcPanelManager_ZGT)_calcPanelManager).IsActualityModel;
        }

        /// <summary>
        /// Each tab holds only the nuclide panel added in the constructor, so Controls[0] is that
        /// panel.
        /// </summary>
        public InpPanel_ZGT_nuclide InpPanel_Stand { get { return (InpPanel_ZGT_nuclide)tabPage_stand.Controls[0]; } }
        public InpPanel_ZGT_nuclide InpPanel_Actuality { get { return (InpPanel_ZGT_nuclide)tabPage_actuality.Controls[0]; } }
    }
}
