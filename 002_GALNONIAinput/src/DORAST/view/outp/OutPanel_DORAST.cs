/*
 * Loads a DORAST calculation's output into the panel's table and text tabs. LoadResult reads the
 * second output file under the project's OutputFile folder as a status file, and fills the tables
 * and then the text tab only when its trimmed content is "OK". LoadResultTable splits the first
 * output file into named data blocks and turns each block into a set of grids. Blocks whose model
 * name starts with "Release" get one set of grids per "$$" section, and every other block gets one
 * set of nine. All blocks are then shown through a single CustomMulDataGridView2. Exceptions
 * anywhere on this path are caught in LoadResult and shown as an error dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.main.info;
using GALNONIA.input.common.view;
using GALNONIA.input.DORAST.fun;



namespace GALNONIA.input.DORAST.view.outp
{
    public class OutPanel_DORAST : OutPanel
    {
        /// <summary>
        /// Outer key is the block key from GetDataBlk, inner key is a grid name, with a release
        /// label prefix for Release blocks; replaced with a new dictionary on each LoadResultTable
        /// call.
        /// </summary>
        Dictionary<string, Dictionary<string, CustomDataGridView>> _dataTableViews;

        public OutPanel_DORAST(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
        }

        protected override void LoadResult()
        {
            try
            {
                // Output definition index 1 is the status file; the path is project path\display
                // name\OutputFile\file name, and index 0 is the result file the loaders read.
                string upDataTableXmlPath = _calcPanelManager.ProjectInfo.Path + "\\"
                   + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\" + "OutputFile" + "\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;
                string result = CalcDataHandle.ReadFile(upDataTableXmlPath);
                // Any other content leaves both tabs as they were and shows no message.
                if (result.Trim() == "OK")
                {
                    LoadResultTable();
                    LoadResultText();
                }
            }
            catch (Exception ex)
            {
                // Also receives the PlatException thrown by LoadResultText when the result file is
                // missing, so the user sees ex.Message in a dialog.
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。", ex.Message);
            }
        }

        /// <summary>
        /// 加载计算结果文字
        /// </summary>
        private void LoadResultText()
        {
            tc_text.TabPages.Clear();

            CalcPramFileInfo outputFileInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
            string textFilePath = _calcPanelManager.ProjectInfo.Path + "\\"
                + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\" + "OutputFile" + "\\" + outputFileInfo.FileName;

            TabPage tp_cur = new TabPage(outputFileInfo.FileDescName);
            tp_cur.AutoScroll = true;
            // The tab is created and added before the existence check below, so when the file is
            // missing the tab stays in the control and the exception then reaches LoadResult's
            // catch.
            tp_cur.Controls.Add(CalcViewHandle.CreateResultText(textFilePath));
            tc_text.TabPages.Add(tp_cur);

            if (!File.Exists(textFilePath))
            {
                throw new PlatException("输出文件：" + textFilePath + "不存在。");
            }
        }

        /// <summary>
        /// 加载计算结果
        /// </summary>
        private void LoadResultTable()
        {
            tc_table.TabPages.Clear();
            this._dataTableViews = new Dictionary<string, Dictionary<string, CustomDataGridView>>();
            // Same file as LoadResultText uses: the grids and the text tab are two views of one
            // result file.
            CalcPramFileInfo outputFileInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
            string textFilePath = _calcPanelManager.ProjectInfo.Path + "\\"
                + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\" + "OutputFile" + "\\" + outputFileInfo.FileName;
            string inputString = CalcDataHandle.ReadFile(textFilePath);
            Dictionary<string, string> dataBlks;
            CalcDataHandle_DORAST.GetDataBlk(inputString, out dataBlks);
            Dictionary<string, CustomDataGridView> dic;
            foreach (string key in dataBlks.Keys)
            {
                // Blocks whose model name (after the "<n> " key prefix) starts with "Release" are
                // split into sub-sections; all other blocks produce one fixed set of tables.
                if (key.Substring(key.IndexOf(' ') + 1).StartsWith("Release"))
                {
                    dic = this.CreateReleaseTable(dataBlks[key]);
                }
                else
                {
                    dic = this.CreateNormalTable(dataBlks[key]);
                }
                this._dataTableViews.Add(key, dic);
            }

            CustomMulDataGridView2 customMulDataGrid = new CustomMulDataGridView2(this._dataTableViews);
            TabPage tp_cur = new TabPage(outputFileInfo.FileDescName);
            customMulDataGrid.Dock = DockStyle.Fill;
            tp_cur.Controls.Add(customMulDataGrid);
            tc_table.TabPages.Add(tp_cur);
        }

        /// <summary>
        /// 创建Release类型表格
        /// </summary>
        /// <param name="source">数据源</param>
        /// <returns>表格集合</returns>
        public Dictionary<string, CustomDataGridView> CreateReleaseTable(string source)
        {
            Dictionary<string, CustomDataGridView> dic = new Dictionary<string, CustomDataGridView>();
            // Each match begins at "$$" and runs up to the next '$' character, so "x $$R1(a)...
            // $$R2(b)..." gives two sections and the leading "x " is dropped.
            MatchCollection mc = Regex.Matches(source, @"(?<value>\$\$[^$]*)", RegexOptions.Multiline);
            foreach (Match m in mc)
            {
                if (m.Success == true)
                {
                    string sourceAfter = m.Groups["value"].Value;
                    // Takes the text after "$$" and one optional whitespace character, up to the
                    // last ')' on that line, e.g. "R1(a)"; a heading without parentheses yields an
                    // empty label.
                    string release = Regex.Match(sourceAfter, @"\$\$\s?(?<value>.*\(.*\))").Groups["value"].Value;
                    Dictionary<string, CustomDataGridView> tables = this.CreateNormalTable(sourceAfter);
                    foreach (string key in tables.Keys)
                    {
                        // Keys look like "R1(a)-tableName"; two sections with the same label
                        // produce a duplicate key and Add throws.
                        dic.Add(release + "-" + key, tables[key]);
                    }
                }
            }

            return dic;
        }

        /// <summary>
        /// 创建正常类型表格
        /// </summary>
        /// <param name="source">数据源</param>
        /// <returns>表格集合</returns>
        public Dictionary<string, CustomDataGridView> CreateNormalTable(string source)
        {
            Dictionary<string, CustomDataGridView> dic = new Dictionary<string, CustomDataGridView>();

            // All nine builders parse the same source, and each grid is keyed by its own Name, so
            // two builders returning one Name would make Add throw.
            CustomDataGridView dv = CalcViewHandle_DORAST.CreateTable1(source);
            dic.Add(dv.Name, dv);

            CustomDataGridView dv1 = CalcViewHandle_DORAST.CreateTable2(source);
            dic.Add(dv1.Name, dv1);

            CustomDataGridView dv2 = CalcViewHandle_DORAST.CreateTable3(source);
            dic.Add(dv2.Name, dv2);

            CustomDataGridView dv3 = CalcViewHandle_DORAST.CreateTable4(source);
            dic.Add(dv3.Name, dv3);

            CustomDataGridView dv4 = CalcViewHandle_DORAST.CreateTable5(source);
            dic.Add(dv4.Name, dv4);

            CustomDataGridView dv5 = CalcViewHandle_DORAST.CreateTable6(source);
            dic.Add(dv5.Name, dv5);

            CustomDataGridView dv6 = CalcViewHandle_DORAST.CreateTable7(source);
            dic.Add(dv6.Name, dv6);

            CustomDataGridView dv7 = CalcViewHandle_DORAST.CreateTable8(source);
            dic.Add(dv7.Name, dv7);

            CustomDataGridView dv8 = CalcViewHandle_DORAST.CreateTable9(source);
            dic.Add(dv8.Name, dv8);

            return dic;
        }


        /// <summary>
        /// Only sets the scaling and the control name, suspending and resuming layout on the
        /// inherited tab pages around it.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPage_text.SuspendLayout();
            this.tabPage_table.SuspendLayout();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "OutPanel_DORAST";
            this.tabPage_text.ResumeLayout(false);
            this.tabPage_table.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
