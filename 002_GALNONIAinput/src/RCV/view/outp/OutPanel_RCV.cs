/*
 * Builds the result tabs of an output panel from files in the project's OutputFile folder.
 * LoadResult clears both tab controls and calls LoadUnitResults, which a subclass overrides to
 * choose units. Any exception is shown as an error dialog and does not propagate. For each unit,
 * output definition 0 is the result file and definition 1 is a status file. A table tab and a text
 * tab, both titled with the result file's description, are added only when the status reads OK.
 * CreateTable is the hook a subclass overrides to parse its own result format.
 */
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
    /// ZGT 输出面板沿用本面板，逐个单元加载结果。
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
                // Clearing first keeps tabs from piling up when results are loaded more than once.
                tc_table.TabPages.Clear();
                tc_text.TabPages.Clear();
                LoadUnitResults();
            }
            catch (Exception ex)
            {
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 加载各计算单元的结果：RCV只有单元0。
        /// </summary>
        protected virtual void LoadUnitResults()
        {
            LoadUnitResult(0);
        }

        /// <summary>
        /// 由结果文件内容生成结果表格。
        /// </summary>
        protected virtual CustomDataGridView CreateTable(string source)
        {
            return CalcViewHandle_RCV.CreateTable(source);
        }

        protected void LoadUnitResult(int unit)
        {
            CalcUnitInfo unitInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[unit];
            // The path is the project path, then the current program's display name, then
            // OutputFile.
            string outPath = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\";
            string resultFileName = outPath + unitInfo.OutFileDefNames[0].FileName;
            if (!File.Exists(resultFileName))
            {
                throw new PlatException("输出文件：" + resultFileName + "不存在。");
            }
            string result = CalcDataHandle.ReadFile(outPath + unitInfo.OutFileDefNames[1].FileName);
            // Trimming lets "OK" followed by a newline match. Any other content, including an
            // empty file, adds no tabs and shows no message.
            if (result.Trim() == "OK")
            {
                Dictionary<string, CustomDataGridView> dataTableViews = new Dictionary<string, CustomDataGridView>();
                CustomDataGridView table = CreateTable(CalcDataHandle.ReadFile(resultFileName));
                // The dictionary holds only this one table, keyed by its name.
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
