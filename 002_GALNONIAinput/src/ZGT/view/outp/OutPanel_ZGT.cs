using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.ZGT.fun;
using GALNONIA.main.info;

namespace GALNONIA.input.ZGT.view.outp
{
    /// <summary>
    /// ZGT 输出面板：每个选中的模型（单元0保守，单元1现实）在状态文件为 OK 时显示结果表格和结果文本。
    /// </summary>
    public class OutPanel_ZGT : OutPanel
    {
        public OutPanel_ZGT(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
        }

        protected override void LoadResult()
        {
            try
            {
                tc_table.TabPages.Clear();
                tc_text.TabPages.Clear();
                if (((CalcPanelManager_ZGT)_calcPanelManager).IsStandModel)
                {
                    LoadUnitResult(0);
                }
                if (((CalcPanelManager_ZGT)_calcPanelManager).IsActualityModel)
                {
                    LoadUnitResult(1);
                }
            }
            catch (Exception ex)
            {
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + ex.Message);
            }
        }

        private void LoadUnitResult(int unit)
        {
            CalcUnitInfo unitInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[unit];
            string outPath = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\";
            string resultFileName = outPath + unitInfo.OutFileDefNames[0].FileName;
            if (!File.Exists(resultFileName))
            {
                throw new PlatException("输出文件：" + resultFileName + "不存在。");
            }
            string result = CalcDataHandle.ReadFile(outPath + unitInfo.OutFileDefNames[1].FileName);
            if (result.Trim() == "OK")
            {
                Dictionary<string, CustomDataGridView> dataTableViews = new Dictionary<string, CustomDataGridView>();
                CustomDataGridView table = CalcViewHandle_ZGT.CreateTable(CalcDataHandle.ReadFile(resultFileName));
                dataTableViews.Add(table.Name, table);
                CustomMulDataGridView tableView = new CustomMulDataGridView(dataTableViews);
                tableView.Dock = DockStyle.Fill;
                TabPage tablePage = new TabPage(unitInfo.OutFileDefNames[0].FileDescName);
                tablePage.Controls.Add(tableView);
                tc_table.TabPages.Add(tablePage);

                TabPage textPage = new TabPage(unitInfo.OutFileDefNames[0].FileDescName);
                textPage.Controls.Add(CalcViewHandle.CreateResultText(resultFileName));
                tc_text.TabPages.Add(textPage);
            }
        }
    }
}
