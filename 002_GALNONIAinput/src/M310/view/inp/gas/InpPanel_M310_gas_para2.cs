/*
 * Loads six values from a source into this panel's boxes inp7 to inp12, one key per box, each
 * fetched through CalcDataHandle_M310.ReadTable2Para; any failure comes back as one exception
 * naming the key being read.
 */
using System;
using GALNONIA.input.M310.fun;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.M310.view.inp.gas
{
    public sealed partial class InpPanel_M310_gas_para2 : InpPanel
    {
        public InpPanel_M310_gas_para2(CalcPanelManager calcPanelManager) : base(calcPanelManager) 
        {
            // Builds the boxes that InitParas writes to, so this call has to run before InitParas
            // is used.
            InitializeComponent();
        }

        public override void InitParas(string source)
        {
            // Set before each read, so a failure while reading "FTDGWT" reports FTDGWT rather than
            // the previous key.
            string tip = "";
            try
            {
                tip = "DFICVC";
                inp7.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "SFIBRS";
                inp8.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "FTDGWT";
                inp9.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "STDGWT";
                inp10.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "XFUITR";
                inp11.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);

                tip = "XLAMBV";
                inp12.Value = CalcDataHandle_M310.ReadTable2Para(tip, source);
            }
            catch (Exception)
            {
                // Boxes filled before the failing key keep their new values.
                throw new Exception("输入文件中变量（" + tip + "）输入错误。");
            }
        }
    }
}
