  /*
   * Manages the input, output and chart panels for a program with two calc units, unit 0 for the
   * stand mode and unit 1 for the actuality mode, and turns what the panels hold into input files.
   * LoadInpPanel builds three input panels and copies the mode check boxes and chosen file paths
   * from the first one into this object's properties, which LoadInpFile and SaveInpFile then read.
   * LoadInpFile points each unit either at the user's file, whose parsed lines fill the parameter
   * and nuclide panels, or at the default file under the project's InputFile folder. SaveInpFile
   * writes each enabled mode's file into the project folder through CreateInpFile_Stand or
   * CreateInpFile_Actuality. Those two join nine parameters with a nuclide table taken either from
   * an imported text file via CreateNuclideText or from the grid. The panel casts everywhere
   * assume LoadInpPanel has already added its three panels in order.
   */
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.IO;
  using System.Text;
  using System.Text.RegularExpressions;
  using System.Windows.Forms;
  using GALNONIA.common;
  using GALNONIA.exception;
  using GALNONIA.input.common.fun;
  using GALNONIA.input.common.view;
  using GALNONIA.input.ZGT.view.chart;
  using GALNONIA.input.ZGT.view.inp;
  using GALNONIA.input.ZGT.view.outp;
  using GALNONIA.main.info;
 
  namespace GALNONIA.input.ZGT.fun
  {
     /// <summary>
     /// Fills the base class's _inpPanelList, _outPanelList and _chartPanel, and reads or updates
     /// its _calcPramInfo, _projectInfo and IsFileInp.
     /// </summary>
     public class CalcPanelManager_ZGT : CalcPanelManager
      {
          /// <summary>
         /// 是否为保守模式输入文件
         /// </summary>
         private bool _IsStandModel;
        
          /// <summary>
         /// 是否为现实模式输入文件
         /// </summary>
         private bool _IsActualityModel;
        
          /// <summary>
         /// 保守模式输入文件路径
         /// </summary>
         private String _InpFileTextStand;
        
          /// <summary>
         /// 现实模式输入文件路径
         /// </summary>
         private String _InpFileTextActuality;
      
          /// <summary>
          /// Read by LoadInpFile and SaveInpFile to decide whether unit 0 takes a user-chosen file
          /// and whether its file is written on save.
          /// </summary>
          public bool IsStandModel
          {
              get { return _IsStandModel; }
              set { _IsStandModel = value; }
          }
        
          /// <summary>
          /// Plays the same role as IsStandModel, but for unit 1.
          /// </summary>
          public bool IsActualityModel
          {
              get { return _IsActualityModel; }
              set { _IsActualityModel = value; }
          }
        
          /// <summary>
          /// LoadInpFile only checks this for being null or empty before passing it to
          /// CalcDataHandle.LoadInpFile.
          /// </summary>
          public string InpFileTextStand
          {
              get { return _InpFileTextStand; }
              set { _InpFileTextStand = value; }
          }
        
          public string InpFileTextActuality
          {
              get { return _InpFileTextActuality; }
              set { _InpFileTextActuality = value; }
          }
      
         /// <summary>
         /// 构造方法
         /// </summary>
         /// <param name="projectInfo"></param>
         /// <param name="calcProgramInfo"></param>
          public CalcPanelManager_ZGT(ProjectInfo projectInfo, CalcProgramInfo calcProgramInfo)
             : base(projectInfo, calcProgramInfo)
          {
          }
      
          /// <summary>
          /// Index 0 holds the mode check boxes and file text boxes, index 1 the parameter panels
          /// and index 2 the nuclide panels. The four properties are copied from panel 0 once, at
          /// this point; within this class nothing else sets them.
          /// </summary>
          public override void LoadInpPanel()
          {
              this._inpPanelList.Add(new InpPanel_ZGT0(this));
              this._inpPanelList.Add(new InpPanel_ZGT1(this, typeof(InpPanel_ZGT_paras1)));
              this._inpPanelList.Add(new InpPanel_ZGT2(this));
            
              //判定当前输入文件类型
              IsStandModel = ((InpPanel_ZGT0)_inpPanelList[0]).checkBox_stand.Checked;
              IsActualityModel = ((InpPanel_ZGT0)_inpPanelList[0]).checkBox_actuality.Checked;
              //插入文件
              InpFileTextStand = ((InpPanel_ZGT0)_inpPanelList[0]).textBox_standinp.Text;
              InpFileTextActuality = ((InpPanel_ZGT0)_inpPanelList[0]).textBox_actualinp.Text;
          }
      
          /// <summary>
          /// Registers a single output panel.
          /// </summary>
          public override void LoadInpOutPanel()
          {
              this._outPanelList.Add(new OutPanel_ZGT(this));
            
          }
      
          /// <summary>
          /// Replaces any earlier chart panel with a new one bound to this manager.
          /// </summary>
          public override void LoadChartPanel()
          {
              _chartPanel = new ChartPanel_ZGT(this);
          }
        
          /// <summary>
          /// Sets each unit's single input file path. A user file is parsed into lines that fill
          /// panels 1 and 2. Otherwise the path becomes project path, DisplayName, InputFile and
          /// the default file name joined with backslashes, so P, N and f give P\N\InputFile\f.
          /// </summary>
          protected override void LoadInpFile()
          {
              if (IsStandModel)
              {
                  // Clearing first leaves exactly one path in the list. If the check below throws,
                  // the list stays empty.
                  _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
                  if (string.IsNullOrEmpty(InpFileTextStand))
                  {
                      throw new PlatException("请选择需要导入的保守模式输入文件。");
                  }
                  else
                  {
                      _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(InpFileTextStand);
                  
                      //核素类型
                      List<string> list = CalcDataHandle.LoadInpFile(CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[0]);
                      // An empty parsed list leaves both panels with their current content.
                      if (IsStandModel && list.Count > 0)
                      {
                          ((InpPanel_ZGT1)InpPanelList[1]).InpPanel_Stand.InitParas(list);
                          ((InpPanel_ZGT2)InpPanelList[2]).InpPanel_Stand.InitPanel();
                          ((InpPanel_ZGT2)InpPanelList[2]).InpPanel_Stand.InitParas(list);
                      
                      }
                  }
              }
              else
              {
                  // Unit 0 falls back to the project's own default input file when stand mode is
                  // off.
                  _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
                  _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Add(
                     _projectInfo.Path + "\\" + CalcProgramInfo.DisplayName + "\\InputFile\\" + CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName);
              }
            
              // Unit 1 is handled independently of the stand choice, so both modes, one or neither
              // can use a user file. It is not reached if the stand branch has already thrown.
              if (IsActualityModel)
              {
                  _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
                  if (string.IsNullOrEmpty(InpFileTextActuality))
                  {
                      throw new PlatException("请选择需要导入的现实模式输入文件。");
                  }
                  else
                  {
                      _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Add(InpFileTextActuality);
                      List<string> list1 = CalcDataHandle.LoadInpFile(CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames[0]);
                      if (IsActualityModel && list1.Count > 0)
                      {
                          ((InpPanel_ZGT1)InpPanelList[1]).InpPanel_Actuality.InitParas(list1);
                          ((InpPanel_ZGT2)InpPanelList[2]).InpPanel_Actuality.InitPanel();
                          ((InpPanel_ZGT2)InpPanelList[2]).InpPanel_Actuality.InitParas(list1);
                      }
                  }
              }
              else
              {
                  _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
                  _calcPramInfo.CalcUnitInfos[1].InpFileFullNames.Add(
                     _projectInfo.Path + "\\" + CalcProgramInfo.DisplayName + "\\InputFile\\" + CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName);
              }
          }
      
          /// <summary>
          /// This override adds no validation of its own.
          /// </summary>
          public override void CheckCalcPramInfo()
          {
          }
      
          /// <summary>
          /// Writes the enabled modes' files under the project's default names, never to the
          /// user-chosen paths. The create methods then repoint the calc units at those project
          /// files.
          /// </summary>
          public override void SaveInpFile()
          {
              //点击是，则将导入的输入文件替换到参数设置和工程文件中；
              //点击否，则仅将导入的输入文件替换到参数设置中，扩展面板的路径采用工程目录的路径；
              if (IsFileInp)
              {
                  DialogResult replaceResult = PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？");
                  // Only Yes writes files. No returns before the success message.
                  if (replaceResult == DialogResult.Yes)
                  {
                      CalcUnitInfo calcUnitInfo = _calcPramInfo.CalcUnitInfos[0];
                      try
                      {
                          if (IsStandModel)
                          {
                              // Same path scheme as in LoadInpFile, for example P\N\InputFile\f.
                              String fullName = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName
                                 + "\\InputFile\\" + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                              CreateInpFile_Stand(fullName);
                          }
                         
                          if (IsActualityModel)
                          {
                              String fullName = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName
                                 + "\\InputFile\\" + _calcPramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;
                              CreateInpFile_Actuality(fullName);
                          }
                        
                      }
                      catch (Exception e)
                      {
                          // Any failure while writing, such as a locked or missing file, surfaces
                          // as a PlatException carrying only the original message.
                          throw new PlatException(e.Message);
                      }
                  }
                  else if (replaceResult == DialogResult.No)
                  {
                      return;
                  }
              }
              else
              {
                  // Without an imported file, the enabled modes are written with no confirmation
                  // dialog.
                  try
                  {
                      if (IsStandModel)
                      {
                          String fullName = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName
                             + "\\InputFile\\" + _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                          CreateInpFile_Stand(fullName);
                      }
                     
                      if (IsActualityModel)
                      {
                          String fullName = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName
                             + "\\InputFile\\" + _calcPramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;
                          CreateInpFile_Actuality(fullName);
                      }
                   
                  }
                  catch (Exception e)
                  {
                      throw new PlatException(e.Message);
                  }
              }
            
              // Shown after either branch ends without an exception, unless No was chosen.
              PlatOptLog.ShowSuccess("保存成功。");
          }
        
         /// <summary>
         /// 创建保守模式输入文件
         /// </summary>
         /// <param name="path"></param>
          private void CreateInpFile_Stand(String path)
          {
              // The path is recorded before the zero check, so unit 0 points at the project file
              // even when nothing is written below. Indexing [0] relies on LoadInpFile having put
              // one entry in the list.
              _calcPramInfo.CalcUnitInfos[0].InpFileFullNames[0] = path;
              // The file is written only when at least one of inp1 to inp4 is non-zero; inp5 to
              // inp9 are not checked. With all four at zero, any existing file at path stays as it
              // was.
              if ((System.Double)((InpPanel_ZGT1)_inpPanelList[1]).InpPanel_Stand.inp1.Value != 0
                 || (System.Double)((InpPanel_ZGT1)_inpPanelList[1]).InpPanel_Stand.inp2.Value != 0
                || (System.Double)((InpPanel_ZGT1)_inpPanelList[1]).InpPanel_Stand.inp3.Value != 0
                || (System.Double)((InpPanel_ZGT1)_inpPanelList[1]).InpPanel_Stand.inp4.Value != 0)
              {
                  InpPanel_ZGT_paras1 paras1 = ((InpPanel_ZGT1)_inpPanelList[1]).InpPanel_Stand;
                  StringBuilder sbText = new StringBuilder();
                  // The first line holds the nine values joined by commas and ended by CRLF. For
                  // example, values 1, 2.5 and seven zeros give 1,2.5,0,0,0,0,0,0,0.
                  sbText.Append(paras1.inp1.Value).Append(",");
                  sbText.Append(paras1.inp2.Value).Append(",");
                  sbText.Append(paras1.inp3.Value).Append(",");
                  sbText.Append(paras1.inp4.Value).Append(",");
                  sbText.Append(paras1.inp5.Value).Append(",");
                  sbText.Append(paras1.inp6.Value).Append(",");
                  sbText.Append(paras1.inp7.Value).Append(",");
                  sbText.Append(paras1.inp8.Value).Append(",");
                  sbText.Append(paras1.inp9.Value).Append("\r\n");
                 
                  //如果为导入文件
                  if ((((InpPanel_ZGT2)InpPanelList[2]).InpPanel_Stand).IsFileInp_Nuclide)
                  {
                      // In imported mode the text box holds a path, and the nuclide file it names
                      // is read and reformatted.
                      sbText.Append(CreateNuclideText(((InpPanel_ZGT2)_inpPanelList[2]).InpPanel_Stand.textBox_import_nuclides.Text));
                  }
                  else
                  {
                      // Grid mode casts DataSource to a DataTable. The header words are fixed; the
                      // grid's own column names are not used.
                      DataTable dtNuclide = (DataTable)((InpPanel_ZGT2)_inpPanelList[2]).InpPanel_Stand.dg_nuclide.DataSource;
                      StringBuilder sbNuclide = new StringBuilder();
                      sbNuclide.Append("nuclide").Append(" ");
                      sbNuclide.Append("aw").Append(" ");
                      sbNuclide.Append("as").Append(" ");
                      sbNuclide.Append("T1/2").Append(" ");
                      sbNuclide.Append("fp1").Append(" ");
                      sbNuclide.Append("fp2").Append(" ");
                      sbNuclide.Append("fp3").Append(" ");
                      sbNuclide.Append("fi").Append("\r\n");
                      // In the stand file an empty line follows the header.
                      sbNuclide.Append("\r\n");
                      // Cells are joined by single spaces and rows by CRLF, with no break after
                      // the last row. A row A, 1, 2 gives "A 1 2". A table with no rows leaves
                      // only the header.
                      for (Int32 i = 0; i < dtNuclide.Rows.Count; i++)
                      {
                          for (Int32 j = 0; j < dtNuclide.Columns.Count; j++)
                          {
                              sbNuclide.Append(dtNuclide.Rows[i][j]);
                              if (j != dtNuclide.Columns.Count - 1)
                              {
                                  sbNuclide.Append(" ");
                              }
                          }
                          if (i != dtNuclide.Rows.Count - 1)
                          {
                              sbNuclide.Append("\r\n");
                          }
                      }
                      // The joined table goes through CalcDataHandle.FormatTableString with
                      // argument 3 before being appended.
                      sbText.Append(CalcDataHandle.FormatTableString(sbNuclide.ToString(), 3));
                  }
              
                  // FileMode.Create replaces any existing file at path. Disposing the writer
                  // flushes the text and closes the stream.
                  using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Write))
                  {
                      using (StreamWriter sw = new StreamWriter(stream))
                      {
                          sw.Write(sbText);
                      }
                  }
              }
          }
        
         /// <summary>
         /// 创建现实模式输入文件
         /// </summary>
         /// <param name="path"></param>
          private void CreateInpFile_Actuality(String path)
          {
              // Mirrors CreateInpFile_Stand for unit 1 and the actuality panels, with the same
              // non-zero test on inp1 to inp4.
              _calcPramInfo.CalcUnitInfos[1].InpFileFullNames[0] = path;
              if ((System.Double)((InpPanel_ZGT1)_inpPanelList[1]).InpPanel_Actuality.inp1.Value != 0
                 || (System.Double)((InpPanel_ZGT1)_inpPanelList[1]).InpPanel_Actuality.inp2.Value != 0
                  || (System.Double)((InpPanel_ZGT1)_inpPanelList[1]).InpPanel_Actuality.inp3.Value != 0
                  || (System.Double)((InpPanel_ZGT1)_inpPanelList[1]).InpPanel_Actuality.inp4.Value != 0)
              {
                  InpPanel_ZGT_paras1 paras1 = ((InpPanel_ZGT1)_inpPanelList[1]).InpPanel_Actuality;
                  StringBuilder sbText = new StringBuilder();
                  sbText.Append(paras1.inp1.Value).Append(",");
                  sbText.Append(paras1.inp2.Value).Append(",");
                  sbText.Append(paras1.inp3.Value).Append(",");
                  sbText.Append(paras1.inp4.Value).Append(",");
                  sbText.Append(paras1.inp5.Value).Append(",");
                  sbText.Append(paras1.inp6.Value).Append(",");
                  sbText.Append(paras1.inp7.Value).Append(",");
                  sbText.Append(paras1.inp8.Value).Append(",");
                  sbText.Append(paras1.inp9.Value).Append("\r\n");
                
                  //如果为导入文件
                  if (((InpPanel_ZGT2)InpPanelList[2]).InpPanel_Actuality.IsFileInp_Nuclide)
                  {
                      sbText.Append(CreateNuclideText(((InpPanel_ZGT2)_inpPanelList[2]).InpPanel_Actuality.textBox_import_nuclides.Text));
                  }
                  else
                  {
                      DataTable dtNuclide = (DataTable)((InpPanel_ZGT2)_inpPanelList[2]).InpPanel_Actuality.dg_nuclide.DataSource;
                      StringBuilder sbNuclide = new StringBuilder();
                      sbNuclide.Append("nuclide").Append(" ");
                      sbNuclide.Append("aw").Append(" ");
                      sbNuclide.Append("as").Append(" ");
                      sbNuclide.Append("T1/2").Append(" ");
                      sbNuclide.Append("fp1").Append(" ");
                      sbNuclide.Append("fp2").Append(" ");
                      sbNuclide.Append("fp3").Append(" ");
                      // Unlike the stand writer, no empty line follows the header here, so data
                      // rows start on the next line.
                      sbNuclide.Append("fi").Append("\r\n");
                      for (Int32 i = 0; i < dtNuclide.Rows.Count; i++)
                      {
                          for (Int32 j = 0; j < dtNuclide.Columns.Count; j++)
                          {
                              sbNuclide.Append(dtNuclide.Rows[i][j]);
                              if (j != dtNuclide.Columns.Count - 1)
                              {
                                  sbNuclide.Append(" ");
                              }
                          }
                          if (i != dtNuclide.Rows.Count - 1)
                          {
                              sbNuclide.Append("\r\n");
                          }
                      }
                      sbText.Append(CalcDataHandle.FormatTableString(sbNuclide.ToString(), 3));
                  }
              
                  // Overwrites the actuality file in the same way as the stand writer.
                  using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Write))
                  {
                      using (StreamWriter sw = new StreamWriter(stream))
                      {
                          sw.Write(sbText);
                      }
                  }
              }
          
          }
        
          /// <summary>
          /// Reads the whole nuclide file at path_nuclide and rebuilds it under a fixed header, one
          /// formatted line per data row. A missing file raises the FileStream exception, which
          /// SaveInpFile wraps in a PlatException.
          /// </summary>
          private String CreateNuclideText(String path_nuclide)
          {
              StringBuilder sbNuclide = new StringBuilder(
                 "nuclide      aw       as       T1/2       fp1       fp2       fp3       fi");
              String text = "";
              List<String> nuclideList = new List<string>();
              sbNuclide.Append("\r\n");
              using (FileStream stream = new FileStream(path_nuclide, FileMode.Open, FileAccess.Read, FileShare.Read))
              {
                  using (StreamReader sw = new StreamReader(stream))
                  {
                      text = sw.ReadToEnd();
                  }
              }

              // Splitting on \n alone leaves a trailing \r on CRLF lines; the Trim below removes
              // it, and a final empty piece yields one empty token that the length check drops.
              String[] l_txts = Regex.Split(text, "\n");
              foreach (var l_txt in l_txts)
              {
                  // Pipes become spaces before the split on whitespace runs, so "A|1|2" and "A 1
                  // 2" give the same tokens.
                  String[] valList = Regex.Split(l_txt.Replace("|", " ").Trim(), @"\s+");
                  // Lines with fewer than 8 tokens, such as blank lines, are dropped. Tokens after
                  // the eighth are ignored. A header line in the source file, whose first token is
                  // "nuclide", is dropped too, since the fixed header is already written.
                  if (valList.Length < 8 || String.Equals(valList[0], "nuclide", StringComparison.OrdinalIgnoreCase))
                  {
                      continue;
                  }
                  // Each token is left-aligned in a 10-character column and followed by a space. For
                  // example, "Co-60" becomes "Co-60" plus six spaces. A token longer than 10
                  // characters is not cut, so it pushes the later columns to the right.
                  sbNuclide.AppendLine(string.Format("{0,-10} {1,-10} {2,-10} {3,-10} {4,-10} {5,-10} {6,-10} {7,-10}", valList[0], valList[1], valList[2], valList[3], valList[4], valList[5], valList[6], valList[7]));
              }
              // The result ends with a line break after the last row. An empty file yields only
              // the header line and its CRLF.
              return sbNuclide.ToString();
          }
      }
  }
