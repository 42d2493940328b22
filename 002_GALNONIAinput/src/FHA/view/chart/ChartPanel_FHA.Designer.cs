namespace GALNONIA.input.FHA.view.chart
{
    public class ChartPanel_FHA : GALNONIA.input.common.view.ChartPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Collections.Generic.Dictionary<string,System.Windows.Forms.DataVisualization.Charting.Chart> _chartViews_stand;
        private System.Collections.Generic.Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart> _chartViews_actuality;

        public ChartPanel_FHA(GALNONIA.input.common.fun.CalcPanelManager calcPanelManager)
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
                GALNONIA.exception.PlatException.ShowError("加载输出文件错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + ex.Message);
            }
        }

        private void LoadChartData()
        {
            this.tc_chart.TabPages.Clear();

            if (((GALNONIA.input.FHA.fun.CalcPanelManager_FHA)this._calcPanelManager).IsStandModel)
            {
                GALNONIA.main.info.CalcPramFileInfo cpfi_stand = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0];
                string filePath = this._calcPanelManager.ProjectInfo.Path + "\\" + 
                    this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + 
                    this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;
                System.Windows.Forms.TabPage tp = new System.Windows.Forms.TabPage(cpfi_stand.FileDescName);

                if (!System.IO.File.Exists(filePath))
                {
                    throw new GALNONIA.exception.PlatException("输出文件：" + filePath + "不存在。");
                }
                else
                {

                    string errorFilePath = this._calcPanelManager.ProjectInfo.Path + "\\" +
                    this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" +
                    this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;
                    string isSucceeded = input.common.fun.CalcDataHandle.ReadFile(errorFilePath);
                    if (isSucceeded.Trim() == "OK")
                    {
                        _chartViews_stand = new System.Collections.Generic.Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart>();
                        string fileContent = input.common.fun.CalcDataHandle.ReadFile(filePath);
                        string[] timeSpans = GALNONIA.input.FHA.fun.CalcViewHandle_FHA.TimeSpans(fileContent);
                        ControlDll.CustomChart.SeriesInfo seriesInfo1;
                        GALNONIA.input.FHA.fun.CalcViewHandle_FHA.CreateChart1(fileContent,out seriesInfo1);
                        ControlDll.CustomChart.CustomChart_Column customChart_Column1 = new ControlDll.CustomChart.CustomChart_Column("每种核素" + timeSpans[1], seriesInfo1, false);
                        _chartViews_stand.Add(customChart_Column1.Name, customChart_Column1);
                        ControlDll.CustomChart.SeriesInfo seriesInfo2;
                        GALNONIA.input.FHA.fun.CalcViewHandle_FHA.CreateChart2(fileContent,out seriesInfo2);
                        ControlDll.CustomChart.CustomChart_Column customChart_Column2 = new ControlDll.CustomChart.CustomChart_Column("每种核素" + timeSpans[2], seriesInfo2, false);
                        _chartViews_stand.Add(customChart_Column2.Name, customChart_Column2);
                        ControlDll.CustomChart.SeriesInfo seriesInfo3;
                        GALNONIA.input.FHA.fun.CalcViewHandle_FHA.CreateChart3(fileContent,out seriesInfo3);
                        ControlDll.CustomChart.CustomChart_Column customChart_Column3 = new ControlDll.CustomChart.CustomChart_Column("每种核素" + timeSpans[3], seriesInfo3, false);
                        _chartViews_stand.Add(customChart_Column3.Name, customChart_Column3);
                        ControlDll.CustomChart.CustomMulChart cmc = new ControlDll.CustomChart.CustomMulChart(_chartViews_stand);
                        cmc.Dock = System.Windows.Forms.DockStyle.Fill;
                        tp.Controls.Add(cmc);
                        this.tc_chart.TabPages.Add(tp);
                    }
                }
            }
            if (((GALNONIA.input.FHA.fun.CalcPanelManager_FHA)this._calcPanelManager).IsActualityModel)
            {
                GALNONIA.main.info.CalcPramFileInfo cpfi_actu = this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0];
                string filePath = this._calcPanelManager.ProjectInfo.Path + "\\" +
                    this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" +
                    this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[0].FileName;
                System.Windows.Forms.TabPage tp = new System.Windows.Forms.TabPage(cpfi_actu.FileDescName);
                if (!System.IO.File.Exists(filePath))
                {
                    throw new GALNONIA.exception.PlatException("输出文件：" + filePath + "不存在。");
                }
                else
                {
                    string errorFilePath = this._calcPanelManager.ProjectInfo.Path + "\\" +
                    this._calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" +
                    this._calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].OutFileDefNames[1].FileName;
                    string isSucceeded = input.common.fun.CalcDataHandle.ReadFile(errorFilePath);
                    if(isSucceeded.Trim()=="OK")
                    {
                        _chartViews_actuality = new System.Collections.Generic.Dictionary<string, System.Windows.Forms.DataVisualization.Charting.Chart>();
                        string fileContent = input.common.fun.CalcDataHandle.ReadFile(filePath);
                        string[] timeSpans = GALNONIA.input.FHA.fun.CalcViewHandle_FHA.TimeSpans(fileContent);
                        ControlDll.CustomChart.SeriesInfo seriesInfo1;
                        GALNONIA.input.FHA.fun.CalcViewHandle_FHA.CreateChart1(fileContent,out seriesInfo1);
                        ControlDll.CustomChart.CustomChart_Column customChart_Column1 = new ControlDll.CustomChart.CustomChart_Column("每种核素" + timeSpans[1], seriesInfo1, false);
                        _chartViews_actuality.Add(customChart_Column1.Name, customChart_Column1);
                        ControlDll.CustomChart.SeriesInfo seriesInfo2;
                        GALNONIA.input.FHA.fun.CalcViewHandle_FHA.CreateChart2(fileContent,out seriesInfo2);
                        ControlDll.CustomChart.CustomChart_Column customChart_Column2 = new ControlDll.CustomChart.CustomChart_Column("每种核素" + timeSpans[2], seriesInfo2, false);
                        _chartViews_actuality.Add(customChart_Column2.Name, customChart_Column2);
                        ControlDll.CustomChart.SeriesInfo seriesInfo3;
                        GALNONIA.input.FHA.fun.CalcViewHandle_FHA.CreateChart3(fileContent,out seriesInfo3);
                        ControlDll.CustomChart.CustomChart_Column customChart_Column3 = new ControlDll.CustomChart.CustomChart_Column("每种核素" + timeSpans[3], seriesInfo3, false);
                        _chartViews_actuality.Add(customChart_Column3.Name, customChart_Column3);
                        ControlDll.CustomChart.CustomMulChart cmc = new ControlDll.CustomChart.CustomMulChart(_chartViews_actuality);
                        cmc.Dock = System.Windows.Forms.DockStyle.Fill;
                        tp.Controls.Add(cmc);
                        this.tc_chart.TabPages.Add(tp);
                    }
                }
            }
            
        }

        private void ChartPanel_FHA_Load(object sender, System.EventArgs e)
        {

        }

        public ControlDll.CustomChart.CustomChart_Pie Chart_Stand
        {
            get
            {
                return (ControlDll.CustomChart.CustomChart_Pie)this.tabPage1.Controls[0];
            }
        }

        public ControlDll.CustomChart.CustomChart_Pie Chart_Actuality
        {
            get
            {
                return (ControlDll.CustomChart.CustomChart_Pie)this.tabPage2.Controls[0];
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

        #region 组件设计器生成的代码

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tc_chart.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_chart
            // 
            this.tc_chart.Controls.Add(this.tabPage1);
            this.tc_chart.Controls.Add(this.tabPage2);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(386, 254);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "保守模型";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(386, 254);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "显示模型";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ChartPanel_FHA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ChartPanel_FHA";
            this.Load += new System.EventHandler(this.ChartPanel_FHA_Load);
            this.tc_chart.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
