/*
 * Fills the nine input boxes laid out by the designer with decimal values parsed from four
 * consecutive entries of an input file's line list. It does this as this panel's override of
 * InitParas.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.CNRADREL.view.inp
{
    public partial class InpPanel_CNRADREL_para9 : InpPanel
    {
        public InpPanel_CNRADREL_para9()
        {
            InitializeComponent();
        }

        public InpPanel_CNRADREL_para9(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();

            _calcPanelManager = calcPanelManager;
        }

        /// <summary>
        /// Entries 37 to 40 each feed one row of boxes, with the first argument (7, 27 or 47)
        /// choosing the field on that entry. Entry 40 therefore supplies three values and the other
        /// entries two each.
        /// </summary>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                inp4_1a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[37]).ToString();
                inp4_1b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[37]).ToString();

                inp4_2a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[38]).ToString();
                inp4_2b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[38]).ToString();

                inp4_3a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[39]).ToString();
                inp4_3b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[39]).ToString();

                inp4_4a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[40]).ToString();
                inp4_4b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[40]).ToString();
                inp4_4c.Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[40]).ToString();
            }
            catch (Exception)
            {
                // Any failure, including a list with fewer than 41 entries, surfaces only as this
                // single card-9 format message, and the caught exception is not passed on.
                throw new Exception("输入文件第9输入卡格式错误。");
            }
        }
    }
}
