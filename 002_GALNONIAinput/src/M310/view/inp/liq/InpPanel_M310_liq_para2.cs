/*
 * Fills the second page of input boxes from a source text the same way. After the constructor
 * builds the controls, InitParas reads ten keywords through CalcDataHandle_M310.ReadTable2Para and
 * writes each result into its box, from TPCBF3 into inp11 through TPCQC into inp23. Any exception
 * during the fill is replaced by one error naming the last key set.
 */
using GALNONIA.input.common.fun;
using GALNONIA.input.M310.fun;
using System;
using System.Windows.Forms;

namespace GALNONIA.input.M310.view.inp.liq
{
    public sealed partial class InpPanel_M310_liq_para2 : GALNONIA.input.common.view.InpPanel
    {
        public InpPanel_M310_liq_para2(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
        }

        public override void InitParas(string source)
        {
            string str = "";
            try
            {

                #region 1级
                str = "TPCBF3";
                this.inp11.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "TPCBC3";
                this.inp12.Value = CalcDataHandle_M310.ReadTable2Para(str, source);

                str = "QCVC1";
                this.inp13.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "QCVC2";
                this.inp14.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "QCVC3";
                this.inp15.Value = CalcDataHandle_M310.ReadTable2Para(str, source);

                str = "PCM";
                this.inp16.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                // DFCVC and DFBRS go into inp17 and inp18, the only boxes on this page whose
                // Minimum is 1 rather than 0.
                str = "DFCVC";
                this.inp17.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "DFBRS";
                this.inp18.Value = CalcDataHandle_M310.ReadTable2Para(str, source);

                str = "TPCQF";
                this.inp22.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "TPCQC";
                this.inp23.Value = CalcDataHandle_M310.ReadTable2Para(str, source);

                #endregion

            }
            catch (Exception)
            {
                // The original exception is dropped, so only the key name reaches the caller, and
                // boxes filled before the failure keep their values.
                throw new Exception("输入文件中变量（" + str + "）输入错误。");
            }


        }
    }
}
