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

namespace GALNONIA.input.RCV.view.outp
{
    /// <summary>
    /// RCV 输出面板：状态文件为 OK 时显示结果表格和结果文本。
    /// </summary>
    public class OutPanel_RCV : OutPanel
    {
        public OutPanel_RCV(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
        }

        protected override void LoadResult()
        {
            try
            {
                tc_table.TabPages.Clear();
                tc_text.TabPages.Clear();

                CalcPramFileInfo fileInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
                string outPath = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\";
                string resultFileName = outPath + fileInfo.FileName;
                if (!File.Exists(resultFileName))
                {
                    throw new PlatException("输出文件：" + resultFileName + "不存在。");
                }
                string result = CalcDataHandle.ReadFile(outPath + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName);
                if (result.Trim() == "OK")
                {
                    Dictionary<string, CustomDataGridView> dataTableViews = new Dictionary<string, CustomDataGridView>();
                    CustomDataGridView table = CalcViewHandle_RCV.CreateTable(CalcDataHandle.ReadFile(resultFileName));
                    dataTableViews.Add(table.Name, table);
                    CustomMulDataGridView tableView = new CustomMulDataGridView(dataTableViews);
                    tableView.Dock = DockStyle.Fill;
                    TabPage tablePage = new TabPage(fileInfo.FileDescName);
                    tablePage.Controls.Add(tableView);
                    tc_table.TabPages.Add(tablePage);

                    TabPage textPage = new TabPage(fileInfo.FileDescName);
                    textPage.Controls.Add(CalcViewHandle.CreateResultText(resultFileName));
                    tc_text.TabPages.Add(textPage);
                }
            }
            catch (Exception ex)
            {
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + ex.Message);
            }
        }
    }
}
