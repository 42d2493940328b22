/*
 * Loads the GALE result files from the project's OutputFile folder and shows them as column
 * charts, one tab per calc unit. Unit index 1 yields the liquid-discharge tab with four charts and
 * unit index 0 the gas tab with three. Each unit's result file must exist, and its tab is only
 * built when that unit's second output file reads "OK". LoadResult wraps the whole load so that
 * any failure becomes an error dialog instead of an unhandled exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ControlDll.CustomChart;
using GALNONIA.exception;
using GALNONIA.input.common.view;
using GALNONIA.input.common.fun;
using GALNONIA.input.GALE.fun;
using GALNONIA.main.info;

namespace GALNONIA.input.GALE.view.chart
{
    public class ChartPanel_GALE : ChartPanel
    {
        /// <summary>
        /// Gas and liquid charts keyed by each chart's Name; a new dictionary is made on every
        /// load, so charts from an earlier load are not kept here.
        /// </summary>
        private Dictionary<string, Chart> _chartViews_gas;
        private Dictionary<string, Chart> _chartViews_liquid;
        private IContainer components = null;
        
        public ChartPanel_GALE(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Catches every exception from LoadChartData, including the PlatException for a missing
        /// file, and shows its message after a fixed prefix.
        /// </summary>
        protected override void LoadResult()
        {
            try
            {
                this.LoadChartData();
            }
            catch (Exception e)
            {
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + e.Message);
            }
        }

        private void LoadChartData()
        {
            // Clearing first stops a reload from stacking duplicate tabs. If a later step throws,
            // tabs already added in this call stay visible.
            this.tc_chart.TabPages.Clear();
            // Paths follow ProjectInfo.Path\DisplayName\OutputFile\FileName. Within a unit,
            // OutFileDefNames[0] holds the chart data and OutFileDefNames[1] the status text. Note
            // that the first tab comes from CalcUnitInfos[1] and the second from CalcUnitInfos[0].
            CalcPramFileInfo fileInfo_chart1 = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0];
            string filename_chart1 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0].FileName;
            string filename_chart2 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;
            CalcPramFileInfo fileInfo_chart2 = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];

            TabPage tabPage1 = new TabPage(fileInfo_chart1.FileDescName);
            TabPage tabPage2 = new TabPage(fileInfo_chart2.FileDescName);
 
            // Only the data file's existence is checked before the status file is read.
            if (!File.Exists(filename_chart1))
            {
                throw new PlatException("输出文件：" + filename_chart1 + "不存在。");
            }
            string file1_2_path = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[1].FileName;
            string read_file1_2 = CalcDataHandle.ReadFile(file1_2_path);
            // Trim lets a status file such as "OK\r\n" match. Any other content skips this tab
            // silently, without an error.
            if (read_file1_2.Trim() == "OK")
            {
                // Dictionary.Add throws if two charts share a Name. LoadResult would then report
                // that as a load error.
                _chartViews_liquid = new Dictionary<string, Chart>();
                string contents_file1_result = CalcDataHandle.ReadFile(filename_chart1);
                SeriesInfo chart1;
                // All four liquid builders parse the same file text, and each returns its series
                // through the out parameter.
                CalcViewHandle_GALE.CreateChart1_Liquid(contents_file1_result, out chart1);
                ControlDll.CustomChart.CustomChart_Column customChart1 = new ControlDll.CustomChart.CustomChart_Column("液态排放物活化腐蚀产物放射性活度年排放量（不包括洗涤费水）", chart1, false);
                _chartViews_liquid.Add(customChart1.Name, customChart1);

                SeriesInfo chart2;
                CalcViewHandle_GALE.CreateChart2_Liquid(contents_file1_result, out chart2);
                ControlDll.CustomChart.CustomChart_Column customChart2 = new ControlDll.CustomChart.CustomChart_Column("液态排放物裂变产物的放射性活度年排放量（不包括洗涤费水）", chart2, false);
                _chartViews_liquid.Add(customChart2.Name, customChart2);

                SeriesInfo chart3;
                CalcViewHandle_GALE.CreateChart3_Liquid(contents_file1_result, out chart3);
                ControlDll.CustomChart.CustomChart_Column customChart3 = new ControlDll.CustomChart.CustomChart_Column("液态排放物活化腐蚀产物的放射性活度年排放量（包括洗涤费水）", chart3, false);
                _chartViews_liquid.Add(customChart3.Name, customChart3);

                SeriesInfo chart4;
                CalcViewHandle_GALE.CreateChart4_Liquid(contents_file1_result, out chart4);
                ControlDll.CustomChart.CustomChart_Column customChart4 = new ControlDll.CustomChart.CustomChart_Column("液态排放物裂变产物的放射性活度年排放量（包括洗涤费水）", chart4, false);
                _chartViews_liquid.Add(customChart4.Name, customChart4);

                // One CustomMulChart holds all the charts of a unit and fills the tab page.
                CustomMulChart customMulChart = new CustomMulChart(_chartViews_liquid);
                customMulChart.Dock = DockStyle.Fill;
                tabPage1.Controls.Add(customMulChart);
                this.tc_chart.TabPages.Add(tabPage1);

            }
           
            // This check runs even when the liquid tab was skipped or already added. A missing gas
            // file therefore leaves only the liquid tab and shows an error.
            if (!File.Exists(filename_chart2))
            {
                throw new PlatException("输出文件：" + filename_chart2 + "不存在。");
            }
            string file2_2_path = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;
            string read_file2_2 = CalcDataHandle.ReadFile(file2_2_path);
            if (read_file2_2.Trim() == "OK")
            {
                // The gas branch mirrors the liquid one, with three charts built from unit 0's
                // data file.
                _chartViews_gas = new Dictionary<string, Chart>();
                string contents_file2_result = CalcDataHandle.ReadFile(filename_chart2);
                SeriesInfo chart1;
                CalcViewHandle_GALE.CreateChart1_Gas(contents_file2_result, out chart1);
                ControlDll.CustomChart.CustomChart_Column customChart1 = new ControlDll.CustomChart.CustomChart_Column("碘的各种核素的放射性年排放量", chart1, false);
                _chartViews_gas.Add(customChart1.Name, customChart1);

                SeriesInfo chart2;
                CalcViewHandle_GALE.CreateChart2_Gas(contents_file2_result, out chart2);
                ControlDll.CustomChart.CustomChart_Column customChart2 = new ControlDll.CustomChart.CustomChart_Column("惰性气体的各种核素的放射性年排放量", chart2, false);
                _chartViews_gas.Add(customChart2.Name, customChart2);

                SeriesInfo chart3;
                CalcViewHandle_GALE.CreateChart3_Gas(contents_file2_result, out chart3);
                ControlDll.CustomChart.CustomChart_Column customChart3 = new ControlDll.CustomChart.CustomChart_Column("气载粒子的各种核素的放射性年排放量", chart3, false);
                _chartViews_gas.Add(customChart3.Name, customChart3);


                CustomMulChart customMulChart = new CustomMulChart(_chartViews_gas);
                customMulChart.Dock = DockStyle.Fill;
                tabPage2.Controls.Add(customMulChart);
                this.tc_chart.TabPages.Add(tabPage2);
            }
        }

        private void ChartPanel_GALE_Load(object sender, EventArgs e)
        {

        }

        private void tc_chart_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tc_chart is not created here, so it must already exist when the constructor calls this
        /// method, or the event hookup would throw.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.tc_chart.SelectedIndexChanged += new EventHandler(this.tc_chart_SelectedIndexChanged);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ChartPanel_GALE";
            this.ResumeLayout(false);
        }
    }
}
