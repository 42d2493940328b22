/*
 * Shows a calculation run's results as a text tab plus liquid and gas table tabs, all built from
 * files under the project's OutputFile folder. LoadResult, reached through the base class, first
 * reads the second output definition's file and continues only when its trimmed text is "OK".
 * LoadResultText and LoadResultTable then both read the first output definition's file. The tables
 * are grouped under the three TableName entries in nested dictionaries held in two fields and
 * handed to CustomMulDataGridView3, and any exception on this path becomes one error dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using GALNONIA.exception;
using ControlDll.CustomDataGridView;
using GALNONIA.input.common.fun;
using GALNONIA.input.CNRADREL.fun;
using GALNONIA.input.common.view;
using GALNONIA.main.info;

namespace GALNONIA.input.CNRADREL.view.outp
{
    public partial class OutPanel_CNRADREL : OutPanel
    {
        /// <summary>
        /// Gas grids, keyed first by case name and then by each grid's Name; this is rebuilt from
        /// scratch on every LoadResultTable call.
        /// </summary>
        private Dictionary<string, Dictionary<string, CustomDataGridView>> _dataViews_gas;

        /// <summary>
        /// Same two-level layout as the gas field, for the liquid grids.
        /// </summary>
        private Dictionary<string, Dictionary<string, CustomDataGridView>> _dataViews_liq;

        public OutPanel_CNRADREL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Relies on the base constructor to create tc_text and tc_table and to store
        /// _calcPanelManager, which every loading method below reads.
        /// </summary>
        public OutPanel_CNRADREL(CalcPanelManager calcPanelManager)
            :base(calcPanelManager)
        {
            
        }

        protected override void LoadResult()
        {
            try
            {
                // The path is the project path, then the current program's display name, then
                // OutputFile, then the second output definition of the first calc unit; this
                // file's content gates the whole load.
                string fileName = this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;
                string Message = CalcDataHandle.ReadFile(fileName);
                // Any other content, an empty file included, leaves the existing tabs as they
                // were.
                if (Message.Trim() == "OK")
                {
                    LoadResultText();
                    // Text goes first, so an exception there stops the tables from being built.
                    LoadResultTable();
                }
            }
            catch (Exception)
            {
                // Missing files, failed parsing and duplicate grid names all end here as the same
                // generic message.
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。");
            }
        }

        private void LoadResultText()
        {
            // Clearing first keeps repeated activations from stacking duplicate tabs.
            tc_text.TabPages.Clear();

            CalcPramFileInfo def = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];

            string resultFile = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + def.FileName; ;

            TabPage tabPage1 = new TabPage(def.FileDescName);
            tabPage1.Controls.Add(CalcViewHandle.CreateResultText(resultFile));
            tc_text.TabPages.Add(tabPage1);

            if (!File.Exists(resultFile))
                throw new PlatException("输出文件：" + resultFile + "不存在。");
        }

        private void LoadResultTable()
        {
            tc_table.TabPages.Clear();

            // The first two names select case index 0 and 1 for the per-case builders; the third
            // selects the total builders, which take no index.
            string[] TableName = { "现实工况", "保守工况","放射性流出物总排放"};
            
            string resultFile=_calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;
            // The file is read once, and the same text is passed to every table builder, liquid
            // and gas alike.
            string text = CalcDataHandle.ReadFile(resultFile);

            CalcPramFileInfo def = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];

            if (!File.Exists(resultFile))
                throw new PlatException("输出文件：" + resultFile + "不存在。");

            #region 液态输出

            this._dataViews_liq = new Dictionary<string, Dictionary<string, CustomDataGridView>>();
            // sta carries over between iterations, but each case name sets it before use, and the
            // total branch never reads it.
            int sta = 0;
            foreach (string name in TableName)
            {
                Dictionary<string, CustomDataGridView> dataViews = new Dictionary<string, CustomDataGridView>();
                if (name == "放射性流出物总排放")
                {
                    CustomDataGridView dataView1 = CalcViewHandle_CNRADREL.CreateTable1_LiqTotal(text);
                    // Dictionary.Add throws on a duplicate key, so the three builders must give
                    // their grids distinct Names within one case.
                    dataViews.Add(dataView1.Name, dataView1);
                    CustomDataGridView dataView2 = CalcViewHandle_CNRADREL.CreateTable2_LiqTotal(text);
                    dataViews.Add(dataView2.Name, dataView2);
                    CustomDataGridView dataView3 = CalcViewHandle_CNRADREL.CreateTable3_LiqTotal(text);
                    dataViews.Add(dataView3.Name, dataView3);
                }
                else
                {
                    if (name == "现实工况") { sta = 0; }
                    else if (name == "保守工况") { sta = 1; }
                    CustomDataGridView dataView1 = CalcViewHandle_CNRADREL.CreateTable1_Liq(text, sta);
                    dataViews.Add(dataView1.Name, dataView1);
                    CustomDataGridView dataView2 = CalcViewHandle_CNRADREL.CreateTable2_Liq(text, sta);
                    dataViews.Add(dataView2.Name, dataView2);
                    CustomDataGridView dataView3 = CalcViewHandle_CNRADREL.CreateTable3_Liq(text, sta);
                    dataViews.Add(dataView3.Name, dataView3);
                }
                // Keys come from TableName, so a completed loop leaves three entries inserted in
                // that order.
                _dataViews_liq.Add(name, dataViews);
            }
            CustomMulDataGridView3 customMulDataGridView3 = new CustomMulDataGridView3(_dataViews_liq);
            TabPage tabPage3 = new TabPage("液态输出");
            customMulDataGridView3.Dock = DockStyle.Fill;
            tabPage3.Controls.Add(customMulDataGridView3);
            // The liquid tab is added before the gas tab, making it the first page of tc_table.
            tc_table.TabPages.Add(tabPage3);
            #endregion

            #region 气态输出
            
            // Repeats the liquid layout, except that each case gets five grids while the total
            // still gets three.
            this._dataViews_gas = new Dictionary<string, Dictionary<string, CustomDataGridView>>();
            int sta2 = 0;
            foreach (string name in TableName)
            {
                Dictionary<string, CustomDataGridView> dataViews = new Dictionary<string, CustomDataGridView>();
                if (name == "放射性流出物总排放")
                {
                    CustomDataGridView dataView1 = CalcViewHandle_CNRADREL.CreateTable1_GasTotal(text);
                    dataViews.Add(dataView1.Name, dataView1);
                    CustomDataGridView dataView2 = CalcViewHandle_CNRADREL.CreateTable2_GasTotal(text);
                    dataViews.Add(dataView2.Name, dataView2);
                    CustomDataGridView dataView3 = CalcViewHandle_CNRADREL.CreateTable3_GasTotal(text);
                    dataViews.Add(dataView3.Name, dataView3);
                }
                else
                {
                    if (name == "现实工况") { sta2 = 0; }
                    else if (name == "保守工况") { sta2 = 1; }
                    CustomDataGridView dataView1 = CalcViewHandle_CNRADREL.CreateTable1_Gas(text, sta2);
                    dataViews.Add(dataView1.Name, dataView1);
                    CustomDataGridView dataView2 = CalcViewHandle_CNRADREL.CreateTable2_Gas(text, sta2);
                    dataViews.Add(dataView2.Name, dataView2);
                    CustomDataGridView dataView3 = CalcViewHandle_CNRADREL.CreateTable3_Gas(text, sta2);
                    dataViews.Add(dataView3.Name, dataView3);
                    CustomDataGridView dataView4 = CalcViewHandle_CNRADREL.CreateTable4_Gas(text, sta2);
                    dataViews.Add(dataView4.Name, dataView4);
                    CustomDataGridView dataView5 = CalcViewHandle_CNRADREL.CreateTable5_Gas(text, sta2);
                    dataViews.Add(dataView5.Name, dataView5);
                }
                _dataViews_gas.Add(name, dataViews);
            }
            CustomMulDataGridView3 customMulDataGridView1 = new CustomMulDataGridView3(_dataViews_gas);
            TabPage tabPage4 = new TabPage("气态输出");
            customMulDataGridView1.Dock = DockStyle.Fill;
            tabPage4.Controls.Add(customMulDataGridView1);
            tc_table.TabPages.Add(tabPage4);
            #endregion
            
        }
    }
}
