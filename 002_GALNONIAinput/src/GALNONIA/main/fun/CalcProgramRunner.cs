/*
 * Runs external calculation programs on a BackgroundWorker while a WaitingForm is shown, and moves
 * their files into and out of the program folder. CalcProgramRunner builds one Process per calc
 * unit, copies each unit's inputs into the program folder and starts the units one after another.
 * Its completion handler then deletes the copied inputs, copies each output to the project path at
 * the same index, and reports an error, a timeout or the captured output. CalcProgramRunner_M310
 * runs MYGAS once per gas case and Myliq once per liquid case through fixed exchange files, then
 * runs a summary program, and afterwards moves the summary files into the project. Both runners
 * need PramStartArgs to have filled OutFileFullNames, and their file and process lists must line
 * up by index.
 */
using GALNONIA.common;
using GALNONIA.main.info;
using GALNONIA.main.view.common;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALNONIA.input.common.view;
using GALNONIA.constant;
using GALNONIA.exception;
using GALNONIA.input.common.fun;

namespace GALNONIA.main.fun
{
   /// <summary>
   /// Works from the start arguments and writes the captured output to the run panel's log box; all
   /// of its state lives in these two fields.
   /// </summary>
   public class CalcProgramRunner
   {
       private PramStartArgs _pramStartArgs;
       private RunPanel _runPanel;

        public CalcProgramRunner(PramStartArgs pramStartArgs, RunPanel runPanel)
        {
            this._pramStartArgs = pramStartArgs;
            this._runPanel = runPanel;
        }

        /// <summary>
        /// 执行计算程序
        /// </summary>
        public void RunCalcPram()
        {
            // The form is shown before the work starts and receives the completion event through
            // OnProcessCompleted, which is subscribed below.
            WaitingForm waitingForm = new WaitingForm();
            waitingForm.Show();

            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            // Handlers run in the order they are subscribed, so the waiting form gets the
            // completion event before the file cleanup and messages in worker_RunWorkerCompleted.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(waitingForm.OnProcessCompleted);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
  
            
            // There is one Process per calc unit, in CalcUnitInfos order; worker_DoWork relies on
            // that order to start the process at the same index as the unit whose inputs it has
            // just copied.
            List<Process> processList = new List<Process>();
            foreach (CalcUnitInfo calcUnitInfo in _pramStartArgs.CalcUnitInfos)
            {
                Process exep = new Process();
                // A unit named X in folder P runs P\X.exe with P as its working directory, the
                // same folder that worker_DoWork copies the inputs into.
                exep.StartInfo.FileName = _pramStartArgs.Path + "\\" + calcUnitInfo.Name + ".exe";
                exep.StartInfo.WorkingDirectory = _pramStartArgs.Path;
                // Redirecting standard output requires UseShellExecute to be false; CreateNoWindow
                // keeps a console window from appearing.
                exep.StartInfo.UseShellExecute = false;
                exep.StartInfo.CreateNoWindow = true;
                exep.StartInfo.RedirectStandardOutput = true;

                processList.Add(exep);
            }

            // The processes are only configured here; none starts until worker_DoWork runs on the
            // pool thread.
            worker.RunWorkerAsync(processList);      
        }

        //执行结束之后
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs through the synchronization context that RunWorkerAsync captured, which is
            // what lets it set rtBox_runLog from a WinForms UI thread; the file cleanup below
            // happens after success, error and timeout alike.
            FileInfo tmpFileInfo;

