/*
 * Coordinates the RCV calculation's panels and its single input file. It creates three input
 * panels, one output panel and a chart panel, and later code reaches the input panels by position
 * and cast: panel 0 holds the input-file text box, panel 1 the eight numeric parameters, and panel
 * 2 the nuclide grid or nuclide import path. LoadInpFile imports an existing file named by
 * InpFileText and pushes its lines into panels 1 and 2. SaveInpFile writes a new file from the
 * panel values through CreateInpFile. That file has one comma-separated parameter line, then a
 * nuclide header and rows taken either from the grid or from a separate file that
 * CreateNuclideText normalizes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.RCV.view.chart;
using GALNONIA.input.RCV.view.inp;
using GALNONIA.input.RCV.view.outp;
using GALNONIA.common;
using System.Data;
using GALNONIA.exception;
using GALNONIA.main.info;
using System.IO;

namespace GALNONIA.input.RCV.fun
{
    public class CalcPanelManager_RCV : CalcPanelManager
    {

        /// <summary>
        /// Path of the file to import. It must be set before LoadInpFile runs, and a null or empty
        /// value makes the import throw.
        /// </summary>
        private string _inpFileText;

        public string InpFileText
        {
            get { return _inpFileText; }
            set { _inpFileText = value; }
        }

        public CalcPanelManager_RCV(ProjectInfo projectInfo, CalcProgramInfo calcProgramInfo)
            : base(projectInfo, calcProgramInfo)
        {
           
        }

        public override void LoadInpPanel()
        {
            // The order of these Adds fixes the indexes 0 to 2 that the casts in this class depend
            // on.
            this._inpPanelList.Add(new InpPanel_RCV0(this));
            this._inpPanelList.Add(new InpPanel_RCV1(this));
            this._inpPanelList.Add(new InpPanel_RCV2(this));
        }

        public override void LoadInpOutPanel()
        {
            _outPanelList.Add(new OutPanel_RCV(this));
        }

        public override void LoadChartPanel()
        {

            _chartPanel = new ChartPanel_RCV(this);
        }

        protected override void LoadInpFile()
        {
            // Clearing before the empty-path check means a failed import still leaves the list empty.
            this._calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            if (string.IsNullOrEmpty(_inpFileText))
            {
                throw new PlatException("请选择需要导入的输入文件。");
            }
            this._calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(_inpFileText);
            List<string> lines = CalcDataHandle.LoadInpFile(this.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[0]);
            // Panel 1 receives the lines whenever the file has any. Panel 2 is reset with
            // InitPanel and filled only when there are more than two lines, so a two-line file
            // sets the parameters but leaves the nuclide panel untouched.
            if (lines.Count > 0)
            {
                this.InpPanelList[1].InitParas(lines);
            }
            if (lines.Count > 2)
            {
                ((InpPanel_RCV2)this.InpPanelList[2]).InitPanel();
                this.InpPanelList[2].InitParas(lines);
            }
        }

        public override void CheckCalcPramInfo()
        {
          
        }

        public override void SaveInpFile()
        {
            // In file mode, the path from panel 0 is recorded before the user is asked. Answering
            // No returns with no write and no success message, but the recorded path stays in
            // place.
            if (IsFileInp)
            {
                this._calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
                this._calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(((InpPanel_RCV0)this._inpPanelList[0]).textBox_inp.Text);
                if (PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？") == DialogResult.No)
                {
                    return;
                }
                try
                {
                    this.CreateInpFile();
                }
                catch (Exception ex)
                {
                    // Both branches rewrap any failure as a PlatException that keeps only the
                    // original message.
                    throw new PlatException(ex.Message);
                }
            }
            else
            {
                try
                {
                    this.CreateInpFile();
                }
                catch (Exception ex)
                {
                    throw new PlatException(ex.Message);
                }
            }

            // Success is reported only when CreateInpFile returns without throwing.
            PlatOptLog.ShowSuccess("保存成功。");
        }

        private void CreateInpFile()
        {
            // The target is project path, then display name, "InputFile", then the first defined
            // input file name. Assigning element 0 needs InpFileFullNames to hold at least one
            // entry, as it does after LoadInpFile or the file-mode branch.
            string inpFilePath = this._projectInfo.Path + "\\" + this._calcPramInfo.DisplayName + "\\InputFile\\" + this._calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            this._calcPramInfo.CalcUnitInfos[0].InpFileFullNames[0] = inpFilePath;

            // The file is written only when at least one of inp1 to inp4 is nonzero. If all four
            // are 0, nothing is written and an exception is thrown, so no success is reported.
            if ((double)((InpPanel_RCV1)this._inpPanelList[1]).inp1.Value != 0 || (double)((InpPanel_RCV1)this._inpPanelList[1]).inp2.Value != 0
                || (double)((InpPanel_RCV1)this._inpPanelList[1]).inp3.Value != 0 || (double)((InpPanel_RCV1)this._inpPanelList[1]).inp4.Value != 0)
            {
                  // The parameter line is the eight values converted to double, joined by commas
                  // with none after the last, and ended with CRLF; for example, "1,2,0,0,0,0,0,0".
                  StringBuilder sb = new StringBuilder();
                  sb.Append((double)((InpPanel_RCV1)this._inpPanelList[1]).inp1.Value).Append(",");
                  sb.Append((double)((InpPanel_RCV1)this._inpPanelList[1]).inp2.Value).Append(",");
                  sb.Append((double)((InpPanel_RCV1)this._inpPanelList[1]).inp3.Value).Append(",");
                  sb.Append((double)((InpPanel_RCV1)this._inpPanelList[1]).inp4.Value).Append(",");
                  sb.Append((double)((InpPanel_RCV1)this._inpPanelList[1]).inp5.Value).Append(",");
                  sb.Append((double)((InpPanel_RCV1)this._inpPanelList[1]).inp6.Value).Append(",");
                  sb.Append((double)((InpPanel_RCV1)this._inpPanelList[1]).inp7.Value).Append(",");
                  sb.Append((double)((InpPanel_RCV1)this._inpPanelList[1]).inp8.Value);
                  sb.Append("\r\n");
              // The nuclide rows come from the selected import file when that option is set, and
              // from the grid otherwise.
              if (((GALNONIA.input.RCV.view.inp.InpPanel_RCV2)this.InpPanelList[2]).IsFileInp_Nuclide)
              {
                  string text2 = ((GALNONIA.input.RCV.view.inp.InpPanel_RCV2)this._inpPanelList[2]).textBox_import_nuclides.Text;
                  string str = this.CreateNuclideText(text2);
                  sb.Append(str);
              }
              else
              {
                  DataTable dataTable_nuclide = (DataTable)((GALNONIA.input.RCV.view.inp.InpPanel_RCV2)this._inpPanelList[2]).dg_nuclide.DataSource;
                  // On the grid path, cells in a row are joined by single spaces and rows by CRLF,
                  // with nothing after the last row. The whole block then passes through
                  // CalcDataHandle.FormatTableString before it is appended.
                  StringBuilder stringBuilder_nuclide = new StringBuilder("nuclide as T1/2 fp1 vf fi");
                  stringBuilder_nuclide.Append("\r\n");
                  for (int i = 0; i < dataTable_nuclide.Rows.Count; i++)
                  {
                      for (int j = 0; j < dataTable_nuclide.Columns.Count; j++)
                      {
                          stringBuilder_nuclide.Append(dataTable_nuclide.Rows[i][j]);
                          if (j != dataTable_nuclide.Columns.Count - 1)
                          {
                              stringBuilder_nuclide.Append(" ");
                          }
                      }
                      if (i != dataTable_nuclide.Rows.Count - 1)
                      {
                          stringBuilder_nuclide.Append("\r\n");
                      }
                  }
                  string text = stringBuilder_nuclide.ToString();
                  text = CalcDataHandle.FormatTableString(text, 3);

                  sb.Append(text);
              }







                //保存输入文件
                using (FileStream fs = new FileStream(inpFilePath, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    // The stream was opened with FileMode.Create, so an existing file at this path
                    // is replaced.
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(sb.ToString());
                    }
                }
            }
            else
            {
                throw new PlatException("前四个参数不能全为0，输入文件未保存。");
            }
        
        }

        /// <summary>
        /// Reads the whole nuclide file and rebuilds it under a fixed header, one normalized line
        /// per data row. Each row needs at least six whitespace-separated fields; a shorter row
        /// makes the indexing throw, and fields after the sixth are dropped.
        /// </summary>
        private string CreateNuclideText(string path_nuclide)
        {
            StringBuilder sb = new StringBuilder("nuclide        as         T1/2      fp1        vf    fi");
            string fileText = "";
            List<string> lines = new List<string>();
            sb.Append("\r\n");
            using (FileStream fs = new FileStream(path_nuclide, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (StreamReader sr = new StreamReader(fs))
                {
                    fileText = sr.ReadToEnd();
                }
            }

            // Lines are split on "\n" only, and the Trim below removes any trailing "\r" left by
            // CRLF endings.
            string[] txts = Regex.Split(fileText, "\n");
            foreach (string line in txts)
            {
                // Pipe separators become spaces, so "A|1|2|3|4|5" and "A 1 2 3 4 5" parse the same
                // way.
                string new_line = line.Replace("|", " ").Trim();
                if (new_line.Length == 0)
                {
                    continue;
                }
                string[] strs = Regex.Split(new_line, "\\s+");
                // A header line of the file's own is dropped, since the fixed header is already written.
                if (String.Equals(strs[0], "nuclide", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                // Each field is left-aligned in ten characters with one space between fields; for
                // example, "A" becomes "A" followed by nine spaces.
                string line_0 = string.Format("{0,-10} {1,-10} {2,-10} {3,-10} {4,-10} {5,-10}", strs[0], strs[1], strs[2], strs[3], strs[4], strs[5]);
                sb.AppendLine(line_0);
            }
            return sb.ToString();
        }
    }
}
