/*
 * Shows the nuclide inputs as two tabs, each holding one nuclide panel, for the conservative and
 * realistic models; CalcPanelManager_FHA fills these panels on load and reads them on save.
 */
using System.Windows.Forms;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.FHA.fun;

namespace GALNONIA.input.FHA.view.inp
{
    public sealed partial class InpPanel_FHA2 : common.view.InpPanel
    {
        public InpPanel_FHA2(CalcPanelManager_FHA calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
            tabPage_stand.Controls.Add(new InpPanel_FHA_nuclide(_calcPanelManager));
            tabPage_actuality.Controls.Add(new InpPanel_FHA_nuclide(_calcPanelManager));
        }

        /// <summary>
        /// Each tab is usable only while its model switch on the manager is on.
        /// </summary>
        public override void Active()
        {
            tabPage_stand.Enabled = ((CalcPanelManager_FHA)_calcPanelManager).IsStandModel;
            tabPage_actuality.Enabled = ((CalcPanelManager_FHA)_calcPanelManager).IsActualityModel;
        }

        /// <summary>
        /// Controls[0] is the nuclide panel added in the constructor.
        /// </summary>
        public InpPanel_FHA_nuclide InpPanel_Stand
        {
            get { return (InpPanel_FHA_nuclide)tabPage_stand.Controls[0]; }
        }
        public InpPanel_FHA_nuclide InpPanel_Actuality
        {
            get { return (InpPanel_FHA_nuclide)tabPage_actuality.Controls[0]; }
        }
    }
}