            foreach (CalcUnitInfo calcUnitInfo in _pramStartArgs.CalcUnitInfos)
            {
                //删除所有的输入文件
                foreach (CalcPramFileInfo inpFilePathInfo in calcUnitInfo.InpFileDefNames)
                {
                    // Deletes the copy that worker_DoWork placed in the program folder; the file
                    // at its original location is left alone.
                    string newFilePath = _pramStartArgs.Path + "\\" + inpFilePathInfo.FileName;
                    if (File.Exists(newFilePath))
                    {
                        tmpFileInfo = new FileInfo(newFilePath);
                        // FileInfo.Delete throws on a read-only file, so ReadOnly and Hidden are
                        // cleared first.
                        tmpFileInfo.Attributes = tmpFileInfo.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        tmpFileInfo.Delete();
                    }
                }

                //拷贝替换所有的输出文件
                int index = 0;
                // OutFileDefNames[i] names the file the program wrote in its folder, and
                // OutFileFullNames[i] is the project copy that PramStartArgs built. An output that
                // was not written is skipped, but index still advances so the pairs stay aligned.
                foreach (CalcPramFileInfo outFilePathInfo in calcUnitInfo.OutFileDefNames)
                {
                    string newFilePath = _pramStartArgs.Path + "\\" + outFilePathInfo.FileName;
                    if (File.Exists(newFilePath))
                    {
                        tmpFileInfo = new FileInfo(newFilePath);
                        //去除只读属性 
                        if (File.Exists(calcUnitInfo.OutFileFullNames[index]))
                        {
                            FileInfo outFileInfo = new FileInfo(calcUnitInfo.OutFileFullNames[index]);
                            // CopyTo with overwrite throws on a read-only destination, so the
                            // project's copy is made writable first.
                            outFileInfo.Attributes = outFileInfo.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        }

                        tmpFileInfo.CopyTo(calcUnitInfo.OutFileFullNames[index], true);
                        tmpFileInfo.Attributes = tmpFileInfo.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        // Once copied, the program's own output is removed, so the program folder
                        // holds no output from this run.
                        tmpFileInfo.Delete();
                    }
                    index++;
                }
            }

            // A failure in DoWork (a missing program, a failed copy) leaves no Result to read.
            if (e.Error != null)
            {
                PlatOptLog.ShowError("计算程序运行失败：" + e.Error.Message);
                return;
            }

            // DoWork sets "error" when a process is killed on timeout and keeps it; any other
            // result is the standard output of the last process checked.
            if ("error".Equals((String)e.Result))
            {
                PlatOptLog.ShowError("计算程序运行超时。");
                return;
            }

            // Earlier log text is replaced, not appended.
            _runPanel.rtBox_runLog.Text = (String)e.Result;

            PlatOptLog.ShowSuccess("计算程序执行完成。");
        }

        //执行
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This is the list built in RunCalcPram, in CalcUnitInfos order, so processList[index]
            // belongs to the current unit.
            List<Process> processList = (List<Process>)e.Argument;
            int index = 0;
            foreach (CalcUnitInfo calcUnitInfo in _pramStartArgs.CalcUnitInfos)
            {
                // InpFileFullNames[i] is copied to the name in InpFileDefNames[i]. With fewer
                // DefNames than FullNames the indexer throws, and the completed handler then
                // reports the failure through e.Error.
                int inpFileIndex = 0;
                //拷贝输入文件
                foreach (string inpFilePath in calcUnitInfo.InpFileFullNames)
                {
                    FileInfo sourceFileInfo = new FileInfo(inpFilePath);
                    if (File.Exists(_pramStartArgs.Path + "\\" + calcUnitInfo.InpFileDefNames[inpFileIndex].FileName))
                    {
                        //去除只读属性 
                        FileInfo inpFileInfo = new FileInfo(_pramStartArgs.Path + "\\" + calcUnitInfo.InpFileDefNames[inpFileIndex].FileName);
                        // CopyTo with overwrite throws on a read-only target, so a copy already in
                        // the folder is made writable first.
                        inpFileInfo.Attributes = inpFileInfo.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                    }
                    // The copy takes the file name the program expects, not the name of the source
                    // file.
                    sourceFileInfo.CopyTo(_pramStartArgs.Path + "\\" + calcUnitInfo.InpFileDefNames[inpFileIndex].FileName, true);
                    inpFileIndex++;
                }

                Process exep = processList[index];
                // Each unit's process starts as soon as its inputs are in place, without waiting
                // for the previous one, so the programs may run side by side; the waiting is done
                // in the loop below.
                exep.Start();
                index++;
            }

