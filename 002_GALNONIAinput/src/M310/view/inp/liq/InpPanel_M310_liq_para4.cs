/*
 * Loads the panel's six numbers from one source: storage times under TCH, TFL and TPR into inp24
 * to inp26, and factors under DFLWTI, DFLWTC and DFLWTA into inp27 to inp29, whose designer
 * minimum is 1 rather than 0.
 */
using System;
using System.Windows.Forms;

using GALNONIA.input.common.fun;
using ControlDll.CustomTextBoxGroup;
using GALNONIA.input.M310.fun;
using GALNONIA.input.common.view;


namespace GALNONIA.input.M310.view.inp.liq
{
    public sealed partial class InpPanel_M310_liq_para4 : InpPanel
    {
        public InpPanel_M310_liq_para4(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();

        }

        public override void InitParas(string source )
        {
            string para = "";
            // A failed read is rethrown as a new exception naming the key last assigned to para,
            // so the caller learns which input entry was bad.
            try
            {
                para = "TCH";
                inp24.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "TFL";
                inp25.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "TPR";
                inp26.Value = CalcDataHandle_M310.ReadTable2Para(para, source);

                para = "DFLWTI";
                inp27.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "DFLWTC";
                inp28.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "DFLWTA";
                inp29.Value = CalcDataHandle_M310.ReadTable2Para(para, source);

            }
            catch (Exception)
            {
                throw new Exception("输入文件中变量（" + para + "）输入错误。");
            }

        }

    }


}
