/*
 * Shows the CNRADREL calculation's output as charts, but only after the run has reported success.
 * LoadResult runs when the base ChartPanel.Active is called. It reads a status file, and only when
 * that file's trimmed text is "OK" does it call LoadChartData. LoadChartData reads the main output
 * file once and passes its text to the CalcViewHandle_CNRADREL builders. For liquid and then gas
 * effluents it builds a group of pie or column charts for each working condition, keys them by
 * condition and then by chart Name, and puts each effluent's map into a CustomMulChart3 on its own
 * tab of tc_chart. Errors anywhere on this path are caught in LoadResult and shown as one message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using ControlDll.CustomChart;

using GALNONIA.input.common.view;
using GALNONIA.input.common.fun;
using GALNONIA.input.CNRADREL.fun;
using GALNONIA.input.CNRADREL.view.chart;
using GALNONIA.exception;
using GALNONIA.main.info;

namespace GALNONIA.input.CNRADREL.view.chart
{
    public partial class ChartPanel_CNRADREL : ChartPanel
    {
        /// <summary>
        /// Gas-effluent charts from the last load, keyed first by working-condition label and then
        /// by chart Name; rebuilt from scratch on every LoadChartData call.
        /// </summary>
        private Dictionary<string, Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart>> _chartViews_gas;
        /// <summary>
        /// Liquid-effluent counterpart of _chartViews_gas, with the same two-level key layout.
        /// </summary>
        private Dictionary<string, Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart>> _chartViews_liq;

        /// <summary>
        /// Passes the manager to ChartPanel, which stores it in _calcPanelManager and docks the
        /// panel; no output is read until Active calls LoadResult.
        /// </summary>
        public ChartPanel_CNRADREL(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses the second output definition as a completion flag and builds charts from the first
        /// only when that flag file reports success.
        /// </summary>
        protected override void LoadResult()
        {
            try
            {
                // Path is ProjectInfo.Path, then the current program's DisplayName, then
                // OutputFile, then the file name from OutFileDefNames[1] of the first calculation
                // unit.
                string outFile = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName
                                 + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;
                string outFileData = CalcDataHandle.ReadFile(outFile);

                // Comparison is exact and case-sensitive after trimming surrounding whitespace;
                // any other content skips LoadChartData, so the existing tabs are left untouched.
                if (outFileData.Trim() == "OK")
                {
                    LoadChartData();
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading or chart building ends here, including the
                // PlatException for a missing output file, and is shown with its message; a liquid
                // tab added before a gas-section failure stays in place.
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + ex.Message);
            }

        }

        /// <summary>
        /// 加载输出的图表数据
        /// </summary>
        private void LoadChartData()
        {
            // Clearing first stops repeated Active calls from stacking duplicate tabs.
            tc_chart.TabPages.Clear();
            
            // This order sets the order in which groups are added: realistic, conservative, then
            // total release. The last label is matched by string comparison in both loops and
            // selects pie charts instead of column charts.
            string[] working_conditions = new string[3] { "现实工况", "保守工况", "放射性流出物总排放" };

            // Main result file from OutFileDefNames[0]; its whole text is read once and passed to
            // every builder below, for both liquid and gas charts.
            string outFileFullname = _calcPanelManager.ProjectInfo.Path
                + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName
                + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;
            string outFileData = CalcDataHandle.ReadFile(outFileFullname);
            CalcPramFileInfo calcOutFileDefName = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];

            // The exception raised here is caught in LoadResult and shown to the user.
            if (!File.Exists(outFileFullname))
            {
                throw new PlatException("输出文件：" + outFileFullname + "不存在。");
            }

            #region 加载液态流出物的输出图表数据
            // A new dictionary on each load, so charts from an earlier run are not kept.
            _chartViews_liq = new Dictionary<string, Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart>>();
            // chartId selects the working condition passed to the builders: 0 for realistic and 1
            // for conservative, set at the start of the else branch before any use.
            int chartId = 0;
            //循环工况目录
            foreach (string working_condition in working_conditions)
            {
                // Total-release group: three pie charts comparing one unit under realistic
                // conditions, one unit under conservative conditions, and the two-unit combined
                // release; chartId is not used here.
                if (working_condition == "放射性流出物总排放")
                {
                    SeriesInfo seriesInfo;
                    // 创建图表_总量对比图(饼状图)
                    CalcViewHandle_CNRADREL.CreateChart1_LiqTotal(outFileData, out seriesInfo);

                    // Inner map keyed by chart Name; Dictionary.Add throws ArgumentException if
                    // two charts in one group end up with the same Name, and that exception is
                    // reported through LoadResult.
                    Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart> working_condition_charts
                            = new Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart>();

                    CustomChart_Pie chart1
                        = new CustomChart_Pie("单台机组处于现实工况下液态放射性流出物的年排放量", seriesInfo, false, false);
                    working_condition_charts.Add(chart1.Name, chart1);

                    // Each builder call assigns a new value to seriesInfo through its out
                    // parameter before the next chart is constructed from it.
                    CalcViewHandle_CNRADREL.CreateChart2_LiqTotal(outFileData, out seriesInfo);
                    CustomChart_Pie chart2
                        = new CustomChart_Pie("单台机组处于保守工况下液态放射性流出物的年排放量", seriesInfo, false, false);
                    working_condition_charts.Add(chart2.Name, chart2);

                    CalcViewHandle_CNRADREL.CreateChart3_LiqTotal(outFileData, out seriesInfo);
                    CustomChart_Pie chart3
                        = new CustomChart_Pie("两台机组的液态放射性流出物的年排放量 (现实+保守)", seriesInfo, false, false);
                    working_condition_charts.Add(chart3.Name, chart3);

                    // The working-condition label becomes the outer key; the three labels are
                    // distinct, so each outer Add succeeds once per load.
                    _chartViews_liq.Add(working_condition, working_condition_charts);
                }
                else
                {
                    // Example: for "保守工况" chartId becomes 1, and that 1 is passed to each
                    // CreateChartN_Liq call below.
                    if (working_condition == "现实工况") chartId = 0;
                    else if (working_condition == "保守工况") chartId = 1;

                    // Three column charts per condition, built in this order: boron recovery
                    // system, liquid waste treatment system, and secondary-circuit discharges,
                    // each from its own builder call.
                    SeriesInfo seriesInfo;
                    
                    // 创建图表_硼回收系统排放的废液的放射性总活度(柱状图)
                    CalcViewHandle_CNRADREL.CreateChart1_Liq(outFileData, chartId, out seriesInfo);

                    Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart> working_condition_charts
                            = new Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart>();

                    CustomChart_Column chart1
                        = new CustomChart_Column("硼回收系统排放的废液的放射性总活度",
                            seriesInfo, false);
                    working_condition_charts.Add(chart1.Name, chart1);

                    // 创建图表_废液处理系统排放的废液的放射性总活度
                    CalcViewHandle_CNRADREL.CreateChart2_Liq(outFileData, chartId, out seriesInfo);
                    CustomChart_Column chart2
                    = new CustomChart_Column("废液处理系统排放的废液的放射性总活度",
                            seriesInfo, false);
                    working_condition_charts.Add(chart2.Name, chart2);

                    // 创建图表_二回路相关两种排放类型的废液的放射性总活度
                    CalcViewHandle_CNRADREL.CreateChart3_Liq(outFileData, chartId, out seriesInfo);
                    CustomChart_Column chart3 = new CustomChart_Column("二回路系统排放的废液的放射性总活度",
                            seriesInfo, false);
                    working_condition_charts.Add(chart3.Name, chart3);

                    _chartViews_liq.Add(working_condition, working_condition_charts);
                }
            }

            // CustomMulChart3 receives the whole condition-to-charts map for liquids and fills the
            // liquid tab with it.
            CustomMulChart3 mulPanel1 = new CustomMulChart3(_chartViews_liq);
            mulPanel1.Dock = DockStyle.Fill;

            // Tab order is fixed: liquid output first, gas output second.
            TabPage tabPage1 = new TabPage("液态输出");
            tabPage1.Controls.Add(mulPanel1);
            tc_chart.TabPages.Add(tabPage1);
            #endregion

            #region 加载气态流出物的输出图表数据
            // The gas section mirrors the liquid one, but each builder call returns three series:
            // noble gases, iodine, and airborne particulates, in that order.
            _chartViews_gas = new Dictionary<string, Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart>>();
            // Reset for the gas loop; the else branch sets it again before any builder uses it.
            chartId = 0;
            //循环工况目录
            foreach (string working_condition in working_conditions)
            {
                if (working_condition == "放射性流出物总排放")
                {
                    // Nine pie charts, three from each builder call: one unit realistic, one unit
                    // conservative, and the two-unit sum, each split into noble gases, iodine and
                    // particulates.
                    SeriesInfo seriesInfo_1, seriesInfo_2, seriesInfo_3;
                    // 创建图表_单台机组处于现实工况的各种放射性流出物饼状图
                    CalcViewHandle_CNRADREL.CreateChart1_GasTotal(outFileData, out seriesInfo_1, out seriesInfo_2, out seriesInfo_3);

                    // This one inner map receives all nine pies, so their Names must all differ.
                    Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart> working_condition_charts
                            = new Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart>();

                    CustomChart_Pie chart1
                        = new CustomChart_Pie("单台机组处于现实工况下惰性气体的年排放量", seriesInfo_1, false, false);
                    working_condition_charts.Add(chart1.Name, chart1);

                    CustomChart_Pie chart2
                        = new CustomChart_Pie("单台机组处于现实工况下碘的年排放量", seriesInfo_2, false, false);
                    working_condition_charts.Add(chart2.Name, chart2);

                    CustomChart_Pie chart3
                        = new CustomChart_Pie("单台机组处于现实工况下气载粒子的年排放量", seriesInfo_3, false, false);
                    working_condition_charts.Add(chart3.Name, chart3);

                    // 创建图表_单台机组处于保守工况各种放射性流出物饼状图
                    CalcViewHandle_CNRADREL.CreateChart2_GasTotal(outFileData, out seriesInfo_1, out seriesInfo_2, out seriesInfo_3);
                    CustomChart_Pie chart4
                        = new CustomChart_Pie("单台机组处于保守工况下惰性气体的年排放量", seriesInfo_1, false, false);
                    working_condition_charts.Add(chart4.Name, chart4);

                    CustomChart_Pie chart5
                        = new CustomChart_Pie("单台机组处于保守工况下碘的年排放量", seriesInfo_2, false, false);
                    working_condition_charts.Add(chart5.Name, chart5);

                    CustomChart_Pie chart6
                        = new CustomChart_Pie("单台机组处于保守工况下气载粒子的年排放量", seriesInfo_3, false, false);
                    working_condition_charts.Add(chart6.Name, chart6);

                    // 创建图表_两台机组各种放射性流出物总和饼状图
                    CalcViewHandle_CNRADREL.CreateChart3_GasTotal(outFileData, out seriesInfo_1, out seriesInfo_2, out seriesInfo_3);
                    CustomChart_Pie chart7
                        = new CustomChart_Pie("两台机组的惰性气体的年排放量 (现实+保守)", seriesInfo_1, false, false);
                    working_condition_charts.Add(chart7.Name, chart7);

                    CustomChart_Pie chart8
                        = new CustomChart_Pie("两台机组的碘的年排放量 (现实+保守)", seriesInfo_2, false, false);
                    working_condition_charts.Add(chart8.Name, chart8);

                    CustomChart_Pie chart9
                        = new CustomChart_Pie("两台机组的气载粒子的年排放量 (现实+保守)", seriesInfo_3, false, false);
                    working_condition_charts.Add(chart9.Name, chart9);

                    _chartViews_gas.Add(working_condition, working_condition_charts);
                }
                else
                {
                    // Same mapping as the liquid loop: 0 for realistic, 1 for conservative.
                    if (working_condition == "现实工况") chartId = 0;
                    else if (working_condition == "保守工况") chartId = 1;
                    
                    SeriesInfo seriesInfo_1, seriesInfo_2, seriesInfo_3;

                    // 创建图表_废气处理系统排放的惰性气体、碘和气载粒子的放射性活度
                    CalcViewHandle_CNRADREL.CreateChart5_Gas(outFileData, chartId, out seriesInfo_1, out seriesInfo_2, out seriesInfo_3);

                    // Column charts are added in this order: waste gas treatment, containment
                    // building ventilation, auxiliary building ventilation, fuel building
                    // ventilation, and secondary-circuit systems.
                    Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart> working_condition_charts
                            = new Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart>();

                    CustomChart_Column chart1
                        = new CustomChart_Column("废气处理系统排放的惰性气体的放射性活度", seriesInfo_1, false);
                    working_condition_charts.Add(chart1.Name, chart1);

                    CustomChart_Column chart2
                    = new CustomChart_Column("废气处理系统排放的碘的放射性活度", seriesInfo_2, false);
                    working_condition_charts.Add(chart2.Name, chart2);

                    CustomChart_Column chart3
                    = new CustomChart_Column("废气处理系统排放的气载粒子的放射性活度", seriesInfo_3, false);
                    working_condition_charts.Add(chart3.Name, chart3);

                    // 创建图表_安全壳厂房相关通风系统排放的惰性气体、碘和气载粒子的放射性活度
                    CalcViewHandle_CNRADREL.CreateChart6_Gas(outFileData, chartId, out seriesInfo_1, out seriesInfo_2, out seriesInfo_3);
                    CustomChart_Column chart4
                        = new CustomChart_Column("安全壳厂房相关通风系统排放的惰性气体的放射性活度", seriesInfo_1, false);
                    working_condition_charts.Add(chart4.Name, chart4);

                    CustomChart_Column chart5
                    = new CustomChart_Column("安全壳厂房相关通风系统排放的碘的放射性活度", seriesInfo_2, false);
                    working_condition_charts.Add(chart5.Name, chart5);

                    CustomChart_Column chart6
                    = new CustomChart_Column("安全壳厂房相关通风系统的气载粒子的放射性活度", seriesInfo_3, false);
                    working_condition_charts.Add(chart6.Name, chart6);

                    // 创建图表_辅助厂房通风系统排放的惰性气体、碘和气载粒子的放射性活度
                    CalcViewHandle_CNRADREL.CreateChart7_Gas(outFileData, chartId, out seriesInfo_1, out seriesInfo_2, out seriesInfo_3);
                    CustomChart_Column chart7
                        = new CustomChart_Column("辅助厂房通风系统排放的惰性气体的放射性活度", seriesInfo_1, false);
                    working_condition_charts.Add(chart7.Name, chart7);

                    CustomChart_Column chart8
                    = new CustomChart_Column("辅助厂房通风系统排放的碘的放射性活度", seriesInfo_2, false);
                    working_condition_charts.Add(chart8.Name, chart8);

                    CustomChart_Column chart9
                    = new CustomChart_Column("辅助厂房通风系统的气载粒子的放射性活度", seriesInfo_3, false);
                    working_condition_charts.Add(chart9.Name, chart9);

                    // 创建图表_燃料厂房通风系统排放的碘和气载粒子的放射性活度
                    CalcViewHandle_CNRADREL.CreateChart8_Gas(outFileData, chartId, out seriesInfo_1, out seriesInfo_2, out seriesInfo_3);

                    // Only the iodine and particulate series from CreateChart8_Gas are charted;
                    // this call's seriesInfo_1 is not displayed.
                    CustomChart_Column chart11
                    = new CustomChart_Column("燃料厂房通风系统排放的碘的放射性活度", seriesInfo_2, false);
                    working_condition_charts.Add(chart11.Name, chart11);

                    CustomChart_Column chart12
                    = new CustomChart_Column("燃料厂房通风系统的气载粒子的放射性活度", seriesInfo_3, false);
                    working_condition_charts.Add(chart12.Name, chart12);

                    // 创建图表_二回路相关系统排放的惰性气体和碘的放射性活度
                    CalcViewHandle_CNRADREL.CreateChart9_Gas(outFileData, chartId, out seriesInfo_1, out seriesInfo_2, out seriesInfo_3);
                    // Only noble gases and iodine from CreateChart9_Gas are charted, so each
                    // condition ends with 3+3+3+2+2 = 13 column charts.
                    CustomChart_Column chart13
                        = new CustomChart_Column("二回路相关系统排放的惰性气体的放射性活度", seriesInfo_1, false);
                    working_condition_charts.Add(chart13.Name, chart13);

                    CustomChart_Column chart14
                    = new CustomChart_Column("二回路相关系统排放的碘的放射性活度", seriesInfo_2, false);
                    working_condition_charts.Add(chart14.Name, chart14);
                    // The gas group for this condition is registered under its label.
                    _chartViews_gas.Add(working_condition, working_condition_charts);
                }
            }

            // Same panel type as the liquid tab, filled from _chartViews_gas.
            CustomMulChart3 mulPanel2 = new CustomMulChart3(_chartViews_gas);
            mulPanel2.Dock = DockStyle.Fill;

            // Added after the liquid tab, so it is the second page of tc_chart.
            TabPage tabPage2 = new TabPage("气态输出");
            tabPage2.Controls.Add(mulPanel2);
            tc_chart.TabPages.Add(tabPage2);
            #endregion

        }
    }
}
