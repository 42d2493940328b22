/*
 * Supports project editing: it lists the available calc programs in a list view, creates a new
 * project folder with per-program input and output files, checks that input folders exist, and
 * saves the project as XML. CreateProj builds the layout Path\DisplayName\InputFile and
 * \OutputFile, which PramStartArgs later uses for output paths.
 */
using GALNONIA.common;
using GALNONIA.constant;
using GALNONIA.exception;
using System.IO;
using System.Windows.Forms;
using GALNONIA.main.info;
using GALNONIA.input.common.view;

namespace GALNONIA.main.fun
{
    /// <summary>
    /// 工程编辑器管理类
    /// </summary>
    public class ProjectMgr
    {
        /// <summary>
        /// 初始化计算模块包
        /// </summary>
        public void InitCalcPramItem(CalcProgramManager calcProgram, ref CalcProgramInfo CurCalcProgram, ListView listView)
        {
            // Each program gets an item in the list view; the program whose display name is
            // "设备源项" is also handed back as the current one.
            foreach (CalcProgramInfo calProgramInfo in calcProgram.CalcProgramInfos)
            {
                // The image key comes from GetCalcImageKey, so the list view's image list needs an
                // entry named after each type.
                ListViewItem listViewItem = new ListViewItem(calProgramInfo.DisplayName,
                                                          GetCalcImageKey(calProgramInfo.Type));
                listViewItem.Tag = calProgramInfo;
                listView.Items.Add(listViewItem);

                // If several programs share this name, the last one wins; if none matches,
                // CurCalcProgram keeps the value passed in.
                if (calProgramInfo.DisplayName == "设备源项")
                {
                    CurCalcProgram = calProgramInfo;
                }
            }
        }

        public void InitProjectInfo(CalcProgramManager calcPramManager, ref TextBox textBox)
        {
             textBox.Text = calcPramManager.SystemInfo.WorkspacePath;
        }

        /// <summary>
        /// 新建工程
        /// </summary> 
        public void CreateProj(ProjectInfo projectInfo)
        {
            // An existing folder is rejected, so a new project never writes into an old one.
            if (Directory.Exists(projectInfo.Path))
            {
                throw new PlatException("工程路径：" + projectInfo.Path + "已经存在。");
            }

            // CreateDirectory also creates any missing parent folders.
            Directory.CreateDirectory(projectInfo.Path);
            foreach (CalcProgramInfo calcPramInfo in projectInfo.CalcPramInfoList.Values)
            {
                //新建计算程序的工程文件目录
                Directory.CreateDirectory(projectInfo.Path + "\\" + calcPramInfo.DisplayName);
                Directory.CreateDirectory(projectInfo.Path + "\\" + calcPramInfo.DisplayName + "\\InputFile");
                Directory.CreateDirectory(projectInfo.Path + "\\" + calcPramInfo.DisplayName + "\\OutputFile");

                //隐藏计算程序的工程文件目录
                File.SetAttributes(projectInfo.Path + "\\" + calcPramInfo.DisplayName, FileAttributes.Hidden);
                File.SetAttributes(projectInfo.Path + "\\" + calcPramInfo.DisplayName + "\\InputFile", FileAttributes.Hidden);
                File.SetAttributes(projectInfo.Path + "\\" + calcPramInfo.DisplayName + "\\OutputFile", FileAttributes.Hidden);

                //创建计算程序的输入、输出文件
                foreach (CalcUnitInfo calcUnitInfo in calcPramInfo.CalcUnitInfos)
                {
                    foreach (CalcPramFileInfo calcPramFileInfo in calcUnitInfo.InpFileDefNames)
                    {
                        if (calcPramFileInfo.IsCreate)
                        {
                            // The template input file is copied from the nuclide info folder, so
                            // every new project starts from it.
                            string fileName = SystemConst.NUCLIDEINFOPATH + "\\InpFile\\" + calcPramFileInfo.FileName;
                            // File.Copy without overwrite throws if the target exists or the
                            // template is missing. A failure here leaves the folders made so far
                            // and no .proj file, because serialization comes last.
                            File.Copy(fileName, projectInfo.Path + "\\" + calcPramInfo.DisplayName + "\\InputFile\\" + calcPramFileInfo.FileName);
                        }
                    }

                    foreach (CalcPramFileInfo calcPramFileInfo in calcUnitInfo.OutFileDefNames)
                    {
                        if (calcPramFileInfo.IsCreate)
                        {
                            // Output files flagged IsCreate start out empty.
                            FileOptTool.CreateEmptyFile(projectInfo.Path + "\\" + calcPramInfo.DisplayName + "\\OutputFile\\" + calcPramFileInfo.FileName);
                        }
                    }                   
                }
            }

            // The project file is named after the project; for example, Name "demo" at Path
            // D:\demo gives D:\demo\demo.proj.
            XMLSerializerMgr.XMLSerialize(projectInfo, projectInfo.Path + "\\" + projectInfo.Name + ".proj");
        }

        /// <summary>
        /// 检查计算程序
        /// </summary>
        public void CheckCalcProgram(CalcProgramInfo calcPramInfo)
        {
            foreach (CalcUnitInfo calcUnitInfo in calcPramInfo.CalcUnitInfos)
            {
                foreach (string inpFilePath in calcUnitInfo.InpFileFullNames)
                {
                    // The folder ends at the last separator: "\\" in the project's own paths, "/"
                    // in a path chosen in Mono's file dialog.
                    string path = inpFilePath.Substring(0, inpFilePath.LastIndexOfAny(new char[] { '\\', '/' }));
                    if (!Directory.Exists(path))
                    {
                        throw new PlatException("路径：" + path + "不存在！"); 
                    }
                }
            }
        }

        private string GetCalcImageKey(CalcType calcType)
        {
            // The enum converts to its member name, so a type named T gives "exe_T.PNG".
            return "exe_" + calcType + ".PNG";
        }
    }
}
