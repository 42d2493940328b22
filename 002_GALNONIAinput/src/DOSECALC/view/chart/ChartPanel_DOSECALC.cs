/*
 * Shows the dose-calculation results as a set of charts on a tab page of the inherited chart
 * panel. LoadResult builds the path of the third output file of the first calculation unit under
 * the project's OutputFile folder, and draws charts only when that file's trimmed text is "OK".
 * LoadChartData then reads the first two output files and lets CalcViewHandle_DOSECALC turn them
 * into series. It wraps each series in a radar, line or pie chart keyed by the chart's Name, and
 * hands the whole dictionary to one CustomMulChart, which replaces whatever the tab page showed
 * before. Any exception on this path, including a missing output file, ends in a single error
 * dialog from LoadResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlDll.CustomChart;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.DOSECALC.fun;

namespace GALNONIA.input.DOSECALC.view.chart
{
    /// <summary>
    /// 项目生成结果页
    /// 结果图的展示
    /// </summary>
    public class ChartPanel_DOSECALC : ChartPanel
    {

        /// <summary>
        /// Keyed by each chart's Name, so Add throws ArgumentException if two charts share a Name.
        /// That exception aborts the load into LoadResult's error dialog.
        /// </summary>
        private Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart> _chartViews;//保存不同的图
        /// <summary>
        /// Added to the inherited tc_chart in InitializeComponent; it holds the one combined chart
        /// control.
        /// </summary>
        private TabPage tp_chart;
        private System.ComponentModel.IContainer components = null;

        public ChartPanel_DOSECALC(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            // InitializeComponent uses the inherited tc_chart, which is available because the base
            // constructor has already run.
            InitializeComponent();
        }

        /// <summary>
        /// 加载计算结果文件的数据，生成图形
        /// </summary>
        protected override void LoadResult()
        {
            // Catches every failure: a bad index into the output definitions, an unreadable or
            // missing file, or series lists shorter than expected. Each one is shown as one
            // message and the panel stays up without new charts.
            try
            {
                //1.读取结果状态文件，判断计算是否成功
                var outFileInfo = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[2];
                // The path takes the form
                // ProjectInfo.Path\CurCalcProgramInfo.DisplayName\OutputFile\FileName.
                string file = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + outFileInfo.FileName;
                string result = CalcDataHandle.ReadFile(file);
                // Surrounding whitespace and newlines are ignored. Any other content, such as "ok"
                // or an error text, leaves the tab page unchanged and shows no message.
                if (result.Trim() == "OK")
                {
                    //2.以及展示结果图结果图
                    LoadChartData();
                }
            }
            catch (Exception e)
            {
                GALNONIA.exception.PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + e.Message);
            }
        }

        /// <summary>
        /// 绘制结果的图形化展示
        /// </summary>
        private void LoadChartData()
        {
            //绘制图表前需要先检查一下输出文件是否存在
            string fileName = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;//定义输出文件名称
            // Both data files are checked before any chart is built, so a missing one throws here
            // and is reported through LoadResult.
            if (!System.IO.File.Exists(fileName))
                throw new Exception("输出文件：" + fileName + "不存在。");

            string fileName2 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;//定义输出文件名称
            if (!System.IO.File.Exists(fileName2))
                throw new Exception("输出文件：" + fileName2 + "不存在。");


            // A new dictionary on every load, so no charts from an earlier result remain.
            _chartViews = new Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart>();
            //读取文件数据，绘制图表视图
            List<SeriesInfo> LungSerisInfoList = null;
            List<SeriesInfo> bodySerisInfoList = null;
            SeriesInfo bodyLineSerisInfo = null;
            SeriesInfo LungLineSerisInfo = null;
            // The first output file yields two lists of per-period radar series and one line
            // series for each list. Each list needs at least five entries, or the indexing below
            // throws ArgumentOutOfRangeException.
            CalcViewHandle_DOSECALC.CreateChart_RadarAndLine(CalcDataHandle.ReadFile(fileName), out LungSerisInfoList, out bodySerisInfoList, out LungLineSerisInfo, out bodyLineSerisInfo);

            // Index i of LungSerisInfoList maps to the periods 0-2 h, 2-8 h, 8-24 h, 1-4 d and
            // 4-30 d in that order, for the effective-dose charts.
            CustomChart_Radar radarChart1 = new CustomChart_Radar("0-2小时有效剂量", "0-2小时有效剂量(Sv)", LungSerisInfoList[0]);
            _chartViews.Add(radarChart1.Name, radarChart1);
            CustomChart_Radar radarChart2 = new CustomChart_Radar("2-8小时有效剂量", "2-8小时有效剂量(Sv)", LungSerisInfoList[1]);
            _chartViews.Add(radarChart2.Name, radarChart2);
            CustomChart_Radar radarChart3 = new CustomChart_Radar("8-24小时有效剂量", "8-24小时有效剂量(Sv)", LungSerisInfoList[2]);
            _chartViews.Add(radarChart3.Name, radarChart3);
            CustomChart_Radar radarChart4 = new CustomChart_Radar("1-4天有效剂量", "1-4天有效剂量(Sv)", LungSerisInfoList[3]);
            _chartViews.Add(radarChart4.Name, radarChart4);
            CustomChart_Radar radarChart5 = new CustomChart_Radar("4-30天有效剂量", "4-30天有效剂量(Sv)", LungSerisInfoList[4]);
            _chartViews.Add(radarChart5.Name, radarChart5);
            CustomChart_Line LungLinechart = new CustomChart_Line("在最大有效剂量出现的方位上有效剂量随时间的变化", LungLineSerisInfo, "有效剂量 (Sv)", "事故后时间");
            _chartViews.Add(LungLinechart.Name, LungLinechart);
            #region
            // The thyroid equivalent-dose charts take the same five periods, in the same index
            // order, from bodySerisInfoList.
            CustomChart_Radar radarChart6 = new CustomChart_Radar("0-2小时甲状腺当量剂量", "0-2小时甲状腺当量剂量(Sv)", bodySerisInfoList[0]);
            _chartViews.Add(radarChart6.Name, radarChart6);

            CustomChart_Radar radarChart7 = new CustomChart_Radar("2-8小时甲状腺当量剂量", "2-8小时甲状腺当量剂量(Sv)", bodySerisInfoList[1]);
            _chartViews.Add(radarChart7.Name, radarChart7);
            CustomChart_Radar radarChart8 = new CustomChart_Radar("8-24小时甲状腺当量剂量", "8-24小时甲状腺当量剂量(Sv)", bodySerisInfoList[2]);
            _chartViews.Add(radarChart8.Name, radarChart8);
            CustomChart_Radar radarChart9 = new CustomChart_Radar("1-4天甲状腺当量剂量", "1-4天甲状腺当量剂量(Sv)", bodySerisInfoList[3]);
            _chartViews.Add(radarChart9.Name, radarChart9);
            CustomChart_Radar radarChart10 = new CustomChart_Radar("4-30天甲状腺当量剂量", "4-30天甲状腺当量剂量(Sv)", bodySerisInfoList[4]);
            _chartViews.Add(radarChart10.Name, radarChart10);
            CustomChart_Line bodyLinechart = new CustomChart_Line("在最大甲状腺当量剂量出现的方位上有效剂量随时间的变化", bodyLineSerisInfo, "有效剂量 (Sv)", "事故后时间");
            _chartViews.Add(bodyLinechart.Name, bodyLinechart);
            #endregion
            SeriesInfo serisInfo1;
            SeriesInfo serisInfo2;
            SeriesInfo serisInfo3;
            SeriesInfo serisInfo4;
            SeriesInfo serisInfo5;
            // The second output file yields five pie series, one per period, in the same order as
            // the radar charts.
            CalcViewHandle_DOSECALC.CreateChart_Pie(CalcDataHandle.ReadFile(fileName2), out serisInfo1, out serisInfo2, out serisInfo3, out serisInfo4, out serisInfo5);

            CustomChart_Pie pieChart1 = new CustomChart_Pie("0-2小时每种途径对有效剂量的贡献份额", serisInfo1, false, true);
            _chartViews.Add(pieChart1.Name, pieChart1);
            CustomChart_Pie pieChart2 = new CustomChart_Pie("2-8小时每种途径对有效剂量的贡献份额", serisInfo2, false, true);
            _chartViews.Add(pieChart2.Name, pieChart2);
            CustomChart_Pie pieChart3 = new CustomChart_Pie("8-24小时每种途径对有效剂量的贡献份额", serisInfo3, false, true);
            _chartViews.Add(pieChart3.Name, pieChart3);
            CustomChart_Pie pieChart4 = new CustomChart_Pie("1-4天每种途径对有效剂量的贡献份额", serisInfo4, false, true);
            _chartViews.Add(pieChart4.Name, pieChart4);
            CustomChart_Pie pieChart5 = new CustomChart_Pie("4-30天每种途径对有效剂量的贡献份额", serisInfo5, false, true);
            _chartViews.Add(pieChart5.Name, pieChart5);

            // All charts go into one CustomMulChart that fills the tab page.
            ControlDll.CustomChart.CustomMulChart chart = new ControlDll.CustomChart.CustomMulChart(_chartViews);
            chart.Dock = System.Windows.Forms.DockStyle.Fill;
            // Clearing first makes a reload replace the previous chart rather than stack a second
            // one on the page.
            tp_chart.Controls.Clear();
            tp_chart.Controls.Add(chart);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when managed resources are being disposed; the
            // base class then releases its own.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Adds tp_chart to the inherited tc_chart, wrapping the changes in suspend/resume layout
        /// pairs.
        /// </summary>
        private void InitializeComponent()
        {
            this.tp_chart = new System.Windows.Forms.TabPage();
            this.tc_chart.SuspendLayout();
            this.tp_chart.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_chart
            // 
            this.tc_chart.Controls.Add(this.tp_chart);
            // 
            // tp_chart
            // 
            this.tp_chart.Location = new System.Drawing.Point(4, 4);
            this.tp_chart.Name = "tp_chart";
            this.tp_chart.Padding = new System.Windows.Forms.Padding(3);
            this.tp_chart.Size = new System.Drawing.Size(386, 254);
            this.tp_chart.TabIndex = 0;
            this.tp_chart.UseVisualStyleBackColor = true;
            // 
            // ChartPanel_DOSECALC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ChartPanel_DOSECALC";
            this.tc_chart.ResumeLayout(false);
            this.tp_chart.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
