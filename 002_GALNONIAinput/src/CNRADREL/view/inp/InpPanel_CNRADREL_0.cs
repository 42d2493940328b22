/*
 * Lets the user choose between importing an existing .acp input file and entering input by hand,
 * and records the choice on the shared CalcPanelManager. Both radio buttons call
 * groupBox_fileInp_EnableChanged. That handler enables or disables the file group, sets IsFileInp,
 * clears the unit's input file list, and sets InpFileText on the CNRADREL manager. InpFileText
 * stays null for file import until Browse picks a file; for manual entry it is the project's
 * default input path.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using GALNONIA.input.common.view; 
using GALNONIA.input.common.fun;
using GALNONIA.exception;
using GALNONIA.main.info;
using GALNONIA.input.CNRADREL.fun;

namespace GALNONIA.input.CNRADREL.view.inp
{
    public partial class InpPanel_CNRADREL_0 : InpPanel
    {
        public InpPanel_CNRADREL_0()
        {
            InitializeComponent();
        }

        public InpPanel_CNRADREL_0(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();

            _calcPanelManager = calcPanelManager;

            string inpFileFullName
                    = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName
                     + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;

            // Starts with no registered input files; each later mode change clears the list again.
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
        }

        /// <summary>
        /// CheckedChanged fires on both radio buttons when the choice flips, so this runs twice per
        /// switch. It reads only radioButton_fileInp.Checked, so both runs leave the same state.
        /// The casts require the manager to be a CalcPanelManager_CNRADREL.
        /// </summary>
        private void groupBox_fileInp_EnableChanged(object sender, EventArgs e)
        {
            groupBox_fileInp.Enabled = radioButton_fileInp.Checked;
            _calcPanelManager.IsFileInp = radioButton_fileInp.Checked;

            textBox_inp.Text = null;
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            if (radioButton_fileInp.Checked)
            {
                textBox_inp.Text = null;
                ((CalcPanelManager_CNRADREL)_calcPanelManager).InpFileText = null;
            }
            else
            {
                // Default input path: ProjectInfo.Path, then the program's DisplayName, then
                // InputFile, then the first input file definition's name.
                string inpFileFullName
                        = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName
                         + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;

                ((CalcPanelManager_CNRADREL)_calcPanelManager).InpFileText = inpFileFullName;

                // Creates an empty file if none exists, so manual entry always points at an
                // existing file; Close releases the handle returned by CreateText.
                if (!File.Exists(inpFileFullName)) File.CreateText(inpFileFullName).Close();
            }

        }

        /// <summary>
        /// Only .acp files are offered. The chosen path is shown in textBox_inp and stored as
        /// InpFileText; cancelling leaves both unchanged.
        /// </summary>
        private void button_open_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Input Files (*.acp)|*.acp";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                textBox_inp.Text = ofd.FileName;
                ((CalcPanelManager_CNRADREL)_calcPanelManager).InpFileText = textBox_inp.Text;
            }

        }

    }
}
