/*
 * Shows one parameter panel per model on two tabs, with both panels built from the same type and
 * sharing the manager. Active enables each tab from the manager's model flags. InitInpPara passes
 * file data only to the panels of selected models.
 */
using GALNONIA.input.common.view;
using GALNONIA.input.ZGT.fun;
using System;
using System.Collections.Generic;
using GALNONIA.input.common.fun;
using System.Windows.Forms;

namespace GALNONIA.input.ZGT.view.inp
{
    /// <summary>
    /// 参数输入界面。
    /// </summary>
    public sealed partial class InpPanel_ZGT1 : InpPanel
    {
        /// <summary>
        /// inpPanelType needs a constructor that accepts the manager. Each panel is the only
        /// control on its tab, which the accessor properties rely on.
        /// </summary>
        public InpPanel_ZGT1(CalcPanelManager_ZGT calcPanelManager, Type inpPanelType)
            : base(calcPanelManager)
        {
            InitializeComponent();
            tabPage1.Controls.Add(
                    (InpPanel)Activator.CreateInstance(inpPanelType, new Object[] { calcPanelManager })
                );

            tabPage2.Controls.Add(
                    (InpPanel)Activator.CreateInstance(inpPanelType, new Object[] { calcPanelManager })
                );
        }

        public override void Active()
        {
            tabPage1.Enabled = ((CalcPanelManager_ZGT)_calcPanelManager).IsStandModel;
            tabPage2.Enabled = ((CalcPanelManager_ZGT)_calcPanelManager).IsActualityModel;
        }

        /// <summary>
        /// The cast throws if inpPanelType is not InpPanel_ZGT_paras1.
        /// </summary>
        public InpPanel_ZGT_paras1 InpPanel_Stand { get { return (InpPanel_ZGT_paras1)tabPage1.Controls[0]; } }

        public InpPanel_ZGT_paras1 InpPanel_Actuality { get { return (InpPanel_ZGT_paras1)tabPage2.Controls[0]; } }

        /// <summary>
        /// A panel whose model is not selected is left untouched and keeps its earlier values.
        /// </summary>
        public void InitInpPara(List<string> fileStandMap, List<string> fileActualityMap)
        {
            if (((CalcPanelManager_ZGT)_calcPanelManager).IsStandModel)
            {
                InpPanel_Stand.InitParas(fileStandMap);
            }
            if (((CalcPanelManager_ZGT)_calcPanelManager).IsActualityModel)
            {
                InpPanel_Actuality.InitParas(fileActualityMap);
            }
        }
    }
}
