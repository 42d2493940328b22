/*
 * Shows the RCV results as four column charts in one tab of the inherited tc_chart control.
 * LoadResult reads the second output file and goes on only when its trimmed text is exactly OK.
 * LoadChartData then reads the first output file and has CalcViewHandle_RCV build one series per
 * release column. It wraps each series in a CustomChart_Column and puts all four into one
 * CustomMulChart. Any exception on that path becomes an error message.
 */
using GALNONIA.input.common.view;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using ControlDll.CustomChart;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.ZGT.fun;
using GALNONIA.main.info;
using System.IO;
using GALNONIA.input.ZGT.view.chart;

namespace GALNONIA.input.RCV.view.chart
{
    public class ChartPanel_RCV : ChartPanel
    {
        //算例图表
        private Dictionary<string, Chart> _chartViews;
        private System.Windows.Forms.TabPage tabPage;
        private System.ComponentModel.IContainer components = null;

        public ChartPanel_RCV(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both output files resolve to ProjectInfo.Path\DisplayName\OutputFile\FileName, using the
        /// display name of CurCalcProgramInfo; index 1 of OutFileDefNames is checked here and index
        /// 0 is charted.
        /// </summary>
        protected override void LoadResult()
        {
            try
            {
                CalcPramFileInfo dose_Info = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1];
                string filePath = this._calcPanelManager.ProjectInfo.Path + @"\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + @"\OutputFile\" + dose_Info.FileName;
                string result = CalcDataHandle.ReadFile(filePath);
                // Any other content, including an empty file, leaves the tab unchanged and shows
                // no message.
                if (result.Trim()=="OK")
                    LoadChartData();
            }
            catch (Exception ex)
            {
                // Also catches the PlatException for a missing data file and parse failures from
                // CalcViewHandle_RCV.
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。\n 错误原因："+ex.Message);
            }
        }

        /// <summary>
        /// 加载图表数据
        /// </summary>
        private void LoadChartData()
        {

            CalcPramFileInfo dose_Info = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
            string filePath = this._calcPanelManager.ProjectInfo.Path + @"\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + @"\OutputFile\" + dose_Info.FileName;
            if (!File.Exists(filePath))
            {
                throw new PlatException("输出文件：" + filePath + "不存在。");
            }
            string source = CalcDataHandle.ReadFile(filePath);
            // A fresh dictionary on each load, so charts from an earlier run never mix with new
            // ones.
            _chartViews = new Dictionary<string, Chart>();


            SeriesInfo dataPoints1;
            // Each CreateChartN reparses the whole text and reads a different value column: 1 gas
            // phase, 2 liquid phase, 3 letdown, 4 total.
            CalcViewHandle_RCV.CreateChart1(source, out dataPoints1);
            CustomChart_Column chart1 = new CustomChart_Column("每种核素通过RCV气相的排放量", dataPoints1, false);
            // Dictionary.Add throws ArgumentException on a duplicate key, so the four charts need
            // distinct Name values.
            _chartViews.Add(chart1.Name, chart1);

            SeriesInfo dataPoints2;
            CalcViewHandle_RCV.CreateChart2(source, out dataPoints2);
            CustomChart_Column chart2 = new CustomChart_Column("每种核素通过RCV液相的排放量", dataPoints2, false);
            _chartViews.Add(chart2.Name, chart2);


            SeriesInfo dataPoints3;
            CalcViewHandle_RCV.CreateChart3(source, out dataPoints3);
            CustomChart_Column chart3 = new CustomChart_Column("每种核素的下泄排放量", dataPoints3, false);
            _chartViews.Add(chart3.Name, chart3);

            SeriesInfo dataPoints4;
            CalcViewHandle_RCV.CreateChart4(source, out dataPoints4);
            CustomChart_Column chart4 = new CustomChart_Column("每种核素的总排放量", dataPoints4, false);
            _chartViews.Add(chart4.Name, chart4);

            CustomMulChart customMulChart = new CustomMulChart(_chartViews);

            customMulChart.Dock = System.Windows.Forms.DockStyle.Fill;

            // Clearing first makes a repeated load replace the previous multi-chart rather than
            // stack a second one.
            tabPage.Controls.Clear();
            tabPage.Controls.Add(customMulChart);
        }

        private void ChartPanel_RCV_Load(object sender, EventArgs e)
        {

        }

        public CustomChart_Column Chart
        {
            get
            {
                return (CustomChart_Column)tabPage.Controls[0];
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the single tab page and adds it to tc_chart, which comes from the base
        /// ChartPanel.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPage = new System.Windows.Forms.TabPage();
            this.tc_chart.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_chart
            // 
            this.tc_chart.Controls.Add(this.tabPage);
            // 
            // tabPage
            // 
            this.tabPage.Location = new System.Drawing.Point(4, 4);
            this.tabPage.Name = "tabPage";
            this.tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage.Size = new System.Drawing.Size(386, 255);
            this.tabPage.TabIndex = 0;
            this.tabPage.Text = "RCV输出图表";
            this.tabPage.UseVisualStyleBackColor = true;
            // 
            // ChartPanel_RCV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ChartPanel_RCV";
            this.tc_chart.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
