/*
 * Fills the chart tab of a result panel. LoadResult reads a status output file and, only when its
 * trimmed text is "OK", LoadChartData reads the data output file and splits it into named blocks.
 * Each block becomes a map from chart key to chart: blocks whose model name starts with "Release"
 * are split further into "$$" sub-blocks, and every other block gets the nine charts from
 * CalcViewHandle_DORAST. The resulting two-level map is handed to CustomMulChart2, which replaces
 * whatever was on tp_chart. Any failure, including a missing data file, is caught in LoadResult
 * and shown as an error message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ControlDll.CustomChart;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.DORAST.fun;
using GALNONIA.exception;
using System.Text.RegularExpressions;

namespace GALNONIA.input.DORAST.view.chart
{
    public class ChartPanel_DORAST : ChartPanel
    {
        #region Fields

        /// <summary>
        /// The outer key is the data block name and the inner key is the chart key. The map is
        /// rebuilt from scratch on every load.
        /// </summary>
        private Dictionary<string, Dictionary<string, Chart>> _chartViews;
        private TabPage tp_chart;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Methods

        public ChartPanel_DORAST(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
        }

        protected override void LoadResult()
        {
            try
            {
                //输出文件路径
                string fileLoc = _calcPanelManager.ProjectInfo.Path + @"\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + @"\OutputFile\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;
                // This is the status file named by the second output definition of the first calc
                // unit, in the OutputFile folder under the current program's display name in the
                // project path.
                string writerValue = CalcDataHandle.ReadFile(fileLoc);
                // Any content other than "OK" after trimming skips loading without a message and
                // leaves the current charts in place.
                if (writerValue.Trim() == "OK")
                {
                    LoadChartData();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from both file reads and from chart building end up here, including
                // the missing-file exception from LoadChartData. If the failure happens before the
                // controls are swapped, the earlier charts stay visible.
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// The chart data comes from the first output definition, not the status file. Each call
        /// builds a new map and replaces the chart control on the tab.
        /// </summary>
        private void LoadChartData()
        {
            //输出文件路径
            string fileLoc = _calcPanelManager.ProjectInfo.Path + @"\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + @"\OutputFile\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;
            if (!System.IO.File.Exists(fileLoc))
            {
                throw new Exception("输出文件：" + fileLoc + "不存在。");
            }
            string rawData = CalcDataHandle.ReadFile(fileLoc);

            //获得数据块名称
            Dictionary<string, string> dataBlkDic;
            // dataBlkDic maps each block name to that block's text. The names become the outer
            // keys, and the text is passed to the chart builders.
            CalcDataHandle_DORAST.GetDataBlk(rawData, out dataBlkDic);
            _chartViews = new Dictionary<string, Dictionary<string, Chart>>();
            // Blocks whose model names (after the "<n> " key prefix) start with "Release" hold
            // several "$$" sub-blocks and get prefixed chart keys. All other blocks map directly
            // to one set of charts.
            foreach (string dataBlkName in dataBlkDic.Keys)
            {
                Dictionary<string, Chart> chartDic;
                // For example, "3 Release_A" becomes "Release_A" after the first space and is
                // treated as a release block. A name with no space gives IndexOf -1, so the whole
                // name is tested.
                if (dataBlkName.Substring(dataBlkName.IndexOf(' ') + 1).StartsWith("Release"))
                {
                    chartDic = CreateReleaseChart(dataBlkDic[dataBlkName]);
                }
                else
                {
                    chartDic = CreateNormalChart(dataBlkDic[dataBlkName]);
                }
                _chartViews.Add(dataBlkName, chartDic);
            }

            //载入到界面上
            CustomMulChart2 customMulChart2 = new CustomMulChart2(_chartViews);
            customMulChart2.Dock = DockStyle.Fill;
            // The earlier view is disposed, which also takes it off the page.
            while (this.tp_chart.Controls.Count > 0) this.tp_chart.Controls[0].Dispose();
            this.tp_chart.Controls.Add(customMulChart2);
        }

        /// <summary>
        /// Each match starts at "$$" and runs up to the next "$" or the end of the text; anything
        /// before the first "$$" is ignored. The sub-block name is taken from the header line after
        /// "$$" and optional whitespace, up to the last ")" on that line. For example, "$$ Run1(2)"
        /// yields keys like "Run1(2)-&lt;chart name&gt;". A header without parentheses gives an
        /// empty name, so a second such sub-block repeats keys and Add throws.
        /// </summary>
        public Dictionary<string, Chart> CreateReleaseChart(string source)
        {
            Dictionary<string, Chart> dictionary = new Dictionary<string, Chart>();
            MatchCollection matchCollection = Regex.Matches(source, @"(?<value>\$\$[^$]*)", RegexOptions.Multiline);
            foreach (Match match in matchCollection)
            {
                if (match.Success)
                {
                    string wholeSource = match.Groups["value"].Value;
                    string dataBlkName = Regex.Match(wholeSource, @"\$\$\s?(?<value>.*\(.*\))").Groups["value"].Value;
                    // The sub-block text, including its "$$" header line, is charted exactly like
                    // a normal block.
                    var chartDic = this.CreateNormalChart(wholeSource);
                    foreach (string chartKey in chartDic.Keys)
                    {
                        dictionary.Add(dataBlkName + "-" + chartKey, chartDic[chartKey]);
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Builds nine charts from the same block text and keys each one by the chart's own Name.
        /// Two charts with the same Name would make Add throw.
        /// </summary>
        public Dictionary<string, Chart> CreateNormalChart(string source)
        {
            Dictionary<string, Chart> outputs = new Dictionary<string, Chart>();
            //HEXF
            CustomChart chart1 = CalcViewHandle_DORAST.CreateChart1(source);
            outputs.Add(chart1.Name, chart1);

            //ERAT
            CustomChart chart2 = CalcViewHandle_DORAST.CreateChart2(source);
            outputs.Add(chart2.Name, chart2);

            //SHUNT
            CustomChart chart3 = CalcViewHandle_DORAST.CreateChart3(source);
            outputs.Add(chart3.Name, chart3);

            //CUR5X
            CustomChart chart4 = CalcViewHandle_DORAST.CreateChart4(source);
            outputs.Add(chart4.Name, chart4);

            //FVSUM,AMPLI,AVOLT
            CustomChart chart5 = CalcViewHandle_DORAST.CreateChart5(source);
            outputs.Add(chart5.Name, chart5);

            //HZERO
            CustomChart chart6 = CalcViewHandle_DORAST.CreateChart6(source);
            outputs.Add(chart6.Name, chart6);

            //HMAX,HHAV
            CustomChart chart7 = CalcViewHandle_DORAST.CreateChart7(source);
            outputs.Add(chart7.Name, chart7);

            //ETRN,PLOSS
            CustomChart chart8 = CalcViewHandle_DORAST.CreateChart8(source);
            outputs.Add(chart8.Name, chart8);

            //ETOTAL,BETOT
            CustomChart chart9 = CalcViewHandle_DORAST.CreateChart9(source);
            outputs.Add(chart9.Name, chart9);

            return outputs;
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

        #region 组件设计器生成的代码

        /// <summary>
        /// tc_chart comes from the base ChartPanel. tp_chart is the page added to it here, and
        /// LoadChartData later fills it.
        /// </summary>
        private void InitializeComponent()
        {
            this.tp_chart = new System.Windows.Forms.TabPage();
            this.tc_chart.SuspendLayout();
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
            this.tp_chart.Text = "EST输出图表";
            this.tp_chart.UseVisualStyleBackColor = true;
            // 
            // ChartPanel_DORAST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ChartPanel_DORAST";
            this.tc_chart.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion 组件设计器生成的代码

        #endregion Methods
    }
}