            // Each process gets up to 5000 ms in turn. Its standard output is read from the start
            // of its turn, so a full pipe cannot stall it while it is waited on. A timeout's
            // "error" is kept; otherwise the output of the last process in the list reaches the
            // completed handler.
            foreach (Process exep in processList)
            {
                Task<string> output = exep.StandardOutput.ReadToEndAsync();
                //等待目标计算程序运行
                if (!exep.WaitForExit(5000))
                {
                    exep.Kill();
                    e.Result = "error";
                }
                else if (!"error".Equals(e.Result))
                {
                    //把运行结果记录下来
                    e.Result = output.Result;
                }
            }
        }
    }
   /// <summary>
   /// Runs the fixed M310 chain of MYGAS.exe, Myliq.exe and then dataSummary.exe, exchanging data
   /// through fixed files under ROOTPATH\calcProgram\M310. Unlike CalcProgramRunner, it keeps the
   /// waiting form and the worker as fields and runs each calculation case to its end before the
   /// next one starts.
   /// </summary>
   public class CalcProgramRunner_M310
   {
       private PramStartArgs _pramStartArgs;
       private RunPanel _runPanel;
       /// <summary>
       /// Stays 1 in the code shown; worker_RunWorkerCompleted shows its error, timeout and success
       /// messages only while it is 1.
       /// </summary>
       private int flag = 1;
       /// <summary>
       /// Set by RunCalcPram. worker_DoWork runs the gas cases only when isGas is true and the
       /// liquid cases only when isLiq is true.
       /// </summary>
       public bool isGas;
       public bool isLiq;

       /// <summary>
       /// Created together with the runner; RunCalcPram shows the form and subscribes it to the
       /// worker's completion.
       /// </summary>
       WaitingForm waitingForm = new WaitingForm();
       BackgroundWorker worker = new BackgroundWorker();
       public CalcProgramRunner_M310(PramStartArgs pramStartArgs, RunPanel runPanel)
       {
           this._pramStartArgs = pramStartArgs;
           this._runPanel = runPanel;
       }

       /// <summary>
       /// 执行计算程序
       /// </summary>
       public void RunCalcPram(bool IsGasModel, bool IsLiqModel)
       {
           // Stored before the worker starts, so worker_DoWork reads the values from this call.
           isGas = IsGasModel;
           isLiq = IsLiqModel;
           waitingForm.Show();

           worker.WorkerReportsProgress = true;
           worker.WorkerSupportsCancellation = true;
           worker.DoWork += new DoWorkEventHandler(worker_DoWork);
           worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(waitingForm.OnProcessCompleted);
           worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

           // Position matters here: 0 is MYGAS, 1 is Myliq and 2 is dataSummary. worker_DoWork
           // picks a process by the position of its calc unit, and picks the summary by the last
           // unit's position.
           List<Process> processList = new List<Process>();
           Process exep1 = new Process();
           exep1.StartInfo.FileName = _pramStartArgs.Path + "\\MYGAS.exe";
           exep1.StartInfo.WorkingDirectory = _pramStartArgs.Path;
           exep1.StartInfo.UseShellExecute = false;
           exep1.StartInfo.CreateNoWindow = true;
           exep1.StartInfo.RedirectStandardOutput = true;
           processList.Add(exep1);

           Process exep2 = new Process();
           exep2.StartInfo.FileName = _pramStartArgs.Path + "\\Myliq.exe";
           exep2.StartInfo.WorkingDirectory = _pramStartArgs.Path;
           exep2.StartInfo.UseShellExecute = false;
           exep2.StartInfo.CreateNoWindow = true;
           exep2.StartInfo.RedirectStandardOutput = true;
           processList.Add(exep2);

           //此处加入结果汇总的模块
           Process exep3 = new Process();
           exep3.StartInfo.FileName = _pramStartArgs.Path + "\\dataSummary.exe";
           exep3.StartInfo.WorkingDirectory = _pramStartArgs.Path;
           exep3.StartInfo.UseShellExecute = false;
           exep3.StartInfo.CreateNoWindow = true;
           exep3.StartInfo.RedirectStandardOutput = true;
           processList.Add(exep3);

           worker.RunWorkerAsync(processList);
       }

       //执行
       private void worker_DoWork(object sender, DoWorkEventArgs e)
       {
           Process myEXE = new Process();
           List<Process> processList = (List<Process>)e.Argument;
           // 已启动的计算程序（未选择的模型不启动）
           List<Process> startedList = new List<Process>();
           // 各程序的标准输出，运行时读取，以免输出管道写满后程序停住；同一程序多次启动时保留最后一次的输出
           Dictionary<Process, Task<string>> outputs = new Dictionary<Process, Task<string>>();
           // Holds the position of the current calc unit. It advances for every unit, whether or
           // not the unit matched, and indexes processList.
           int index = 0;

           string rootPath = SystemConst.ROOTPATH;
            //气相计算模块和液相计算模块中结果的集合
            string[] inputArrayGas = new string[] { rootPath +"\\calcProgram\\M310\\"+ "gasresult1", rootPath + "\\calcProgram\\M310\\" + "gasresult2", rootPath + "\\calcProgram\\M310\\" + "gasresult3" };
            string[] inputArrayLiq = new string[] { rootPath + "\\calcProgram\\M310\\" + "liquidresult1", rootPath + "\\calcProgram\\M310\\" + "liquidresult2", rootPath + "\\calcProgram\\M310\\" + "liquidresult3", rootPath + "\\calcProgram\\M310\\" + "liquidresult4" };
            //分别保存结果
             string[] outputArray = new string[3];
             string[] outputArray2 = new string[4];
            //输入文件
            string[] GazIN_Valume = new string[] { rootPath + "\\calcProgram\\M310\\" + "GAZDAT",rootPath + "\\calcProgram\\M310\\" + "liqdat"};
            FileInfo GazIN = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "GAZDAT");
            FileInfo LiqIN = new FileInfo(rootPath +"\\calcProgram\\M310\\" +"liqdat");
            string[] GazOUT_Valume = new string[] { rootPath + "\\calcProgram\\M310\\" + "GAZOUT", rootPath + "\\calcProgram\\M310\\" + "LIQOUT" };
            FileInfo GazOut = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "GAZOUT");
            FileInfo LiqOut = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "LIQOUT");

           foreach (CalcUnitInfo calcUnitInfo in _pramStartArgs.CalcUnitInfos)
           {
              // MYGAS is matched by name, but its files come from CalcUnitInfos[0] and its process
              // from processList[index], so the cases line up only when MYGAS is the first unit.
              if (calcUnitInfo.Name == "MYGAS"&& isGas)
              {
                  // The gas cases run only when there are exactly three input files; any other
                  // count skips MYGAS and raises no error.
                  if (_pramStartArgs._calProgramInfo.CalcUnitInfos[0].InpFileFullNames.Count == 3)
                  {
                      for (int i = 0; i < 3; i++)
                      { 
                          // Stale GAZDAT and GAZOUT are removed before each case, because the wait
                          // below looks for a new GAZOUT.
                          if(File.Exists(GazIN_Valume[0]))
                              GazIN.Delete();
                          if(File.Exists(GazOUT_Valume[0]))
                              GazOut.Delete();
                          FileInfo FileTemp = new FileInfo(_pramStartArgs._calProgramInfo.CalcUnitInfos[0].InpFileFullNames[i]);
                          // ReadOnly and Hidden are cleared on the source case file. GAZDAT was
                          // deleted above, so the copy lands on a fresh target.
                          FileTemp.Attributes = FileTemp.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                          FileTemp.CopyTo(GazIN_Valume[0], true);
                          myEXE = processList[index];
                          // The same Process object is restarted once per case, after the
                          // previous run has exited.
                          myEXE.Start();
                          outputs[myEXE] = myEXE.StandardOutput.ReadToEndAsync();
                          // startedList holds each Process object once, no matter how many cases
                          // it ran.
                          if (!startedList.Contains(myEXE)) startedList.Add(myEXE);
                          //重新加载mygas计算结果
                          while (!File.Exists(GazOUT_Valume[0]) && !myEXE.HasExited)
                          {
                              if (File.Exists(GazOUT_Valume[0]))
                              {
                                  break;
                              }
                              Application.DoEvents();
                              System.Threading.Thread.Sleep(200);        
                          }
                          // GAZOUT may appear before MYGAS has finished writing it.
                          myEXE.WaitForExit();
                          if (File.Exists(GazOUT_Valume[0]))
                          {
                              GazOut.Attributes = GazOut.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                              GazOut.CopyTo(_pramStartArgs._calProgramInfo.CalcUnitInfos[0].OutFileFullNames[i], true);
                              GazOut.Delete();
                              // The text is read back from the project's copy, because GAZOUT has
                              // just been deleted.
                              outputArray[i] = CalcDataHandle.ReadFile(_pramStartArgs._calProgramInfo.CalcUnitInfos[0].OutFileFullNames[i]);
                              // Hands over case i's output text and the path of gasresult(i+1);
                              // for i = 0 that path is gasresult1.
                              GALNONIA.input.M310.fun.CalcDataSummary_M310.DataSummary_Gas(outputArray[i], inputArrayGas[i]);
                          }
                      }
                  }
              }
              else if (calcUnitInfo.Name == "Myliq"&&isLiq)
              {
                  // The liquid cases need exactly four input files. Their files come from
                  // CalcUnitInfos[1], so they line up only when Myliq is the second unit.
                  if (_pramStartArgs._calProgramInfo.CalcUnitInfos[1].InpFileFullNames.Count == 4)
                  {
                      for (int i = 0; i < 4; i++)
                      {
                          // GazIN_Valume[1] and GazOUT_Valume[1] are the liqdat and LIQOUT paths,
                          // the same files as LiqIN and LiqOut.
                          if (File.Exists(GazIN_Valume[1]))
                              LiqIN.Delete();
                          if (File.Exists(GazOUT_Valume[1]))
                              LiqOut.Delete();
                          FileInfo FileTemp = new FileInfo(_pramStartArgs._calProgramInfo.CalcUnitInfos[1].InpFileFullNames[i]);
                          FileTemp.Attributes = FileTemp.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                          FileTemp.CopyTo(GazIN_Valume[1], true);
                          myEXE = processList[index];
                          myEXE.Start();
                          outputs[myEXE] = myEXE.StandardOutput.ReadToEndAsync();
                          if (!startedList.Contains(myEXE)) startedList.Add(myEXE);
                          //重新加载myliq计算结果
                          while (!File.Exists(GazOUT_Valume[1]) && !myEXE.HasExited)
                          {
                              if (File.Exists(GazOUT_Valume[1]))
                              {
                                  break;
                              }
                              Application.DoEvents();
                              System.Threading.Thread.Sleep(200);
                          }
                          // LIQOUT may appear before Myliq has finished writing it.
                          myEXE.WaitForExit();
                          if (File.Exists(GazOUT_Valume[1]))
                          {
                              LiqOut.Attributes = LiqOut.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                              LiqOut.CopyTo(_pramStartArgs._calProgramInfo.CalcUnitInfos[1].OutFileFullNames[i], true);
                              LiqOut.Delete();
                              // The last case, i = 3, is summarized into liquidresult4.
                              outputArray2[i] = CalcDataHandle.ReadFile(_pramStartArgs._calProgramInfo.CalcUnitInfos[1].OutFileFullNames[i]);
                              GALNONIA.input.M310.fun.CalcDataSummary_M310.DataSummary_Liquid(outputArray2[i], inputArrayLiq[i]);
                          }
                      }
                  }
              }
              // Advanced for every unit, so after the loop index equals the number of calc units.
              index++;
           }

            //汇总程序的相关参数设置
            myEXE = processList[index - 1];
            myEXE.Start();
            startedList.Add(myEXE);
            outputs[myEXE] = myEXE.StandardOutput.ReadToEndAsync();
            // The summary run is waited on with no time limit, after every gas and liquid case has
            // finished.
            myEXE.WaitForExit();


           // Every process in this list has already been waited on to exit, so each wait here
           // returns at once. Each entry overwrites e.Result, so the summary program, added last,
           // supplies the text for the log.
           foreach (Process exep in startedList)
           {
               //等待目标计算程序运行
               if (!exep.WaitForExit(5000))
               {
                   exep.Kill();
                   e.Result = "error";
               }
               else
               {
                   //把运行结果记录下来
                   e.Result = outputs[exep].Result;
               }
           }
       }

       //执行结束之后
       private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
       {
            string rootPath = SystemConst.ROOTPATH;

            // Collection and cleanup run only if FINISH1 or FINISH2 exists in the M310 folder;
            // otherwise every intermediate file stays where it is.
            if (File.Exists(rootPath + "\\calcProgram\\M310\\" + "FINISH2") || File.Exists(rootPath + "\\calcProgram\\M310\\" + "FINISH1"))
            {
                //将中间结果转移到输入文件中去
                string[] inputArrayGas = new string[] { rootPath + "\\calcProgram\\M310\\" + "gasresult1", rootPath + "\\calcProgram\\M310\\" + "gasresult2", rootPath + "\\calcProgram\\M310\\" + "gasresult3" };
                FileInfo GasResult1 = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "gasresult1");
                FileInfo GasResult2 = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "gasresult2");
                FileInfo GasResult3 = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "gasresult3");
                //liquid result txt文件1-4
                FileInfo LiquidResult1 = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "liquidresult1");
                FileInfo LiquidResult2 = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "liquidresult2");
                FileInfo LiquidResult3 = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "liquidresult3");
                FileInfo LiquidResult4 = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "liquidresult4");

                string[] inputArray2Liquid = new string[] { rootPath + "\\calcProgram\\M310\\" + "liquidresult1", rootPath + "\\calcProgram\\M310\\" + "liquidresult2", rootPath + "\\calcProgram\\M310\\" + "liquidresult3", rootPath + "\\calcProgram\\M310\\" + "liquidresult4" };
                //中间结果输入文件的路径
                string[] inputArray = new string[] { rootPath + "\\calcProgram\\M310\\" + "GAZDAT", rootPath + "\\calcProgram\\M310\\" + "liqdat" };
                FileInfo GazIN = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "GAZDAT");
                FileInfo LiqIN = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "liqdat");
                string[] outputArray = new string[] { rootPath + "\\calcProgram\\M310\\" + "GAZOUT", rootPath + "\\calcProgram\\M310\\" + "LIQOUT" };//中间结果输出的路径
                List<FileInfo> AfterCopy = new List<FileInfo>();
                FileInfo GazOut = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "GAZOUT");

               
                FileInfo LiqOut = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "LIQOUT");
                FileInfo Finish2 = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "FINISH2");
                FileInfo Finish1 = new FileInfo(rootPath + "\\calcProgram\\M310\\" + "FINISH1");
                // Order matters: GAZOUT, LIQOUT, FINISH2 and FINISH1 go to OutFileFullNames[0]
                // through [3] of the third calc unit.
                AfterCopy.Add(GazOut);
                AfterCopy.Add(LiqOut);
                AfterCopy.Add(Finish2);
                AfterCopy.Add(Finish1);

                List<string> outputArray2 = new List<string>();
                // The third unit needs at least four output paths; with fewer, the indexer throws
                // here before any file is moved.
                outputArray2.Add(_pramStartArgs._calProgramInfo.CalcUnitInfos[2].OutFileFullNames[0]);
                outputArray2.Add(_pramStartArgs._calProgramInfo.CalcUnitInfos[2].OutFileFullNames[1]);
                outputArray2.Add(_pramStartArgs._calProgramInfo.CalcUnitInfos[2].OutFileFullNames[2]);
                outputArray2.Add(_pramStartArgs._calProgramInfo.CalcUnitInfos[2].OutFileFullNames[3]);
                int index = 0;
                //拷贝txt文件
                foreach (FileInfo file in AfterCopy)
                {
                    FileInfo TempFileInfo = new FileInfo(_pramStartArgs._calProgramInfo.CalcUnitInfos[2].OutFileFullNames[index]);
                    // The project's copy is made writable before it is replaced; on a first run it
                    // may not exist yet.
                    if (TempFileInfo.Exists)
                        TempFileInfo.Attributes = TempFileInfo.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                    // A missing file is skipped, but index still advances so each remaining file
                    // keeps its own destination.
                    if (file.Exists)
                    {
                        file.Attributes = file.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        file.CopyTo(_pramStartArgs._calProgramInfo.CalcUnitInfos[2].OutFileFullNames[index], true);
                        // The source is removed once its copy is in the project.
                        file.Delete();                       
                    }
                    index++;
                } 
                        
                    //删除有关中间输入文件
                    if (File.Exists(inputArray[0]))
                    {
                        // The intermediate inputs and the seven summary files are each made
                        // writable before deletion, because FileInfo.Delete throws on a read-only
                        // file.
                        GazIN.Attributes = GazIN.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        GazIN.Delete();
                    }
                    if (File.Exists(inputArray[1]))
                    {
                        LiqIN.Attributes = LiqIN.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        LiqIN.Delete();
                    }
                    if (File.Exists(inputArrayGas[0]))
                    {
                        GasResult1.Attributes = GasResult1.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        GasResult1.Delete();
                    }
                    if (File.Exists(inputArrayGas[1]) )
                    {
                        GasResult2.Attributes = GasResult2.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        GasResult2.Delete();
                    }
                    if (File.Exists(inputArrayGas[2]))
                    {
                        GasResult3.Attributes = GasResult3.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        GasResult3.Delete();
                    }
                    if (File.Exists(inputArray2Liquid[0]) )
                    {
                        LiquidResult1.Attributes = LiquidResult1.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        LiquidResult1.Delete();
                    }
                    if (File.Exists(inputArray2Liquid[1]) )
                    {
                        LiquidResult2.Attributes = LiquidResult2.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        LiquidResult2.Delete();
                    }
                    if (File.Exists(inputArray2Liquid[2]))
                    {
                        LiquidResult3.Attributes = LiquidResult3.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        LiquidResult3.Delete();
                    }
                    if (File.Exists(inputArray2Liquid[3]))
                    {
                        LiquidResult4.Attributes = LiquidResult4.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                        LiquidResult4.Delete();
                    }    
            }

           // The messages depend on flag; the file handling above runs regardless of it.
           if (flag == 1)
           {
               if (e.Error != null)
               {
                   PlatOptLog.ShowError("计算程序运行失败：" + e.Error.Message);
                   return;
               }
               if ("error".Equals((String)e.Result))
               {
                   PlatOptLog.ShowError("计算程序运行超时。");
                   return;
               }

               // This is the summary program's standard output, the last value written by
               // worker_DoWork.
               _runPanel.rtBox_runLog.Text = (String)e.Result;

               PlatOptLog.ShowSuccess("计算程序执行完成。");
           }
       }
   }
}
