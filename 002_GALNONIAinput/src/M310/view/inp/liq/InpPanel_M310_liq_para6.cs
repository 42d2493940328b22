/*
 * Loads six inputs from the source text and keeps the duration table inp41 sized to the period
 * count in inp39. InitParas reads the parameters by name in order. The table's row count is taken
 * from inp39, so SGBDN has to be read before TN. When the user edits inp39 and it validates, the
 * handler resizes the table, keeps the existing entries up to the new count and pads new rows with
 * empty strings.
 */
using System;
using System.Linq;

using GALNONIA.input.common.fun;
using GALNONIA.input.M310.fun;
using GALNONIA.input.common.view;


namespace GALNONIA.input.M310.view.inp.liq
{
    public sealed partial class InpPanel_M310_liq_para6 : InpPanel
    {
        public InpPanel_M310_liq_para6(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            inp39.Validated += new EventHandler(inp39_Validated);
        }

        /// <summary>
        /// 输入时间段数 SGBDN 后，TN 表的行数随之改变，余下各行保留已输入的值
        /// </summary>
        private void inp39_Validated(object sender, EventArgs e)
        {
            if (inp39.HasError)
                return;
            string[] values = inp41.Value.Split(',');
            // The value is parsed as a float and then converted, so "3.0" gives 3 rows;
            // Convert.ToInt32 rounds fractional input to the nearest integer.
            inp41.InpNum = Convert.ToInt32(float.Parse(inp39.Value));
            // For example, with Value "2,3,5" a new count of 2 gives "2,3" and a count of 5 gives
            // "2,3,5,,". An empty table splits to one empty entry.
            inp41.Value = string.Join(",", Enumerable.Range(0, inp41.InpNum).Select(i => i < values.Length ? values[i] : ""));
            inp41.Validate();
        }

        public override void InitParas(string source)
        {
            string para = "";
            try
            {
                para = "SGN";
                inp38.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "SGBDN";
                inp39.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "QBRS";
                inp40.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                // TN 表的行数为时间段数 SGBDN，各值以逗号分隔，去掉 ReadTable3Para 结果开头的 "X"
                para = "TN";
                // This reads inp39 as set at 274. If that value is not numeric, the failure
                // happens here and is reported under TN, not SGBDN.
                inp41.InpNum = Convert.ToInt32(float.Parse(inp39.Value));
                inp41.Value = CalcDataHandle_M310.ReadTable3Para(para, source).TrimStart('X', ',');
                inp41.Validate();
                para = "QCVC";
                inp42.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
                para = "TERD";
                inp43.Value = CalcDataHandle_M310.ReadTable2Para(para, source);
            }
            catch (Exception)
            {
                throw new Exception("输入文件中变量（" + para + "）输入错误。");
            }

        }

    }


}
