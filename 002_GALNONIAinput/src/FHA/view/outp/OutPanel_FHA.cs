/*
 * Loads the calculation output for the enabled models into the base panel's table and text tab
 * controls. Each model (unit 0 for stand, unit 1 for actuality) has a result file,
 * OutFileDefNames[0], and a status file, OutFileDefNames[1], under the project's OutputFile
 * folder. A model's tab appears only when its status file reads OK. LoadResult runs the table pass
 * and then the text pass, and a failure in either ends with one generic error message.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GALNONIA.exception;
using GALNONIA.input.common.view;
using GALNONIA.input.common.fun;
using ControlDll.CustomDataGridView;
using GALNONIA.main.info;
using GALNONIA.input.FHA.fun;

namespace GALNONIA.input.FHA.view.outp
{
    public class OutPanel_FHA : OutPanel
    {
        public OutPanel_FHA(GALNONIA.input.common.fun.CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
        }

        /// <summary>
        /// Grids keyed by their Name and rebuilt on every load, so earlier results are dropped;
        /// each holds at most the one grid parsed from its model's result file.
        /// </summary>
        private Dictionary<string, CustomDataGridView> _dataTableViews_stand;
        private Dictionary<string, CustomDataGridView> _dataTableViews_actuality;

        /// <summary>
        /// Any exception, including the PlatException thrown for a missing result file, is caught
        /// here and replaced by one fixed message, so its cause is not shown. An error in the table
        /// pass also skips the text pass and leaves tc_text as it was.
        /// </summary>
        protected override void LoadResult()
        {
            try
            {
                LoadResultTable();
                LoadResultText();
            }
            catch (Exception)
            {
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。");
            }
        }

        /// <summary>
        /// Clearing first means a model whose status is not OK simply ends up with no text tab.
        /// </summary>
        private void LoadResultText()
        {
            tc_text.TabPages.Clear();
            if (((CalcPanelManager_FHA)_calcPanelManager).IsStandModel)
            {
                CalcPramFileInfo fileInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
                // The folder name comes from ProjectInfo.CurCalcProgramInfo, while the file names
                // come from CalcProgramInfo.
                string textfilename1 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + fileInfo.FileName;
                TabPage textPage1 = new TabPage(fileInfo.FileDescName);

                // This check runs before the status file is read, so an absent result file aborts
                // the whole load even when the status is not OK.
                if (!File.Exists(textfilename1))
                {
                    throw new PlatException("输出文件：" + textfilename1 + "不存在。");
                }

                string textfilename2 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;
                string result = CalcDataHandle.ReadFile(textfilename2);

                // Trim tolerates surrounding whitespace, so a status file holding OK followed by a
                // newline passes. The comparison is case-sensitive, so ok in lower case does not.
                if (result.Trim() == "OK")
                {
                    textPage1.Controls.Add(CalcViewHandle.CreateResultText(textfilename1));
                    tc_text.TabPages.Add(textPage1);
                }
            }


            // Same steps for the actuality model using unit 1; when both models are on, the stand
            // tab comes first.
            if (((CalcPanelManager_FHA)_calcPanelManager).IsActualityModel)
            {
                CalcPramFileInfo fileInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0];
                string textfilename1 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + fileInfo.FileName;
                TabPage textPage1 = new TabPage(fileInfo.FileDescName);

                if (!File.Exists(textfilename1))
                {
                    throw new PlatException("输出文件：" + textfilename1 + "不存在。");
                }

                string textfilename2 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[1].FileName;
                string result = CalcDataHandle.ReadFile(textfilename2);

                if (result.Trim() == "OK")
                {
                    textPage1.Controls.Add(CalcViewHandle.CreateResultText(textfilename1));
                    tc_text.TabPages.Add(textPage1);
                }
            }
        }

        /// <summary>
        /// For each enabled model, the result file's content is parsed into a grid by
        /// CalcViewHandle_FHA.CreateTable and wrapped in a CustomMulDataGridView that fills the
        /// tab.
        /// </summary>
        private void LoadResultTable()
        {
            tc_table.TabPages.Clear();
            if (((CalcPanelManager_FHA)_calcPanelManager).IsStandModel)
            {
                // A fresh dictionary per load means the single Add below cannot meet a duplicate
                // name.
                _dataTableViews_stand = new Dictionary<string, CustomDataGridView>();

                CalcPramFileInfo fileInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
                TabPage tablePage1 = new TabPage(fileInfo.FileDescName);
                string tablefilename1 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + fileInfo.FileName;
                string htmlString1 = CalcDataHandle.ReadFile(tablefilename1);

                string tablefilename2 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;
                string htmlString2 = CalcDataHandle.ReadFile(tablefilename2);

                // Only an OK status builds the grid; otherwise the model gets no table tab and the
                // content read from the result file goes unused.
                if (htmlString2.Trim() == "OK")
                {
                    CustomDataGridView customDataGridView1 = CalcViewHandle_FHA.CreateTable(htmlString1);
                    _dataTableViews_stand.Add(customDataGridView1.Name, customDataGridView1);
                    CustomMulDataGridView customDataGridView = new CustomMulDataGridView(_dataTableViews_stand);
                    customDataGridView.Dock = DockStyle.Fill;
                    tablePage1.Controls.Add(customDataGridView);

                    tc_table.TabPages.Add(tablePage1);
                }

                if (!System.IO.File.Exists(tablefilename1))
                {
                    throw new PlatException("输出文件：" + tablefilename1 + "不存在。");
                }
            }

            // Mirrors the stand block, using unit 1 and its own dictionary.
            if (((CalcPanelManager_FHA)_calcPanelManager).IsActualityModel)
            {
                _dataTableViews_actuality = new Dictionary<string, CustomDataGridView>();

                CalcPramFileInfo fileInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0];
                string tablefilename1 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + fileInfo.FileName;
                string htmlString1 = CalcDataHandle.ReadFile(tablefilename1);
                TabPage tablePage1 = new TabPage(fileInfo.FileDescName);
                string tablefilename2 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[1].FileName;
                string htmlString2 = CalcDataHandle.ReadFile(tablefilename2);

                if (htmlString2.Trim() == "OK")
                {
                    CustomDataGridView customDataGridView1 = CalcViewHandle_FHA.CreateTable(htmlString1);
                    _dataTableViews_actuality.Add(customDataGridView1.Name, customDataGridView1);
                    CustomMulDataGridView customDataGridView = new CustomMulDataGridView(_dataTableViews_actuality);
                    customDataGridView.Dock = DockStyle.Fill;
                    tablePage1.Controls.Add(customDataGridView);

                    tc_table.TabPages.Add(tablePage1);
                }

                if (!System.IO.File.Exists(tablefilename1))
                {
                    throw new PlatException("输出文件：" + tablefilename1 + "不存在。");
                }
            }
        }
    }
}
