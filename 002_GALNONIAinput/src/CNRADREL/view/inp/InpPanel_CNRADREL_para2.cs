/*
 * Shows six numeric input boxes and fills them from an input file: InitParas reads list entries 6
 * to 10, storing each parsed number as a box's text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.CNRADREL.view.inp
{
    public partial class InpPanel_CNRADREL_para2 : InpPanel
    {
        public InpPanel_CNRADREL_para2()
        {
            InitializeComponent();
        }

        public InpPanel_CNRADREL_para2(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            // InitializeComponent creates the boxes that InitParas writes into, so it runs before
            // anything else.
            InitializeComponent();
            _calcPanelManager = calcPanelManager;
        }

        /// <summary>
        /// 输入文件中读取数据初始化参数
        /// </summary>
        /// <param name="fileMap"></param>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                // fileMap needs at least 11 entries, or indexing throws.
                inp1_5.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[6]).ToString();
                inp1_6.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[7]).ToString();
                inp1_7.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[8]).ToString();
                inp1_8.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[9]).ToString();
                inp1_9a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[10]).ToString();
                // Entry 10 holds two values: 9a is read with first argument 7, 9b with 27.
                inp1_9b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[10]).ToString();
            }
            catch (Exception)
            {
                // Any failure, whether an index out of range or a parse error, becomes this card-2
                // message, and the original exception is dropped.
                throw new Exception("输入文件第2输入卡格式错误。");
            }
        }
    }
}
