/*
 * Shows the dose calculation output after a run. Each output path is built from the project path,
 * the current program's display name, an "OutputFile" folder and a file name taken from the first
 * calculation unit's output definitions. LoadResult reads definition 2 as a status flag and only
 * builds the views when its trimmed text is "OK": first the table tab from definition 1, then text
 * tabs for definitions 0 and 1. Definition 1 is split into five result blocks, one per time
 * period, and they are shown together in one multi-grid control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.view;
using ControlDll.CustomDataGridView;
using GALNONIA.input.common.fun;
using GALNONIA.input.DOSECALC.fun;
using ControlDll.CustomChart;
using ControlDll.CustomTextBoxGroup;
using System.Drawing;
using GALNONIA.main;
using GALNONIA.exception;
using GALNONIA.main.info;
using GALNONIA.constant;
using System.IO;

namespace GALNONIA.input.DOSECALC.view.outp
{
    public class OutPanel_DOSECALC : OutPanel
    {
        /// <summary>
        /// 该输出面板上每个表格控件及数据视图，初始化创建表格时添加该字典。
        /// </summary>
        private Dictionary<string, CustomDataGridView> _dataTableViews_detail;

        public OutPanel_DOSECALC(CalcPanelManager calcPanelManager)
            :base(calcPanelManager)
        {}

        /// <summary>
        /// Any failure here, including a missing output file, ends in the same error message.
        /// </summary>
        protected override void LoadResult()
        {
            try
            {
                //判断计算是否成功
                CalcPramFileInfo outFileInfo = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[2];
                string path3 = this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + outFileInfo.FileName;
                string result = CalcDataHandle.ReadFile(path3);
                // For any value other than "OK", nothing is cleared, so tabs from an earlier load
                // stay on screen.
                if (result.Trim() == "OK")
                {
                    // Tables are built before text, so if the table file fails the text tabs are
                    // left unchanged, while the table tabs have already been cleared.
                    LoadResultTable();
                    LoadResultText();
                }
            }
            catch (Exception)
            {
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。");
            }
        }

        /// <summary>
        /// 加载文本形式的输出结果。
        /// </summary>
        private void LoadResultText()
        {
            // Tabs are cleared before loading, so if the second file is missing only the first
            // text tab remains.
            this.tc_text.TabPages.Clear();
            CalcPramFileInfo outFileInfo = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
            string path1 = this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + outFileInfo.FileName;
            if (!File.Exists(path1))
            {
                throw new PlatException("输出文件：" + path1 + "不存在。");
            }
            // The tab title is the file's description, not its file name.
            TabPage page1 = new TabPage(outFileInfo.FileDescName);
            page1.Controls.Add(CalcViewHandle.CreateResultText(path1));
            this.tc_text.TabPages.Add(page1);

            CalcPramFileInfo outFileInfo1 = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1];
            string path2 = this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + outFileInfo1.FileName;
            if (!File.Exists(path2))
            {
                throw new PlatException("输出文件：" + path2 + "不存在。");
            }
            TabPage page2 = new TabPage(outFileInfo1.FileDescName);
            page2.Controls.Add(CalcViewHandle.CreateResultText(path2));
            this.tc_text.TabPages.Add(page2);
        }
        /// <summary>
        /// 加载表格形式的输出结果。
        /// </summary>
        private void LoadResultTable()
        {
            tc_table.TabPages.Clear();
            // A new dictionary is made on each load; Dictionary.Add throws if two of the created
            // grids share a Name.
            _dataTableViews_detail = new Dictionary<string, CustomDataGridView>();


            CalcPramFileInfo outFileInfo = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1];
            string path = this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + outFileInfo.FileName;
            if (!File.Exists(path))
            {
                throw new PlatException("输出文件：" + path + "不存在。");
            }
            string source = CalcDataHandle.ReadFile(path);
            // At least five blocks are needed; blocks 0 to 4 stand for the 0-2h, 2-8h, 8-24h, 1-4d
            // and 4-30d periods of the input panel, and fewer throws an index error that
            // LoadResult reports.
            List<string> source1 = CalcDataHandle_DOSECALC.CreateDataList(source);

            CustomDataGridView control = CalcViewHandle_DOSECALC.CreateTable(source1[0], "0-2小时各核素为有效剂量的每种途径贡献的剂量");
            _dataTableViews_detail.Add(control.Name, control);

            CustomDataGridView control2 = CalcViewHandle_DOSECALC.CreateTable(source1[1],"2-8小时各核素为有效剂量的每种途径贡献的剂量");
            _dataTableViews_detail.Add(control2.Name, control2);

            CustomDataGridView control3 = CalcViewHandle_DOSECALC.CreateTable(source1[2], "8-24小时各核素为有效剂量的每种途径贡献的剂量");
            _dataTableViews_detail.Add(control3.Name, control3);

            CustomDataGridView control4 = CalcViewHandle_DOSECALC.CreateTable(source1[3], "1-4天各核素为有效剂量的每种途径贡献的剂量");
            _dataTableViews_detail.Add(control4.Name, control4);

            CustomDataGridView control5 = CalcViewHandle_DOSECALC.CreateTable(source1[4], "4-30天各核素为有效剂量的每种途径贡献的剂量");
            _dataTableViews_detail.Add(control5.Name, control5);

            // All five grids are placed in one control inside a single tab that has an empty
            // title.
            CustomMulDataGridView control1 = new CustomMulDataGridView(_dataTableViews_detail);
            TabPage page = new TabPage("");
            control1.Dock = DockStyle.Fill;
            page.Controls.Add(control1);
            this.tc_table.TabPages.Add(page);
        }

        private void InitializeComponent()
        {
            this.tabPage_text.SuspendLayout();
            this.tabPage_table.SuspendLayout();
            this.SuspendLayout();
            // 
            // OutPanel_DOSECALC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "OutPanel_DOSECALC";
            this.tabPage_text.ResumeLayout(false);
            this.tabPage_table.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
