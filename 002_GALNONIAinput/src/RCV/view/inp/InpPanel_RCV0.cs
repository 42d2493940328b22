/*
 * Lets the user choose how the RCV input is supplied, either by importing an .rcv file or by
 * manual entry. The choice reaches CalcPanelManager_RCV through IsFileInp, IsUserInp and
 * InpFileText. Both radio buttons share one handler that enables or disables the file controls and
 * sets InpFileText, and the browse button fills it with the chosen file. Every change of source
 * clears InpFileFullNames of the first calculation unit.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using GALNONIA.input.common.view;
using ControlDll.CustomChart;
using System.IO;
using ControlDll.CustomDataGridView;
using GALNONIA.input.ZGT.fun;
using GALNONIA.input.RCV.fun;

using GALNONIA.main.info;


namespace GALNONIA.input.RCV.view.inp
{
	/// <summary>
	/// RCV 输入面板。
	/// </summary>
	public sealed partial class InpPanel_RCV0 : InpPanel
    {
        /// <summary>
        /// 输入源，算例入口处理类
        /// </summary>
        /// <param name="calcPanelManager"></param>
        public InpPanel_RCV0(CalcPanelManager_RCV calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            string tempPath = _calcPanelManager.ProjectInfo.Path + @"\" + _calcPanelManager.CalcProgramInfo.DisplayName + @"\InputFile\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();

            // Syncs the manager with the designer default, in which file import starts checked.
            _calcPanelManager.IsFileInp = radioButton_fileInp.Checked;
            _calcPanelManager.IsUserInp = radioButton_userInp.Checked;
        }

        //设置文件，手动输入互斥性
        private void groupBox_fileInp_EnableChanged(object sender, EventArgs e)
        {
            // Wired to CheckedChanged of both radio buttons, so it runs for each of them on a
            // switch. It reads only the current Checked states and creates the file only when it
            // is missing, so repeated runs end in the same state.
            textBox_inp.Text = null;
            this.groupBox_fileInp.Enabled = this.radioButton_fileInp.Checked;
            _calcPanelManager.IsFileInp = radioButton_fileInp.Checked;
            _calcPanelManager.IsUserInp = radioButton_userInp.Checked;
            this.textBox_inp.Enabled = radioButton_fileInp.Checked;
            this.button_open.Enabled = radioButton_fileInp.Checked;

            //设置输入路径
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            textBox_inp.Text = null;
            // File import: InpFileText stays null until a file is picked with the browse button.
            if (radioButton_fileInp.Checked)
            {
                string inpPath = _calcPanelManager.ProjectInfo.Path + @"\" + _calcPanelManager.CalcProgramInfo.DisplayName + @"\InputFile\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;

                textBox_inp.Text = null;
                ((CalcPanelManager_RCV)_calcPanelManager).InpFileText = null;
            }
            else
            {
                // Manual entry: InpFileText points to ProjectInfo.Path\DisplayName\InputFile\ plus
                // the first input definition's FileName.
                string inpPath = _calcPanelManager.ProjectInfo.Path + @"\" + _calcPanelManager.CalcProgramInfo.DisplayName + @"\InputFile\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                textBox_inp.Text = null;
                ((CalcPanelManager_RCV)_calcPanelManager).InpFileText = inpPath;
                // Creates an empty file only when none exists and closes the writer at once; an
                // existing file keeps its contents.
                if (!File.Exists(inpPath)) File.CreateText(inpPath).Close();
            }
        }

        //打开数据导入文件
        private void button_open_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Input Files (*.rcv)|*.rcv";
            // Cancelling changes nothing; on OK the chosen path becomes the manager's InpFileText.
            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                textBox_inp.Text = fileDialog.FileName;

                _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
                ((CalcPanelManager_RCV)_calcPanelManager).InpFileText = textBox_inp.Text;
            }
        }
    }
}
