/*
 * Shows seven numeric input boxes and fills them from an input file: InitParas reads list entries
 * 12 to 17, turning each parsed number into a box's text, with entry 17 feeding two boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.CNRADREL.view.inp
{
    public partial class InpPanel_CNRADREL_para3 : InpPanel
    {
        public InpPanel_CNRADREL_para3()
        {
            InitializeComponent();
        }

        public InpPanel_CNRADREL_para3(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            // The boxes exist only after InitializeComponent, so InitParas must not run before
            // construction ends.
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
                // fileMap needs at least 18 entries, or indexing throws.
                inp2_1.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[12]).ToString();
                inp2_2.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[13]).ToString();
                inp2_3.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[14]).ToString();
                inp2_4.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[15]).ToString();
                inp2_5.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[16]).ToString();
                inp2_6a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[17]).ToString();
                // Same line as inp2_6a; only the first argument changes, from 7 to 27.
                inp2_6b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[17]).ToString();
            }
            catch (Exception)
            {
                // Any failure is replaced by this card-3 message, and the original exception is
                // lost.
                throw new Exception("输入文件第3输入卡格式错误。");
            }
        }
    }
}
