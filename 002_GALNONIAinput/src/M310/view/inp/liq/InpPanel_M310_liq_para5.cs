/*
 * Fills eight input boxes from the source text, reading each parameter by name through
 * CalcDataHandle_M310.ReadTable2Para in a fixed order. The para variable is set before each read,
 * so if any read or assignment throws, the replacement exception names the parameter that was
 * being loaded.
 */
using System;

using GALNONIA.input.common.fun;
using GALNONIA.input.M310.fun;
using GALNONIA.input.common.view;


namespace GALNONIA.input.M310.view.inp.liq
{
    public sealed partial class InpPanel_M310_liq_para5 : InpPanel
    {
        public InpPanel_M310_liq_para5(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();

        }

        public override void InitParas(string source)
        {
            string para = "";
            try
            {
                para = "dflwtd";
                inp30.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "QBDRSG";
                inp31.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "QFSEC";
                inp32.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "SGM";
                inp33.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "FH";
                inp34.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "AA";
                inp35.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "BB";
                inp36.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "TD";
                inp37.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
            }
            catch (Exception)
            {
                // The caught exception's own message is dropped. The caller gets only the name
                // held in para at the moment of failure.
                throw new Exception("输入文件中变量（" + para + "）输入错误。");
            }

        }

    }


}
