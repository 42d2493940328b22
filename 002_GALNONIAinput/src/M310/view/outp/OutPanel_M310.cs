/*
 * Builds the M310 output view after a run by reading files from the project's OutputFile folder.
 * For each of the liquid and gas models that is active and whose status file reads "OK", it adds a
 * text tab with the raw output and a table tab that combines parsed result grids. Every path is
 * built from the project path, the current program's display name, "OutputFile", and a file name
 * picked from the program's output file definitions by fixed unit and file indexes. LoadResult
 * runs the text step and then the table step, and each step clears its own tab control first, so a
 * reload replaces the tabs instead of adding to them. Any exception from either step is caught
 * once in LoadResult and shown as a single error, which leaves whatever tabs were added before the
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.common;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.main.info;
using System.Text.RegularExpressions;
using System.Windows.Forms.DataVisualization.Charting;

namespace GALNONIA.input.M310.view.outp
{
    public class OutPanel_M310 : OutPanel
    {
        /// <summary>
        /// Gas grids for each case, keyed first by case tag ("CASE A" or "CASE B") and then by each
        /// grid's Name. LoadResultTable rebuilds this on every load and hands it to the combined
        /// grid view.
        /// </summary>
        private Dictionary<string, Dictionary<string, CustomDataGridView>> _dataViews_gas = null;
        /// <summary>
        /// Liquid grids for each case, with the same two-level keying as the gas dictionary.
        /// </summary>
        private Dictionary<string, Dictionary<string, CustomDataGridView>> _dataViews_liq = null;

        public OutPanel_M310(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            // The text tab control stays disabled until LoadResultText runs and enables it.
            this.tc_text.Enabled = false;
        }

        /// <summary>
        /// Text and tables share one try block, so if text loading throws, the table step is
        /// skipped entirely.
        /// </summary>
        protected override void LoadResult()
        {

            try
            {

                this.LoadResultText();
                this.LoadResultTable();
            }
            catch (Exception) { PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。"); }
        }

        private void LoadResultText()
        {
            this.tc_text.TabPages.Clear();
            this.tc_text.Enabled = true;
           
            
            // The liquid and gas checks are independent. When both flags are set, both text tabs
            // are added, liquid first.
            if (((GALNONIA.input.M310.fun.CalcPanelManager_M310)this._calcPanelManager).IsLiqModel)
            {
                // The liquid status file is unit 2, output file 3. Results are shown only when its
                // whole content trims to "OK"; any other content adds no tab and raises no error.
                string filepath_out = this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[3].FileName;
                string text3 = CalcDataHandle.ReadFile(filepath_out);
                if (text3.Trim() == "OK")
                {
                    #region   nq5.out
                    // The liquid text tab shows unit 2, output file 1, and takes that file's
                    // descriptive name as its title.
                    string outputFile = this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[1].FileName;
                    CalcPramFileInfo time_file = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[1];
                    TabPage tabpage = new TabPage(time_file.FileDescName);
                    Match match_time = Regex.Match(CalcDataHandle.ReadFile(outputFile), "finish");
                    tabpage.Controls.Add(CalcViewHandle.CreateResultText(outputFile));
                    this.tc_text.TabPages.Add(tabpage);
                    #endregion

                   
                }
            }

            if (((GALNONIA.input.M310.fun.CalcPanelManager_M310)this._calcPanelManager).IsGasModel)
            {

                // The gas status file is unit 2, output file 2. The same "OK" rule as for liquid
                // decides whether the gas tab appears.
                string filepath_out = this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[2].FileName;
                string text2 = CalcDataHandle.ReadFile(filepath_out);
                if (text2.Trim() == "OK")
                {
                    #region   vq.out

                    CalcPramFileInfo out_file = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[0];
                    // The gas text tab shows unit 2, output file 0.
                    string outputFile = this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[0].FileName;
                    TabPage tabpage = new TabPage(out_file.FileDescName);
                    Match match_time = Regex.Match(CalcDataHandle.ReadFile(outputFile), "finish");
                    tabpage.Controls.Add(CalcViewHandle.CreateResultText(outputFile));
                    this.tc_text.TabPages.Add(tabpage);
                    #endregion

                }
            }
        }

        private void LoadResultTable()
        {
            this.tc_table.TabPages.Clear();
            // These two tags pick one output file per case in both models, and they become the
            // outer keys of the grid dictionaries.
            String[] tag={"CASE A","CASE B"};
            if (((GALNONIA.input.M310.fun.CalcPanelManager_M310)this._calcPanelManager).IsLiqModel)
            {
                string filepath_out = this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[3].FileName;
                string text3 = CalcDataHandle.ReadFile(filepath_out);
                if (text3.Trim() == "OK")
                {
                    #region
                    // For liquid, CASE A reads unit 1, output file 0, and CASE B reads unit 2,
                    // output file 1, which is the same file shown in the liquid text tab.
                    string[] outex={"",""};
                    outex[0]= this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0].FileName;
                   
                    outex[1]= this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[1].FileName;
                    
                    // A fresh dictionary on every load means tags from an earlier load can't
                    // collide with the Add calls below.
                    this._dataViews_liq = new Dictionary<string, Dictionary<string, CustomDataGridView>>();
                   
                    CalcPramFileInfo inv_file = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1];
                    CalcPramFileInfo time_file = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[1];
                     foreach(string tag0 in tag){
                     string outputFile="";
                     if (tag0 == "CASE A") { outputFile = outex[0]; }
                     else if (tag0 == "CASE B") { outputFile = outex[1]; }

                    // A missing case file throws here. LoadResult catches it, and the liquid table
                    // tab is then never added.
                    if (!File.Exists(outputFile))
                    {
                        throw new PlatException("输出文件：" + outputFile + "不存在。");
                    }
                    // Grids are keyed by Name. If two creators returned the same Name, Add would
                    // throw, and LoadResult would report that as the same load error.
                    Dictionary<string, CustomDataGridView> dataViews = new Dictionary<string, CustomDataGridView>();
                    string text2 = CalcDataHandle.ReadFile(outputFile);

                    // All five liquid tables are parsed from the same file text, in a fixed order.
                    CustomDataGridView dataTable1_liq = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable1_Liq(text2);

                    dataViews.Add(dataTable1_liq.Name, dataTable1_liq);

                    CustomDataGridView dataTable2_liq = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable2_Liq(text2);
                    dataViews.Add(dataTable2_liq.Name, dataTable2_liq);

                    CustomDataGridView dataTable3_liq = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable3_Liq(text2);
                    dataViews.Add(dataTable3_liq.Name, dataTable3_liq);

                    CustomDataGridView dataTable4_liq = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable4_Liq(text2);
                    dataViews.Add(dataTable4_liq.Name, dataTable4_liq);

                    CustomDataGridView dataTable5_liq = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable5_Liq(text2);
                    dataViews.Add(dataTable5_liq.Name, dataTable5_liq);
                    this._dataViews_liq.Add(tag0, dataViews);

                }
              // One combined view covers both cases. Its tab is titled with the descriptive name
              // of unit 2, output file 1.
              CustomMulDataGridView3 cmd_liq=new CustomMulDataGridView3(this._dataViews_liq);
               TabPage tabpage = new TabPage(time_file.FileDescName);
              cmd_liq.Dock = DockStyle.Fill;
              tabpage.Controls.Add(cmd_liq);
              this.tc_table.TabPages.Add(tabpage);
                    #endregion
                }
            }
            if (((GALNONIA.input.M310.fun.CalcPanelManager_M310)this._calcPanelManager).IsGasModel)
            {
                // The gas table branch uses the same status file and "OK" rule as the gas text
                // tab.
                string filepath_out = this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[2].FileName;
                string text2 = CalcDataHandle.ReadFile(filepath_out);
                if (text2.Trim() == "OK")
                {
                    #region
                    string[] outex={"",""};
                    // For gas, CASE A reads unit 0, output file 0, and CASE B reads unit 2, output
                    // file 0.
                    outex[0]= this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;
                   
                    outex[1]= this._calcPanelManager.ProjectInfo.Path + "\\" + this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[0].FileName;
                    
                    this._dataViews_gas = new Dictionary<string, Dictionary<string, CustomDataGridView>>();
                   
                    // inv_file supplies the title of the gas table tab.
                    CalcPramFileInfo inv_file = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
                    CalcPramFileInfo time_file = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[0];
                    Match match_inv = Regex.Match(CalcDataHandle.ReadFile(outex[0]), "finish");
                    Match match_time = Regex.Match(CalcDataHandle.ReadFile(outex[1]), "finish");
                    foreach(string tag0 in tag){
                     string outputFile="";
                     if (tag0 == "CASE A") { outputFile = outex[0]; }
                     else if (tag0 == "CASE B") { outputFile = outex[1]; }

                    if (!File.Exists(outputFile))
                    {
                        throw new PlatException("输出文件：" + outputFile + "不存在。");
                    }
                    Dictionary<string, CustomDataGridView> dataViews = new Dictionary<string, CustomDataGridView>();
                    // All seven gas tables are parsed from the same file text.
                    string text = CalcDataHandle.ReadFile(outputFile);

                    CustomDataGridView dataTable1_Gas = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable1_Gas(text);
                    dataViews.Add(dataTable1_Gas.Name, dataTable1_Gas);

                    CustomDataGridView dataTable2_Gas = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable2_Gas(text);
                    dataViews.Add(dataTable2_Gas.Name, dataTable2_Gas);

                    CustomDataGridView dataTable3_Gas = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable3_Gas(text);
                    dataViews.Add(dataTable3_Gas.Name, dataTable3_Gas);

                    CustomDataGridView dataTable4_Gas = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable4_Gas(text);
                    dataViews.Add(dataTable4_Gas.Name, dataTable4_Gas);

                    CustomDataGridView dataTable5_Gas = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable5_Gas(text);
                    dataViews.Add(dataTable5_Gas.Name, dataTable5_Gas);

                    CustomDataGridView dataTable6_Gas = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable6_Gas(text);
                    dataViews.Add(dataTable6_Gas.Name, dataTable6_Gas);

                    CustomDataGridView dataTable7_Gas = GALNONIA.input.M310.fun.CalcViewHandle_M310.CreateTable7_Gas(text);
                    dataViews.Add(dataTable7_Gas.Name, dataTable7_Gas);
                    this._dataViews_gas.Add(tag0, dataViews);

                }
                      // The gas tab takes unit 0's first output file name as its title, while the
                      // liquid tab takes its CASE B file's name.
                      CustomMulDataGridView3 cmd_gas=new CustomMulDataGridView3(this._dataViews_gas);
                      TabPage tabpage = new TabPage(inv_file.FileDescName);
                      cmd_gas.Dock = DockStyle.Fill;
                      tabpage.Controls.Add(cmd_gas);
                      this.tc_table.TabPages.Add(tabpage);

                      

                    #endregion
                }
            }
        }
    }
}
