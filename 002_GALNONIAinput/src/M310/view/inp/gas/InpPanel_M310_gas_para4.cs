/*
 * Reads six keyed values from a source into inp19 to inp24 through
 * CalcDataHandle_M310.ReadTable2Para, keeping the current key in tip so a failure is rethrown
 * naming it.
 */
using System;
using GALNONIA.input.M310.fun;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.M310.view.inp.gas
{
    public sealed partial class InpPanel_M310_gas_para4 : InpPanel
    {
        public InpPanel_M310_gas_para4(CalcPanelManager calcPanelManager) : base(calcPanelManager) 
        {
            InitializeComponent();
        }

        public override void InitParas(string source)
        {
            // Starts empty and is overwritten before each read, so a failure while reading "AA"
            // names AA.
            string tip = "";
            try
            {
                tip = "QCLAB";
                inp19.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "QHLAB";
                inp20.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "SFICAB";
                inp21.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "SFIHAB";
                inp22.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "AA";
                inp23.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "BB";
                inp24.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);
            }
            catch (Exception)
            {
                // A failure on "BB" reports 输入文件中变量（BB）输入错误。 while inp19 to inp23 keep the values
                // already set.
                throw new Exception("输入文件中变量（" + tip + "）输入错误。");
            }
        }
    }
}
