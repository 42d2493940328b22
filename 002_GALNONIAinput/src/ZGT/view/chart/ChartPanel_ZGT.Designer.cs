using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GALNONIA.main.info;
using ControlDll.CustomChart;
using GALNONIA.exception;
using System.IO;
using GALNONIA.input.common.fun;
using GALNONIA.input.ZGT.fun;

namespace GALNONIA.input.ZGT.view.chart
{
    public class ChartPanel_ZGT : GALNONIA.input.common.view.ChartPanel
    {
        private Dictionary<string, Chart> _chartViews_stand;
        private Dictionary<string, Chart> _chartViews_actuality;
		private System.ComponentModel.IContainer components = null;
        public ChartPanel_ZGT(GALNONIA.input.common.fun.CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
        }

        protected override void LoadResult()
        {
            try
            {
                LoadChartData();
            }
            catch (System.Exception ex)
            {
                PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + ex.Message);
                return;
            }
        }
        private void LoadChartData()
        {
			//清空
			tc_chart.TabPages.Clear();

			if (((CalcPanelManager_ZGT)_calcPanelManager).IsStandModel)
			{
				//定义输出文件,第一个柱形图数据文件名和内容
				CalcPramFileInfo outChartFile = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
				string outChartFileName = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;
				if (!File.Exists(outChartFileName))
				{

					throw new PlatException("输出文件：" + outChartFileName + "不存在。");
				}
				TabPage tabPageChart = new TabPage(outChartFile.FileDescName);

				//设置输出文件2为结果输出文件
				string resultOutFileName = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;
				///GetResultFlag//读取文件并返回最终结果文件的是否成功运行的标识：若成功则OK,若失败则FALSE
				string resultMesage = CalcDataHandle.ReadFile(resultOutFileName);

				if (resultMesage.Trim() == "OK")
				{
					_chartViews_stand = new Dictionary<string, Chart>();
					
					string chart1content = CalcDataHandle.ReadFile(outChartFileName);
					SeriesInfo dataPoints1;
					CalcViewHandle_ZGT.CreateChart1(chart1content, out dataPoints1);
					CustomChart_Column drawing1 = new CustomChart_Column("每种核素通过衰变箱的排放量", dataPoints1, false);
					_chartViews_stand.Add(drawing1.Name, drawing1);

					SeriesInfo dataPoints2;
					CalcViewHandle_ZGT.CreateChart2(chart1content, out dataPoints2);
					CustomChart_Column drawing2 = new CustomChart_Column("每种核素通过容控箱气相的排放量", dataPoints2, false);
					_chartViews_stand.Add(drawing2.Name, drawing2);

					SeriesInfo dataPoints3;
					CalcViewHandle_ZGT.CreateChart3(chart1content, out dataPoints3);
					CustomChart_Column drawing3 = new CustomChart_Column("每种核素通过除气器的排放量", dataPoints3, false);
					_chartViews_stand.Add(drawing3.Name, drawing3);

					SeriesInfo dataPoints4;
					CalcViewHandle_ZGT.CreateChart4(chart1content, out dataPoints4);
					CustomChart_Column drawing4 = new CustomChart_Column("每种核素通过中间槽的排放量", dataPoints4, false);
					_chartViews_stand.Add(drawing4.Name, drawing4);

					SeriesInfo dataPoints5;
					CalcViewHandle_ZGT.CreateChart5(chart1content, out dataPoints5);
					CustomChart_Column drawing5 = new CustomChart_Column("每种核素在隔离前排放的排放量", dataPoints5, false);
					_chartViews_stand.Add(drawing5.Name, drawing5);

					SeriesInfo dataPoints6;
					CalcViewHandle_ZGT.CreateChart6(chart1content, out dataPoints6);
					CustomChart_Column drawing6 = new CustomChart_Column("每种核素总的排放量", dataPoints6, false);
					_chartViews_stand.Add(drawing6.Name, drawing6);

					///使用此构造函数创建新的实例显示图谱
					CustomMulChart cols = new CustomMulChart(_chartViews_stand);
					cols.Dock = DockStyle.Fill;
					cols.Dock = DockStyle.Fill;

					tabPageChart.Controls.Add(cols);
					tc_chart.TabPages.Add(tabPageChart);
				}
			}
			if (((CalcPanelManager_ZGT)_calcPanelManager).IsActualityModel)
			{
				//定义输出文件,第一个柱形图数据文件名和内容
				CalcPramFileInfo outChartFile = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0];
				string outChartFileName = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0].FileName;
				string chart1content = CalcDataHandle.ReadFile(outChartFileName);
				if (!File.Exists(outChartFileName))
				{

					throw new PlatException("输出文件：" + outChartFileName + "不存在。");
				}
				TabPage tabPageChart = new TabPage(outChartFile.FileDescName);

				//设置输出文件2为结果输出文件
				string resultOutFileName = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[1].FileName;
				///GetResultFlag//读取文件并返回最终结果文件的是否成功运行的标识：若成功则OK,若失败则FALSE
				string resultMesage = CalcDataHandle.ReadFile(resultOutFileName);

				if (resultMesage.Trim() == "OK")
				{
					_chartViews_actuality = new Dictionary<string, Chart>();

					SeriesInfo dataPoints1;
					CalcViewHandle_ZGT.CreateChart1(chart1content, out dataPoints1);
					CustomChart_Column drawing1 = new CustomChart_Column("每种核素通过衰变箱的排放量", dataPoints1, false);
					_chartViews_actuality.Add(drawing1.Name, drawing1);

					SeriesInfo dataPoints2;
					CalcViewHandle_ZGT.CreateChart2(chart1content, out dataPoints2);
					CustomChart_Column drawing2 = new CustomChart_Column("每种核素通过容控箱气相的排放量", dataPoints2, false);
					_chartViews_actuality.Add(drawing2.Name, drawing2);

					SeriesInfo dataPoints3;
					CalcViewHandle_ZGT.CreateChart3(chart1content, out dataPoints3);
					CustomChart_Column drawing3 = new CustomChart_Column("每种核素通过除气器的排放量", dataPoints3, false);
					_chartViews_actuality.Add(drawing3.Name, drawing3);

					SeriesInfo dataPoints4;
					CalcViewHandle_ZGT.CreateChart4(chart1content, out dataPoints4);
					CustomChart_Column drawing4 = new CustomChart_Column("每种核素通过中间槽的排放量", dataPoints4, false);
					_chartViews_actuality.Add(drawing4.Name, drawing4);

					SeriesInfo dataPoints5;
					CalcViewHandle_ZGT.CreateChart5(chart1content, out dataPoints5);
					CustomChart_Column drawing5 = new CustomChart_Column("每种核素在隔离前排放的排放量", dataPoints5, false);
					_chartViews_actuality.Add(drawing5.Name, drawing5);

					SeriesInfo dataPoints6;
					CalcViewHandle_ZGT.CreateChart6(chart1content, out dataPoints6);
					CustomChart_Column drawing6 = new CustomChart_Column("每种核素总的排放量", dataPoints6, true);
					_chartViews_actuality.Add(drawing6.Name, drawing6);

					///使用此构造函数创建新的实例显示图谱
					CustomMulChart cols = new CustomMulChart(_chartViews_actuality);
					cols.Dock = DockStyle.Fill;

					tabPageChart.Controls.Add(cols);
					tc_chart.TabPages.Add(tabPageChart);
				}
			}
		}
        /// <summary>
        /// 加载图形页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChartPanel_ZGT_Load(object sender, EventArgs e)
        {
            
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
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ChartPanel_ZGT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.Name = "ChartPanel_ZGT";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
