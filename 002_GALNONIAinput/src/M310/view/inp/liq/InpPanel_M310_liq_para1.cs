/*
 * Fills ten numeric input boxes from a source text. The constructor passes the panel manager to
 * the base panel and builds the boxes. InitParas then reads each key through
 * CalcDataHandle_M310.ReadTable2Para and writes the result into its box: QBRS1–4 go into
 * inp1–inp4, and TBRS1–4 and TPCB1–2 go into inp5–inp10. Any failure stops the fill and surfaces
 * as one error naming the key.
 */
using GALNONIA.input.common.fun;
using GALNONIA.input.M310.fun;
using System;
using System.Windows.Forms;

namespace GALNONIA.input.M310.view.inp.liq
{
    public sealed partial class InpPanel_M310_liq_para1 : GALNONIA.input.common.view.InpPanel
    {
        public InpPanel_M310_liq_para1(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            // This must run before InitParas, which writes into the boxes created here.
            InitializeComponent();
        }

        public override void InitParas(string source)
        {
            // Tracks the key being read and is set before each call, so if TBRS2 fails the message
            // names TBRS2, while inp1–inp5 keep the values already written.
            string str = "";
            try
            {
                #region 0级
                str = "QBRS1";
                this.inp1.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "QBRS2";
                this.inp2.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "QBRS3";
                this.inp3.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "QBRS4";
                this.inp4.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                #endregion

                #region 1级
                str = "TBRS1";
                this.inp5.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "TBRS2";
                this.inp6.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "TBRS3";
                this.inp7.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "TBRS4";
                this.inp8.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "TPCB1";
                this.inp9.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                str = "TPCB2";
                this.inp10.Value = CalcDataHandle_M310.ReadTable2Para(str, source);
                #endregion
            }
            catch (Exception)
            {
                throw new Exception("输入文件中变量（" + str + "）输入错误。");
            }
        }

        private void InpPanel_M310_liq_para1_Load(object sender, EventArgs e)
        {
        }

        private void inp7_Load(object sender, EventArgs e)
        {
        }
    }
}
