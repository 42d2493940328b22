/*
 * Drives the DORAST calculation panels. It creates four input panels plus the output, chart and
 * picture panels, loads a chosen input file into the input panels, and writes the project's input
 * file back. LoadInpFile takes the path in InpFileText, reads and cleans the text, and hands it to
 * every input panel after the first. SaveInpFile builds the project file path, and CreateInpFile
 * fills DorastInfo from the second panel's controls before handing it to CalcDataHandle_DORAST to
 * write.
 */
using GALNONIA.common;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.DORAST.view.chart;
using GALNONIA.input.DORAST.view.inp;
using GALNONIA.input.DORAST.view.outp;
using GALNONIA.input.DORAST.view.picture;
using GALNONIA.main.info;
using System;
using System.IO;
using System.Windows.Forms;

namespace GALNONIA.input.DORAST.fun
{
    /// <summary>
    /// DORAST计算面板对象
    /// </summary>
    public class CalcPanelManager_DORAST : CalcPanelManager
    {
        /// <summary>
        /// 输入文件内容
        /// </summary>
        public string InpFileText { get; set; }

        /// <summary>
        /// DORAST主信息数据
        /// </summary>
        private info.DorastInfo _dorastInfo = new info.DorastInfo();


        public GALNONIA.main.info.CalcProgramInfo _calcProgramInfo = new CalcProgramInfo();

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="projectInfo"></param>
        public CalcPanelManager_DORAST(ProjectInfo projectInfo, CalcProgramInfo calcProgramInfo) : base(projectInfo, calcProgramInfo)
        {
            // The same object also goes to the base constructor; this field keeps a typed
            // reference to it.
            _calcProgramInfo = calcProgramInfo;
        }




        /// <summary>
        /// 加载获取计算界面方法
        /// </summary>
        public override void LoadInpPanel()
        {
            _inpPanelList.Add(new InpPanel_DORAST0(this));
            _inpPanelList.Add(new InpPanel_DORAST1(this));
            _inpPanelList.Add(new InpPanel_DORAST2(this));
            _inpPanelList.Add(new InpPanel_DORAST3(this));
            // Panels must be added in this order, because index 0 is cast to InpPanel_DORAST0 to
            // read the file-path text box.
            this.InpFileText = ((InpPanel_DORAST0)InpPanelList[0]).textBox_inp.Text;
        }
        /// <summary>
        /// 加载输出界面
        /// </summary>
        public override void LoadInpOutPanel()
        {
            _outPanelList.Add(new OutPanel_DORAST(this));
        }

        /// <summary>
        /// 加载图表界面
        /// </summary>
        public override void LoadChartPanel()
        {
                _chartPanel = new ChartPanel_DORAST(this);
        }

        /// <summary>
        /// 加载图片界面
        /// </summary>
        public override void LoadPicturePanel()
        {
                _picturePanel = new PicturePanel_DORAST(this);
        }

        /// <summary>
        /// 加载输入文件
        /// </summary>
        /// <exception cref="PlatException"></exception>
        protected override void LoadInpFile()
        {
            // The list is cleared first, so after this method it holds exactly one path, or none
            // if the check below throws.
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            if (string.IsNullOrEmpty(this.InpFileText))
            {
                throw new PlatException("请选择需要导入的输入文件。");
            }
            CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Add(this.InpFileText);
            var sourceText = CalcDataHandle.ReadFile(CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[0]);
            //去除每行两端的空白和注释
            StringTool.TrimLinesAndAnnotation(ref sourceText);

            //初始化界面信息
            if (string.IsNullOrEmpty(sourceText.Trim()))
            {
                // A file that is empty after cleaning leaves every panel unchanged.
                return;
            }
            else
            {
                // The loop starts at 1 because panel 0 holds only the file path and takes no
                // parameters.
                for (int i = 1; i < InpPanelList.Count; i++)
                {
                    InpPanelList[i].InitParas(sourceText);
                }
            }
        }


        public override void CheckCalcPramInfo()
        {
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <exception cref="PlatException"></exception>
        public override void SaveInpFile()
        {
          
            // The target is the project path, then the display name, then InputFile, then the
            // first defined input file name.
            var path1 = _projectInfo.Path + "\\" + _calcPramInfo.DisplayName + "\\InputFile\\" +
                        _calcPramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            if (IsFileInp)
            {
                // Only a No result stops the save, and in that case no success message is shown.
                if (PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？") == DialogResult.No)
                {
                    return;
                }
                try
                {
                    CreateInpFile(path1);
                }
                catch (Exception e)
                {
                    // Any failure while writing reaches the caller as a PlatException carrying
                    // only the message.
                    throw new PlatException(e.Message);
                }
                
            }
            else
            {
                try
                {
                    CreateInpFile(path1);
                }
                catch (Exception e)
                {
                    throw new PlatException(e.Message);
                }
            }

            PlatOptLog.ShowSuccess("保存成功。");
        }

        /// <summary>
        /// 生成输入文件
        /// </summary>
        /// <param name="path"></param>
        private void CreateInpFile(string path)
        {
            // The stored input path is updated before the row check, so it changes even when
            // nothing is written.
            _calcPramInfo.CalcUnitInfos[0].InpFileFullNames[0] = path;
            // With no device rows no file is written, and SaveInpFile still reports success.
            if (InpPanel_DORAST2.devicelist.RowCount == 0)
            {
                return;
            }
            // Only direct child controls of panel 1 are copied into DorastInfo. Devices and
            // nuclides come from DeviceList and InpPanel_DORAST3.
            CalcDataHandle_DORAST.FillDateToInfo(InpPanelList[1].Controls, DorastInfo);
            CalcDataHandle_DORAST.CreateInpFile(path, DorastInfo);
        }

        public info.DorastInfo DorastInfo { get => _dorastInfo; set => _dorastInfo = value; }
    }
}
