/*
 * Panel that shows result charts. It builds a liquid tab and a gas tab, each only when the
 * manager's matching mode flag is set and that stream's summary output file reads "OK". For each
 * of the two cases, it reads the case's output file and passes the text to CalcViewHandle_M310
 * builders, which return SeriesInfo values through out parameters. These are wrapped in column or
 * pie charts, keyed by chart Name, and stored per case. CustomMulChart3 then displays the per-case
 * dictionaries. Tabs are cleared first and built liquid before gas, so when both exist the liquid
 * tab comes first.
 */
using ControlDll.CustomChart;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.M310.fun;
using GALNONIA.main.info;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace GALNONIA.input.M310.view.chart {
    public class ChartPanel_M310 : ChartPanel {
 
        #region 初始化显示的数据
        // "气载、液态流出物产生和排放计算"的key为CASE A，"气载、液态流出物产生和排放计算"的key为CASE B
        // 气态流出物--气态途径 -- 计算结果的图片及表格
        private Dictionary<string, Dictionary<string, Chart>> _chartViews_gas;
        // 液态流出物--液态途径途径-- 计算结果的图片及表格
        private Dictionary<string, Dictionary<string, Chart>> _chartViews_liquid;
        #endregion

        // 用于创建设计器
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The base constructor receives the manager, which this class later reads as
        /// _calcPanelManager and casts to CalcPanelManager_M310 to get the mode flags.
        /// </summary>
        public ChartPanel_M310(CalcPanelManager calcPanelManager)
            : base(calcPanelManager) {
            InitializeComponent();
        }
        // 加载结果图片
        protected override void LoadResult() {
            try {
                LoadChartData();
            } catch(System.Exception e) {
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + e.Message);
            }
        }
        // 加载结果数据
        private void LoadChartData() {
            // 结果置空
            tc_chart.TabPages.Clear();

            // Index 0 of this array pairs with index 0 of each path array, and index 1 with index
            // 1. The loops below rely on that pairing to pick each case's file.
            string[] caseTypes = new string[] { "CASE A", "CASE B" };
            // 液态结果-气态结果
            if(((CalcPanelManager_M310)_calcPanelManager).IsLiqModel) {
                // 判断是否已经计算完成,首先读取DataSummaryAnalyse 输出文件 OK 则可以读取图表
                string fileName = _calcPanelManager.ProjectInfo.Path
                                            + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName
                                            + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[3].FileName;
                string DataSummaryAnalyseResult = CalcDataHandle.ReadFile(fileName);
                if(DataSummaryAnalyseResult.Trim() == "OK") {
                    // 液态排放的 CASE A  CASE B 输出文件
                    string[] outLiqAPath = new string[2] { "", "" };
                    // Case A comes from unit 1, output 0, and case B from unit 2, output 1. The
                    // tab title below uses only case A's file description.
                    outLiqAPath[0] = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0].FileName;
                    outLiqAPath[1] = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[1].FileName;

                    // 液态输出文件 获取输出文件名称并初始化
                    CalcPramFileInfo outFileDefNameInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0];
                    // 根据气态 液态 创建 TabPage
                    System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage(outFileDefNameInfo.FileDescName);
                    // 创建CASE A CASE B 的chartView Dictionary
                    _chartViews_liquid = new Dictionary<string, Dictionary<string, Chart>>();
                    // 遍历情况
                    foreach(string caseType in caseTypes) {
                        #region 赋予chart 数据
                        // 全量计算结果 caseA A  caseB B
                        string filePath = "";
                        if(caseType == caseTypes[0]) {
                            filePath = outLiqAPath[0];
                        } else if(caseType == caseTypes[1]) {
                            filePath = outLiqAPath[1];
                        }
                        // A missing case file throws here and aborts the whole load, including the
                        // gas section that would follow. LoadResult catches it.
                        if(!System.IO.File.Exists(filePath)) {
                            throw new PlatException("输出文件：" + filePath + "不存在。");
                        }
                        // 因为数据太长 所以要先提取字符串
                        string strDataInfo = CalcDataHandle.ReadFile(filePath);
                        //----------根据不同的数据创建不同的chart-------------------
                        // 1. 液态排放
                        Dictionary<string, Chart> chartViews = new Dictionary<string, Chart>();
                        // 表格 1
                        SeriesInfo seriesInfo1;
                        // Each builder parses its table from the same report text and returns the
                        // series through the out parameter. The chart title is fixed here, not
                        // taken from the file.
                        CalcViewHandle_M310.CreateTable1Chart_Liq(strDataInfo, out seriesInfo1);
                        CustomChart_Column chart1 = new CustomChart_Column("硼回收系统排放的废液的放射性总活度", seriesInfo1, false);
                        // Dictionary.Add throws ArgumentException on a duplicate key. If two
                        // charts ended up with the same Name, the load would stop with an error.
                        chartViews.Add(chart1.Name, chart1);
                        // 表格 2
                        SeriesInfo seriesInfo2;
                        CalcViewHandle_M310.CreateTable2Chart_Liq(strDataInfo, out seriesInfo2);
                        CustomChart_Column chart2 = new CustomChart_Column("废液处理系统排放的废液的放射性总活度", seriesInfo2, false);
                        chartViews.Add(chart2.Name, chart2);
                        // 表格 3
                        SeriesInfo seriesInfo3;
                        CalcViewHandle_M310.CreateTable3Chart_Liq(strDataInfo, out seriesInfo3);
                        CustomChart_Column chart3 = new CustomChart_Column("二回路系统排放的废液的放射性总活度", seriesInfo3, false);
                        chartViews.Add(chart3.Name, chart3);
                        // 表格 4-1
                        SeriesInfo seriesInfo4, seriesInfo4_All;
                        // Table 4 produces two series: a per-nuclide one for chart4 and a combined
                        // one for chart5. The two pies differ only in the last constructor flag.
                        CalcViewHandle_M310.CreateTable4Chart_Liq(CalcDataHandle.ReadFile(filePath), out seriesInfo4, out seriesInfo4_All);
                        CustomChart_Pie chart4 = new CustomChart_Pie("液态排放的各种核素每种排放途径的份额", seriesInfo4, false, true);
                        chartViews.Add(chart4.Name, chart4);
                        // 表格 4-2
                        CustomChart_Pie chart5 = new CustomChart_Pie("液态排放的所有核素每种排放途径的份额", seriesInfo4_All, false, false);
                        chartViews.Add(chart5.Name, chart5);
                        // 添加数据
                        _chartViews_liquid.Add(caseType, chartViews);
                        #endregion
                    }
                    // The multi-chart control receives the complete per-case dictionary and fills
                    // the tab.
                    CustomMulChart3 customMulChart = new CustomMulChart3(_chartViews_liquid);
                    customMulChart.Dock = System.Windows.Forms.DockStyle.Fill;
                    tabPage.Controls.Add(customMulChart);
                    tc_chart.TabPages.Add(tabPage);
                }
            }
            if(((CalcPanelManager_M310)_calcPanelManager).IsGasModel) {
                // 判断是否已经计算完成,首先读取DataSummaryAnalyse 输出文件 OK 则可以读取图表
                string fileName = _calcPanelManager.ProjectInfo.Path
                            + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName
                            + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[2].FileName;
                // The gas stream uses the same "OK" gate, but its summary file is
                // CalcUnitInfos[2].OutFileDefNames[2].
                string DataSummaryAnalyseResult = CalcDataHandle.ReadFile(fileName);
                if(DataSummaryAnalyseResult.Trim() == "OK") {
                    // 气态排放的 CASE A  CASE B 输出文件
                    string[] outGasAPath = new string[2] { "", "" };
                    // Case A comes from unit 0, output 0, and case B from unit 2, output 0.
                    outGasAPath[0] = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;
                    outGasAPath[1] = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[2].OutFileDefNames[0].FileName;

                    // 气态输出文件 获取输出文件名称并初始化
                    CalcPramFileInfo outFileDefNameInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
                    // 根据气态 液态 创建 TabPage
                    System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage(outFileDefNameInfo.FileDescName);
                    // 创建CASE A CASE B 的chartView Dictionary
                    _chartViews_gas = new Dictionary<string, Dictionary<string, Chart>>();
                    // 读取CASE A  CASE B 并查找 “finish”
                    System.Text.RegularExpressions.Match tempMatch1 =
                        System.Text.RegularExpressions.Regex.Match(CalcDataHandle.ReadFile(outGasAPath[0]), "finish");
                    System.Text.RegularExpressions.Match tempMatch2 =
                        System.Text.RegularExpressions.Regex.Match(CalcDataHandle.ReadFile(outGasAPath[1]), "finish");
                
                    // 遍历情况
                    foreach(string caseType in caseTypes) {
                        #region 赋予chart 数据
                        // 全量计算结果 caseA A  caseB B
                        string filePath = "";
                        if(caseType == caseTypes[0]) {
                            filePath = outGasAPath[0];
                        } else if(caseType == caseTypes[1]) {
                            filePath = outGasAPath[1];
                        }
                        if(!System.IO.File.Exists(filePath)) {
                            throw new PlatException("输出文件：" + filePath + "不存在。");
                        }
                        // 因为数据太长 所以要先提取字符串
                        string strDataInfo = CalcDataHandle.ReadFile(filePath);
                        //----------根据不同的数据创建不同的chart-------------------
                        // 1.气态排放
                        Dictionary<string, Chart> chartViews = new Dictionary<string, Chart>();
                        // 表格 1
                        SeriesInfo seriesInfo1, seriesInfo2;
                        CalcViewHandle_M310.CreateTable1Chart_Gas(strDataInfo, out seriesInfo1, out seriesInfo2);
                        CustomChart_Column chart1 = new CustomChart_Column("废气处理系统排放的惰性气体放射性总活度", seriesInfo1, false);
                        chartViews.Add(chart1.Name, chart1);
                        CustomChart_Column chart2 = new CustomChart_Column("废气处理系统排放的碘放射性总活度", seriesInfo2, false);
                        chartViews.Add(chart2.Name, chart2);
                        // 表格 2
                        CalcViewHandle_M310.CreateTable2Chart_Gas(strDataInfo, out seriesInfo1, out seriesInfo2);
                        CustomChart_Column chart3 = new CustomChart_Column("反应堆厂房通风系统排放的惰性气体放射性总活度", seriesInfo1, false);
                        chartViews.Add(chart3.Name, chart3);
                        CustomChart_Column chart4 = new CustomChart_Column("反应堆厂房通风系统排放的碘放射性总活度", seriesInfo2, false);
                        chartViews.Add(chart4.Name, chart4);
                        // 表格 3
                        CalcViewHandle_M310.CreateTable3Chart_Gas(strDataInfo, out seriesInfo1, out seriesInfo2);
                        CustomChart_Column chart5 = new CustomChart_Column("核辅助厂房通风系统排放的惰性气体放射性总活度", seriesInfo1, false);
                        chartViews.Add(chart5.Name, chart5);
                        CustomChart_Column chart6 = new CustomChart_Column("核辅助厂房通风系统排放的碘放射性总活度", seriesInfo2, false);
                        chartViews.Add(chart6.Name, chart6);
                        // 表格 4
                        CalcViewHandle_M310.CreateTable4Chart_Gas(strDataInfo, out seriesInfo1, out seriesInfo2);
                        CustomChart_Column chart7 = new CustomChart_Column("二回路系统排放的惰性气体放射性总活度", seriesInfo1, false);
                        chartViews.Add(chart7.Name, chart7);
                        CustomChart_Column chart8 = new CustomChart_Column("二回路系统排放的碘放射性总活度", seriesInfo2, false);
                        chartViews.Add(chart8.Name, chart8);
                        // 表格 5
                        SeriesInfo seriesInfo3, seriesInfo4, seriesInfo5, seriesInfo6;
                        // Table 5 yields four series for four pie charts. The first two pass true
                        // as the last flag and the last two pass false, following the same split
                        // as the liquid table 4 pies.
                        CalcViewHandle_M310.CreateTable5Chart_Gas(CalcDataHandle.ReadFile(filePath), out seriesInfo3, out seriesInfo4, out seriesInfo5, out seriesInfo6);
                        CustomChart_Pie chart9 = new CustomChart_Pie("气态排放物中惰性气体的各种核素的放射性活度所占的份额", seriesInfo3, false, true);
                        chartViews.Add(chart9.Name, chart9);
                        CustomChart_Pie chart10 = new CustomChart_Pie("气态排放物中碘的各种核素的放射性活度所占的份额", seriesInfo4, false, true);
                        chartViews.Add(chart10.Name, chart10);
                        CustomChart_Pie chart11 = new CustomChart_Pie("气态排放物中惰性气体通过每种排放途径的排放份额", seriesInfo5, false, false);
                        chartViews.Add(chart11.Name, chart11);
                        CustomChart_Pie chart12 = new CustomChart_Pie("气态排放物中碘的各种核素通过每种排放途径的排放份额", seriesInfo6, false, false);
                        chartViews.Add(chart12.Name, chart12);
                        // 添加数据
                        _chartViews_gas.Add(caseType, chartViews);
                        #endregion
                    }
                    // 添加样式
                    CustomMulChart3 customMulChart = new CustomMulChart3(_chartViews_gas);
                    customMulChart.Dock = System.Windows.Forms.DockStyle.Fill;
                    tabPage.Controls.Add(customMulChart);
                    tc_chart.TabPages.Add(tabPage);
                }
            }
        }

        // 清除所有资源
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer layout: names the panel and sets font-based autoscaling on a 6x12 base unit.
        /// The chart tab control used above is not created here.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // ChartPanel_M310
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ChartPanel_M310";
            this.ResumeLayout(false);
        }
        #endregion
    }

}
