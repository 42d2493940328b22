/*
 * Hosts one input sub-panel created by reflection from a given InpPanel type and forwards
 * parameter initialisation to it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GALNONIA.input.common.view;
using GALNONIA.input.common.fun;

namespace GALNONIA.input.CNRADREL.view.inp
{
    public partial class InpPanel_CNRADREL_1 : InpPanel
    {
        public InpPanel_CNRADREL_1()
        {
            InitializeComponent();
        }

        public InpPanel_CNRADREL_1(CalcPanelManager calcPanelManager, Type inpPanelType)
            : base(calcPanelManager)
        {
            InitializeComponent();

            _calcPanelManager = calcPanelManager;
            
            try
            {
                // inpPanelType must have a public constructor that takes a CalcPanelManager; any
                // failure is rethrown as a plain Exception with the same message.
                panel1.Controls.Add((InpPanel)System.Activator.CreateInstance(inpPanelType, new object[] { calcPanelManager }));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the sub-panel added in the constructor, the first control of panel1.
        /// </summary>
        public InpPanel InpPanel { get { return (InpPanel)panel1.Controls[0]; } }

        /// <summary>
        /// 子面板初始化参数
        /// </summary>
        /// <param name="fileGasMap"></param>
        public void InitInpPara(List<string> fileGasMap)
        {
            // Delegates to the hosted panel's InitParas with the same list.
            InpPanel.InitParas(fileGasMap);
        }

    }
}
