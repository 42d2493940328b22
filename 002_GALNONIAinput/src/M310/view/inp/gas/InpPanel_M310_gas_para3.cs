/*
 * Copies six keyed values from a source string into inp13 to inp18 in that order via
 * CalcDataHandle_M310.ReadTable2Para, and rethrows any failure with the current key in the
 * message.
 */
using System;
using GALNONIA.input.M310.fun;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.M310.view.inp.gas
{
    public sealed partial class InpPanel_M310_gas_para3 : InpPanel
    {
        public InpPanel_M310_gas_para3(CalcPanelManager calcPanelManager) : base(calcPanelManager) 
        {
            // Without this the inp fields stay null, and InitParas would report the first key,
            // XLAMBB, as wrongly entered.
            InitializeComponent();
        }

        public override void InitParas(string source)
        {
            string tip = "";
            try
            {
                tip = "XLAMBB";
                inp13.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "QLRB";
                inp14.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "TAO";
                inp15.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "TIRB";
                inp16.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "SFIRB";
                inp17.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "DFIRB";
                inp18.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);
            }
            catch (Exception)
            {
                // The original exception is replaced, so only the key in tip identifies the
                // failing entry.
                throw new Exception("输入文件中变量（" + tip + "）输入错误。");
            }
        }
    }
}
