/*
 * Lets the user choose how input for the two models is supplied (data import or manual entry) and
 * which of the two models is used, and stores these choices on the shared calc panel manager. Calc
 * unit 0 always belongs to the stand model and unit 1 to the actuality model. The two radio
 * buttons share one handler. It updates the mode flags, clears both units' input file lists, and
 * either clears the stored file texts (import) or creates empty default files and stores their
 * paths (manual). The check boxes record the model flags, and the browse buttons store a chosen
 * .zgt path.
 */
using GALNONIA.input.common.view;
using GALNONIA.input.ZGT.fun;
using GALNONIA.input.common.fun;
using System;
using System.Windows.Forms;

namespace GALNONIA.input.ZGT.view.inp
{
    /// <summary>
    /// 输入文件
    /// </summary>
    public sealed partial class InpPanel_ZGT0 : InpPanel
    {
        /// <summary>
        /// Needs at least two calc units, each with at least one default file name, or the indexing
        /// throws. The flags take the designer defaults: import is checked, so IsFileInp starts
        /// true and IsUserInp false.
        /// </summary>
        public InpPanel_ZGT0(CalcPanelManager_ZGT calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            string fileStandDefName = _calcPanelManager.ProjectInfo.Path + "\\"
                + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\"
                + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            string fileActualityDefName = _calcPanelManager.ProjectInfo.Path + "\\"
                + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\"
                + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;
            // Starts both units with empty input lists so nothing from an earlier panel carries
            // over.
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
            _calcPanelManager.IsFileInp = radioButton_fileInp.Checked;
            _calcPanelManager.IsUserInp = radioButton_userInp.Checked;
        }

        //输入模式改变时
        private void groupBox_fileInp_EnableChanged(object sender, EventArgs e)
        {
            //输入模式是数据导入时，groupbox里的textbox可编辑
            groupBox_fileInp.Enabled = radioButton_fileInp.Checked;
            //输入模式标志位切换
            _calcPanelManager.IsFileInp = radioButton_fileInp.Checked;
            // Both radios' CheckedChanged share this handler, so one mode switch runs it twice.
            // Every step must give the same result when repeated.
            _calcPanelManager.IsUserInp = radioButton_userInp.Checked;
            // IsStand and IsActuality are a snapshot taken at the mode switch; later check box
            // changes only update IsStandModel and IsActualityModel.
            _calcPanelManager.IsStand = ((CalcPanelManager_ZGT)_calcPanelManager).IsStandModel;
            _calcPanelManager.IsActuality = ((CalcPanelManager_ZGT)_calcPanelManager).IsActualityModel;
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
            textBox_standinp.Text = null;
            textBox_actualinp.Text = null;
            if (radioButton_fileInp.Checked)
            {
                textBox_standinp.Text = null;
                textBox_actualinp.Text = null;
                ((CalcPanelManager_ZGT)_calcPanelManager).InpFileTextStand = null;
                ((CalcPanelManager_ZGT)_calcPanelManager).InpFileTextActuality = null;
            }
                //手动输入时带入默认输入路径
            else
            {
                // Default path is project path, display name, "InputFile" and the unit's first
                // default file name. For example, "D:\p", "ZGT" and "a.zgt" give
                // "D:\p\ZGT\InputFile\a.zgt".
                string fileStandDefName = _calcPanelManager.ProjectInfo.Path + "\\"
                + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\"
                + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                string fileActualityDefName = _calcPanelManager.ProjectInfo.Path + "\\"
                    + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\"
                    + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;

                // A file is created only for a checked model whose default file is missing.
                // Closing the writer at once leaves an empty file that is not held open.
                // CreateText throws if the InputFile folder does not exist.
                if (checkBox_stand.Checked && !System.IO.File.Exists(fileStandDefName)) System.IO.File.CreateText(fileStandDefName).Close();
                if (checkBox_actuality.Checked && !System.IO.File.Exists(fileActualityDefName)) System.IO.File.CreateText(fileActualityDefName).Close();

                //选择手动输入之后，文本框不显示地址，防止地址带出
                textBox_standinp.Text = null;
                textBox_actualinp.Text = null;

                ((CalcPanelManager_ZGT)_calcPanelManager).InpFileTextStand = fileStandDefName;
                ((CalcPanelManager_ZGT)_calcPanelManager).InpFileTextActuality = fileActualityDefName;

            }
        }
        /// <summary>
        /// Enables or disables the stand model's path box and browse button together with its flag.
        /// </summary>
        private void checkBox_stand_CheckedChanged(object sender, EventArgs e)
        {
            //保守模型选中状态标志位切换
            ((CalcPanelManager_ZGT)_calcPanelManager).IsStandModel = checkBox_stand.Checked;
            textBox_standinp.Enabled = checkBox_stand.Checked;
            button_open1.Enabled = checkBox_stand.Checked;
        }

        private void checkBox_actuality_CheckedChanged(object sender, EventArgs e)
        {
            //现实模型选中状态标志位切换
            ((CalcPanelManager_ZGT)_calcPanelManager).IsActualityModel = checkBox_actuality.Checked;
            textBox_actualinp.Enabled = checkBox_actuality.Checked;
            button_open2.Enabled = checkBox_actuality.Checked;
        }

        /// <summary>
        /// Cancelling the dialog leaves the text box and the stored path as they were. On OK, unit
        /// 0's input list is cleared so the new path replaces any earlier entries.
        /// </summary>
        private void button_open1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgopenfile = new OpenFileDialog();
            dlgopenfile.Filter = "Input Files (*.zgt)|*.zgt";
            if (dlgopenfile.ShowDialog(this) == DialogResult.OK)
            {
                textBox_standinp.Text = dlgopenfile.FileName;
                _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
                ((CalcPanelManager_ZGT)_calcPanelManager).InpFileTextStand = textBox_standinp.Text;
            }
        }
        /// <summary>
        /// Same as the stand browse button, but for the actuality model and unit 1.
        /// </summary>
        private void button_open2_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgopenfile = new OpenFileDialog();
            dlgopenfile.Filter = "Input Files (*.zgt)|*.zgt";
            if (dlgopenfile.ShowDialog(this) == DialogResult.OK)
            {
                textBox_actualinp.Text = dlgopenfile.FileName;
                _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
                ((CalcPanelManager_ZGT)_calcPanelManager).InpFileTextActuality = textBox_actualinp.Text;
            }
        }
    }
}
