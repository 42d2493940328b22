/*
 * Fills the twelve mass fields of this panel from four text sources: each source is queried for
 * the keys QCH, QFL and QPR through CalcDataHandle_M310.ReadTable2Para, and each returned string
 * goes into one CustomTextBoxGroup built by the designer part.
 */
using System;
using System.Windows.Forms;

using GALNONIA.input.common.fun;
using ControlDll.CustomTextBoxGroup;
using GALNONIA.input.M310.fun;
using GALNONIA.input.common.view;


namespace GALNONIA.input.M310.view.inp.liq
{
    public sealed partial class InpPanel_M310_liq_para3 : InpPanel
    {
        /// <summary>
        /// The child controls exist only after InitializeComponent runs, so InitParas_Liq can fill
        /// them only on a constructed panel.
        /// </summary>
        public InpPanel_M310_liq_para3(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();

        }

        public override void InitParas_Liq(string source0, string source1, string source2, string source3)
        {
            // Set before each read, so when a read throws, the message names the key that failed,
            // e.g. "QFL" for the second read of a source.
            string para = "";
            try
            {
                para = "QCH";
                inp19a.Value = CalcDataHandle_M310.ReadTable2Para(para, source0);
                para = "QFL";
                inp20a.Value = CalcDataHandle_M310.ReadTable2Para(para, source0);
                para = "QPR";
                inp19b1.Value = CalcDataHandle_M310.ReadTable2Para(para, source0);

                // Controls are not paired by name suffix: source1 fills inp20b1, inp21b1 and
                // inp19b2, and source2's QPR goes to inp21a.
                para = "QCH";
                inp20b1.Value = CalcDataHandle_M310.ReadTable2Para(para, source1);
                para = "QFL";
                inp21b1.Value = CalcDataHandle_M310.ReadTable2Para(para, source1);
                para = "QPR";
                inp19b2.Value = CalcDataHandle_M310.ReadTable2Para(para, source1);

                para = "QCH";
                inp20b2.Value = CalcDataHandle_M310.ReadTable2Para(para, source2);
                para = "QFL";
                inp21b2.Value = CalcDataHandle_M310.ReadTable2Para(para, source2);
                para = "QPR";
                inp21a.Value = CalcDataHandle_M310.ReadTable2Para(para, source2);

                para = "QCH";
                inp19b3.Value = CalcDataHandle_M310.ReadTable2Para(para, source3);
                para = "QFL";
                inp20b3.Value = CalcDataHandle_M310.ReadTable2Para(para, source3);
                para = "QPR";
                inp21b3.Value = CalcDataHandle_M310.ReadTable2Para(para, source3);
            }
            catch (Exception)
            {
                // The original exception is dropped, so only the key name reaches the caller.
                throw new Exception("输入文件中变量（" + para + "）输入错误。");
            }

        }

    }


}
