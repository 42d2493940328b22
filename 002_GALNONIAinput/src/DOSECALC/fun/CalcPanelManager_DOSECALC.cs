/*
 * Handles the input side of the dose calculation: it builds the input, output and chart panels,
 * imports three chosen files into the editing grids, and writes the edited grids back into the
 * project's InputFile folder. The three file paths are copied from the selection panel when the
 * panels load. LoadInpFile checks those paths, records them in the first calc unit's list of full
 * names and passes each file's content to its sub-panel. CreateInpFile later replaces that list
 * with the project paths it writes to. In both lists index 0 is the jlf file, 1 the pavanout file
 * and 2 the source file, which matches the indexes used with InpFileDefNames.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using ControlDll.CustomChart;
using ControlDll.CustomDataGridView;
using GALNONIA.exception;
using GALNONIA.common;
using GALNONIA.input.DOSECALC.view.inp;
using GALNONIA.main.info;
using GALNONIA.input.common.fun;
using GALNONIA.input.DOSECALC.view.chart;
using GALNONIA.input.DOSECALC.view.outp;

namespace GALNONIA.input.DOSECALC.fun
{
    public class CalcPanelManager_DOSECALC : CalcPanelManager
    {
        #region 构造函数
        public CalcPanelManager_DOSECALC(ProjectInfo projectInfo, CalcProgramInfo calcProgramInfo)
            : base(projectInfo, calcProgramInfo) { }
        #endregion

        #region Fields
        /// <summary>
        /// The three paths hold text copied from the selection panel's boxes; an empty one makes
        /// LoadInpFile throw before any file is read.
        /// </summary>
        private string sourceFileText;
        private string _jlfFileText;
        private string _pavanoutFileText;
        #endregion

        #region Properties
        public string SourceFileText
        {
            get { return sourceFileText; }
            set { sourceFileText = value; }
        }
        public string jlfFileText
        {
            get { return _jlfFileText; }
            set { _jlfFileText = value; }
        }
        public string pavanoutFileText
        {
            get { return _pavanoutFileText; }
            set { _pavanoutFileText = value; }
        }
        #endregion

        #region 虚方法
        /// <summary>
        /// Panel order matters: index 0 is the file selection panel and index 1 the editing panel,
        /// and the casts in LoadInpFile and CreateInpFile depend on it. This method only appends to
        /// the list.
        /// </summary>
        public override void LoadInpPanel()
        {
            _inpPanelList.Add(new InpPanel_DOSECALC0(this));
            _inpPanelList.Add(new InpPanel_DOSECALC1(this,typeof(InpPanel_DOSECALC_source),typeof(InpPanel_DOSECALC_jlf), typeof(InpPanel_DOSECALC_pavanout)));
            // The paths are copied once, when the panels are built; later edits in the boxes reach
            // LoadInpFile only if these properties are set again.
            SourceFileText = ((InpPanel_DOSECALC0)_inpPanelList[0]).tb_inp.Text;
            jlfFileText = ((InpPanel_DOSECALC0)_inpPanelList[0]).tb_jlf.Text;
            pavanoutFileText = ((InpPanel_DOSECALC0)_inpPanelList[0]).tb_pavanout.Text;
        }
        public override void LoadInpOutPanel()
        {
            _outPanelList.Add(new OutPanel_DOSECALC(this));
        }
        public override void LoadChartPanel()
        {
            _chartPanel = new ChartPanel_DOSECALC(this);
        }
        protected override void LoadInpFile()
        {
            // The list is cleared before the checks, so a missing path leaves it empty when the
            // PlatException is thrown.
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();

            if (string.IsNullOrEmpty(jlfFileText))
            {
                throw new PlatException("请选择需要导入的jlf.DOS文件。");
            }
            if (string.IsNullOrEmpty(pavanoutFileText))
            {
                throw new PlatException("请选择需要导入的pavanout.DOS文件。");
            }
            if (string.IsNullOrEmpty(SourceFileText))
            {
                throw new PlatException("请选择需要导入的输入文件。");
            }
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(jlfFileText);
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(pavanoutFileText);
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(SourceFileText);

            // These reads sit outside the try, so an exception from CalcDataHandle.LoadInpFile
            // reaches the caller as it is; only errors raised while filling the panels are
            // rewrapped below.
            List<string> strList1 = CalcDataHandle.LoadInpFile(CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[0]);
            List<string> strList2 = CalcDataHandle.LoadInpFile(CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[1]);
            List<string> strList3 = CalcDataHandle.LoadInpFile(CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[2]);
            try
            {
                // A sub-panel is reset and filled only when its file gave more than one entry;
                // with zero or one entry it keeps its current content. The source panel is filled
                // first, then jlf, then pavanout.
                if (strList3.Count > 1)
                {
                    ((InpPanel_DOSECALC1)InpPanelList[1]).InpPanel_DOSECALC_source.InitPanel();
                    ((InpPanel_DOSECALC1)InpPanelList[1]).InpPanel_DOSECALC_source.InitParas(strList3);
                }

                if (strList1.Count > 1)
                {
                    ((InpPanel_DOSECALC1)InpPanelList[1]).InpPanel_DOSECALC_jlf.InitPanel();
                    ((InpPanel_DOSECALC1)InpPanelList[1]).InpPanel_DOSECALC_jlf.InitParas(strList1);
                }
                if (strList2.Count > 1)
                {
                    ((InpPanel_DOSECALC1)InpPanelList[1]).InpPanel_DOSECALC_pavanout.InitPanel();
                    ((InpPanel_DOSECALC1)InpPanelList[1]).InpPanel_DOSECALC_pavanout.InitParas(strList2);
                }
            }
            catch (Exception e)
            {
                // The new PlatException is built from the original message text only.
                throw new PlatException(e.Message);
            }
        }
        public override void CheckCalcPramInfo()
        { }
        /// <summary>
        /// When the user picked files, the user must confirm before the project copies are
        /// overwritten. CreateInpFile clears the list of full names and rebuilds it.
        /// </summary>
        public override void SaveInpFile()
        {

            // Both branches run CreateInpFile; the only difference is the confirmation asked first
            // when IsFileInp is set.
            if (this.IsFileInp)
            {
                if (PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？") == DialogResult.No)
                {
                    // Cancelling returns with the imported list of full names kept and no files
                    // written.
                    return;
                }
                try
                {
                    // If writing fails, files already written stay on disk and the list of full
                    // names holds only the paths reached so far; no success message is shown.
                    CreateInpFile();
                }
                catch (Exception e)
                {
                    throw new PlatException(e.Message);
                }
            }
            else
            {
                try
                {
                    CreateInpFile();
                }
                catch (Exception e)
                {
                    throw new PlatException(e.Message);
                }
            }

            PlatOptLog.ShowSuccess("保存成功。");
        }
        /// <summary>
        /// Writes three text files, one per editing grid, into the project path plus DisplayName
        /// plus InputFile, using the names from InpFileDefNames, and rebuilds the list of full
        /// names with those paths. Each table is built the same way: a fixed header, then one line
        /// per DataTable row. The first column is copied as text, and every other cell is parsed as
        /// a double and written in scientific notation. Fields are joined by single spaces, and the
        /// text is then passed to CalcDataHandle.FormatTableString with 5.
        /// </summary>
        void CreateInpFile()
        {
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            string filePath;
            StringBuilder stb = new StringBuilder();
            filePath = _projectInfo.Path + @"\" + _calcPramInfo.DisplayName + @"\InputFile\" + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            // The path is recorded before the file is written, so it is listed even if writing
            // that file fails.
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(filePath);
            DataTable dt = (DataTable)((CustomDataGridView)((InpPanel_DOSECALC1)this._inpPanelList[1]).InpPanel_DOSECALC_jlf.jlf_datagd).DataSource;
            StringBuilder tempStb = new StringBuilder();
            // The header is two lines: the literal holds its own \r\n, and AppendLine ends the
            // second line.
            tempStb.AppendLine("nuclides         air        ground      inhalation    thyroid     lamta           Vg\r\n  --       (Sv*m3)/(Bq*s) (Sv*m2)/(Bq*s) (Sv/Bq)      (Sv/Bq)        1/h          (m/s)");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    if (j == 0)
                    {
                        tempStb.Append(dt.Rows[i][j]);
                    }
                    else
                    {
                        // Double.Parse uses the current culture and throws FormatException on an
                        // empty or non-numeric cell, which stops the whole save. Example: 0.000123
                        // is written as 1.23E-04, and 2500 as 2.50E+03.
                        double tempdoubleValue = Double.Parse(dt.Rows[i][j].ToString());
                        tempStb.Append(tempdoubleValue.ToString("0.00E+00"));
                    }
                    if (j != dt.Columns.Count - 1)
                    {
                        tempStb.Append(" ");
                    }
                }
                // Rows are separated by \r\n, with no break after the last row.
                if (i != dt.Rows.Count - 1)
                {
                    tempStb.Append("\r\n");
                }
            }
            stb.Append(CalcDataHandle.FormatTableString(tempStb.ToString(), 5));
            // FileMode.Create truncates an existing file, so the project copy is fully replaced.
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.Write))
            {
                using (StreamWriter writer = new StreamWriter(fs))
                {
                    writer.Write(stb.ToString());
                }
            }


            StringBuilder stb2 = new StringBuilder();
            filePath = _projectInfo.Path + @"\" + _calcPramInfo.DisplayName + @"\InputFile\" + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[1].FileName;
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(filePath);
            DataTable dt2 = (DataTable)((CustomDataGridView)((InpPanel_DOSECALC1)this._inpPanelList[1]).InpPanel_DOSECALC_pavanout.pavanout_datagd).DataSource;
            StringBuilder tempStb2 = new StringBuilder();
            // The pavanout table follows the same steps under a one-line header: a direction
            // label, then five time-window values per row.
            tempStb2.AppendLine("direct   0-2h       2-8h       8-24h     1-4d       4-30d");
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                for (int j = 0; j < dt2.Columns.Count; j++)
                {
                    if (j == 0)
                    {
                        tempStb2.Append(dt2.Rows[i][j]);
                    }
                    else
                    {
                        double tempdoubleValue = Double.Parse(dt2.Rows[i][j].ToString());
                        tempStb2.Append(tempdoubleValue.ToString("0.00E+00"));
                    }
                    if (j != dt2.Columns.Count - 1)
                    {
                        tempStb2.Append(" ");
                    }
                }
                if (i != dt2.Rows.Count - 1)
                {
                    tempStb2.Append("\r\n");
                }
            }
            stb2.Append(CalcDataHandle.FormatTableString(tempStb2.ToString(), 5));
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.Write))
            {
                using (StreamWriter writer = new StreamWriter(fs))
                {
                    writer.Write(stb2.ToString());
                }
            }

            filePath = _projectInfo.Path + @"\" + _calcPramInfo.DisplayName + @"\InputFile\" + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[2].FileName;
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(filePath);
            // The source file is written only if the nuclide table has rows (the grid's blank new
            // row is not one) or inp1 has a value.
            // Otherwise the path is still recorded but no file is written, and any old file stays.
            if (((DataTable)((CustomDataGridView)((InpPanel_DOSECALC1)this._inpPanelList[1]).InpPanel_DOSECALC_source.dg_nuclide).DataSource).Rows.Count != 0 || !string.IsNullOrEmpty(((InpPanel_DOSECALC1)this._inpPanelList[1]).InpPanel_DOSECALC_source.inp1.Value))
            {
                StringBuilder stb3 = new StringBuilder();
                // The value of inp1 becomes the first line of the file, above the table header;
                // when it is empty or null, an empty line is written.
                stb3.AppendLine(((InpPanel_DOSECALC1)this._inpPanelList[1]).InpPanel_DOSECALC_source.inp1.Value);

                DataTable dt3 = (DataTable)((CustomDataGridView)((InpPanel_DOSECALC1)this._inpPanelList[1]).InpPanel_DOSECALC_source.dg_nuclide).DataSource;
                StringBuilder tempStb3 = new StringBuilder();
                // The header names the nuclide column and the five time windows. Each row is a
                // nuclide followed by five values, formatted as in the other two files.
                tempStb3.AppendLine("nuclides         0-2h         2-8h         8-24h        1-4d         4-30d");
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    for (int j = 0; j < dt3.Columns.Count; j++)
                    {
                        if (j == 0)
                        {
                            tempStb3.Append(dt3.Rows[i][j]);
                        }
                        else
                        {
                            double tempdoubleValue = Double.Parse(dt3.Rows[i][j].ToString());
                            tempStb3.Append(tempdoubleValue.ToString("0.00E+00"));
                        }
                        if (j != dt3.Columns.Count - 1)
                        {
                            tempStb3.Append(" ");
                        }
                    }
                    if (i != dt3.Rows.Count - 1)
                    {
                        tempStb3.Append("\r\n");
                    }
                }
                stb3.Append(CalcDataHandle.FormatTableString(tempStb3.ToString(), 5));
                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    using (StreamWriter writer = new StreamWriter(fs))
                    {
                        writer.Write(stb3.ToString());
                    }
                }
            }



        }
        #endregion
    }
}
