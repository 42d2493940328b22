/*
 * Lets the user choose between importing input files and entering input by hand, and which of the
 * two models (stand and actuality) to run, then writes those choices into the shared
 * CalcPanelManager_FHA. Both radio buttons share one handler that resets the file state. In file
 * mode the paths come from the browse buttons. In manual mode fixed paths under the project's
 * InputFile folder are used, and empty files are created for the checked models. The model check
 * boxes set IsStandModel and IsActualityModel and enable the matching browse row.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALNONIA.input.common.view;
using GALNONIA.input.common.fun;
using GALNONIA.input.FHA.fun;

namespace GALNONIA.input.FHA.view.inp
{
    public sealed class InpPanel_FHA0 : InpPanel
    {
        private SplitContainer splitContainer1;
        private RadioButton radioButton_userInp;
        private RadioButton radioButton_fileInp;
        private GroupBox groupBox_fileInp;
        private Button button_open2;
        private Button button_open1;
        private Label label_inp2;
        private Label label_inp1;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Public so code outside the panel can read the model and file choices directly.
        /// </summary>
        public CheckBox checkBox_actuality;
        public CheckBox checkBox_stand;
        public TextBox textBox_inp2;
        public TextBox textBox_inp1;
        private System.ComponentModel.IContainer components = null;

        public InpPanel_FHA0(CalcPanelManager_FHA calcPanelManager) : base(calcPanelManager)
        {
            // Requires CalcUnitInfos to hold at least two units, each with at least one
            // InpFileDefNames entry, or the indexing below throws.
            InitializeComponent();
            string fileName1 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            string fileName2 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;

            // Both units start with no full input file names; the radio handler clears them again
            // on every mode change.
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();

            // The designer checks radioButton_fileInp before its handler is attached, so the
            // handler does not run during construction. The flags are copied here instead, which
            // makes IsFileInp start true and IsUserInp false.
            _calcPanelManager.IsFileInp = radioButton_fileInp.Checked;
            _calcPanelManager.IsUserInp = radioButton_userInp.Checked;
        }

        /// <summary>
        /// Wired to CheckedChanged of both radio buttons, so one switch can run it once per button.
        /// Each run rebuilds everything from the current Checked values. It also copies the FHA
        /// model flags into the base IsStand and IsActuality.
        /// </summary>
        private void groupBox_fileInp_EnableChanged(object sender, EventArgs e)
        {
            // The file group box can only be used in file-import mode.
            groupBox_fileInp.Enabled = radioButton_fileInp.Checked;
            _calcPanelManager.IsFileInp = radioButton_fileInp.Checked;
            _calcPanelManager.IsUserInp = radioButton_userInp.Checked;
            _calcPanelManager.IsStand = ((CalcPanelManager_FHA)_calcPanelManager).IsStandModel;
            _calcPanelManager.IsActuality = ((CalcPanelManager_FHA)_calcPanelManager).IsActualityModel;

            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
            textBox_inp1.Text = null;
            textBox_inp2.Text = null;
            if (radioButton_fileInp.Checked)
            {
                textBox_inp1.Text = null;
                textBox_inp2.Text = null;
                ((CalcPanelManager_FHA)_calcPanelManager).InpFileTextStand = null;
                ((CalcPanelManager_FHA)_calcPanelManager).InpFileTextActuality = null;
            }
            else
            {
                // Paths follow ProjectInfo.Path\DisplayName\InputFile\FileName; for example Path
                // P, DisplayName N and FileName F give P\N\InputFile\F.
                string fileName1 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                string fileName2 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;
                // An empty file is created only for a checked model that lacks one, and Close
                // releases the handle CreateText opened. CreateText throws if the InputFile folder
                // does not exist.
                if (checkBox_stand.Checked && !File.Exists(fileName1))
                    File.CreateText(fileName1).Close();
                // The actuality path gets the same treatment; after this, both paths are stored in
                // the manager whether or not their models are checked.
                if (checkBox_actuality.Checked && !File.Exists(fileName2))
                    File.CreateText(fileName2).Close();
                ((CalcPanelManager_FHA)_calcPanelManager).InpFileTextStand = fileName1;
                ((CalcPanelManager_FHA)_calcPanelManager).InpFileTextActuality = fileName2;
                textBox_inp1.Text = null;
                textBox_inp2.Text = null;
            }
        }

        /// <summary>
        /// Picks the stand model's .fha input; cancelling the dialog leaves the text box and
        /// InpFileTextStand unchanged.
        /// </summary>
        private void button_open1_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "Input Files (*.fha)|*.fha";
            if (file.ShowDialog(this) == DialogResult.OK)
            {
                this.textBox_inp1.Text = file.FileName;
                ((CalcPanelManager_FHA)_calcPanelManager).InpFileTextStand = this.textBox_inp1.Text;
            }
        }

        /// <summary>
        /// Same as button_open1_Click, but for the actuality model and textBox_inp2.
        /// </summary>
        private void button_open2_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "Input Files (*.fha)|*.fha";
            if (file.ShowDialog(this) == DialogResult.OK)
            {
                this.textBox_inp2.Text = file.FileName;
                ((CalcPanelManager_FHA)_calcPanelManager).InpFileTextActuality = this.textBox_inp2.Text;
            }
        }

        /// <summary>
        /// Both check boxes are checked in the designer before these handlers are attached, so they
        /// run only on later changes. Until then IsStandModel and IsActualityModel keep whatever
        /// values the manager had.
        /// </summary>
        private void checkBox_stand_CheckedChanged(object sender, EventArgs e)
        {
            ((CalcPanelManager_FHA)_calcPanelManager).IsStandModel = checkBox_stand.Checked;
            // Unchecking a model disables its path box and browse button but does not clear a path
            // already chosen.
            textBox_inp1.Enabled = checkBox_stand.Checked;
            button_open1.Enabled = checkBox_stand.Checked;
        }

        private void checkBox_actuality_CheckedChanged(object sender, EventArgs e)
        {
            ((CalcPanelManager_FHA)_calcPanelManager).IsActualityModel = checkBox_actuality.Checked;
            textBox_inp2.Enabled = checkBox_actuality.Checked;
            button_open2.Enabled = checkBox_actuality.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the top panel is fixed at 90 pixels and holds the mode radios and model check
        /// boxes; the lower panel holds the file group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkBox_actuality = new System.Windows.Forms.CheckBox();
            this.checkBox_stand = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_userInp = new System.Windows.Forms.RadioButton();
            this.radioButton_fileInp = new System.Windows.Forms.RadioButton();
            this.groupBox_fileInp = new System.Windows.Forms.GroupBox();
            this.textBox_inp2 = new System.Windows.Forms.TextBox();
            this.textBox_inp1 = new System.Windows.Forms.TextBox();
            this.button_open2 = new System.Windows.Forms.Button();
            this.button_open1 = new System.Windows.Forms.Button();
            this.label_inp2 = new System.Windows.Forms.Label();
            this.label_inp1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox_fileInp.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_actuality);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_stand);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_userInp);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_fileInp);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_fileInp);
            this.splitContainer1.Size = new System.Drawing.Size(500, 300);
            this.splitContainer1.SplitterDistance = 90;
            this.splitContainer1.TabIndex = 0;
            // 
            // checkBox_actuality
            // 
            this.checkBox_actuality.AutoSize = true;
            this.checkBox_actuality.Checked = true;
            this.checkBox_actuality.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_actuality.Location = new System.Drawing.Point(199, 53);
            this.checkBox_actuality.Name = "checkBox_actuality";
            this.checkBox_actuality.Size = new System.Drawing.Size(72, 16);
            this.checkBox_actuality.TabIndex = 3;
            this.checkBox_actuality.Text = "现实模型";
            this.checkBox_actuality.UseVisualStyleBackColor = true;
            this.checkBox_actuality.CheckedChanged += new System.EventHandler(this.checkBox_actuality_CheckedChanged);
            // 
            // checkBox_stand
            // 
            this.checkBox_stand.AutoSize = true;
            this.checkBox_stand.Checked = true;
            this.checkBox_stand.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_stand.Location = new System.Drawing.Point(98, 53);
            this.checkBox_stand.Name = "checkBox_stand";
            this.checkBox_stand.Size = new System.Drawing.Size(72, 16);
            this.checkBox_stand.TabIndex = 2;
            this.checkBox_stand.Text = "保守模型";
            this.checkBox_stand.UseVisualStyleBackColor = true;
            this.checkBox_stand.CheckedChanged += new System.EventHandler(this.checkBox_stand_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "模型选择：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "输入模式：";
            // 
            // radioButton_userInp
            // 
            this.radioButton_userInp.AutoSize = true;
            this.radioButton_userInp.Location = new System.Drawing.Point(199, 14);
            this.radioButton_userInp.Name = "radioButton_userInp";
            this.radioButton_userInp.Size = new System.Drawing.Size(71, 16);
            this.radioButton_userInp.TabIndex = 1;
            this.radioButton_userInp.Text = "手动输入";
            this.radioButton_userInp.UseVisualStyleBackColor = true;
            this.radioButton_userInp.CheckedChanged += new System.EventHandler(this.groupBox_fileInp_EnableChanged);
            // 
            // radioButton_fileInp
            // 
            this.radioButton_fileInp.AutoSize = true;
            this.radioButton_fileInp.Checked = true;
            this.radioButton_fileInp.Location = new System.Drawing.Point(98, 14);
            this.radioButton_fileInp.Name = "radioButton_fileInp";
            this.radioButton_fileInp.Size = new System.Drawing.Size(71, 16);
            this.radioButton_fileInp.TabIndex = 0;
            this.radioButton_fileInp.TabStop = true;
            this.radioButton_fileInp.Text = "数据导入";
            this.radioButton_fileInp.UseVisualStyleBackColor = true;
            this.radioButton_fileInp.CheckedChanged += new System.EventHandler(this.groupBox_fileInp_EnableChanged);
            // 
            // groupBox_fileInp
            // 
            this.groupBox_fileInp.Controls.Add(this.textBox_inp2);
            this.groupBox_fileInp.Controls.Add(this.textBox_inp1);
            this.groupBox_fileInp.Controls.Add(this.button_open2);
            this.groupBox_fileInp.Controls.Add(this.button_open1);
            this.groupBox_fileInp.Controls.Add(this.label_inp2);
            this.groupBox_fileInp.Controls.Add(this.label_inp1);
            this.groupBox_fileInp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_fileInp.Location = new System.Drawing.Point(0, 0);
            this.groupBox_fileInp.Name = "groupBox_fileInp";
            this.groupBox_fileInp.Size = new System.Drawing.Size(500, 206);
            this.groupBox_fileInp.TabIndex = 0;
            this.groupBox_fileInp.TabStop = false;
            this.groupBox_fileInp.Text = "文件输入";
            // 
            // textBox_inp2
            // 
            this.textBox_inp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_inp2.Location = new System.Drawing.Point(142, 73);
            this.textBox_inp2.Name = "textBox_inp2";
            this.textBox_inp2.Size = new System.Drawing.Size(259, 21);
            this.textBox_inp2.TabIndex = 7;
            // 
            // textBox_inp1
            // 
            this.textBox_inp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_inp1.Location = new System.Drawing.Point(142, 37);
            this.textBox_inp1.Name = "textBox_inp1";
            this.textBox_inp1.Size = new System.Drawing.Size(259, 21);
            this.textBox_inp1.TabIndex = 6;
            // 
            // button_open2
            // 
            this.button_open2.Location = new System.Drawing.Point(438, 71);
            this.button_open2.Name = "button_open2";
            this.button_open2.Size = new System.Drawing.Size(56, 23);
            this.button_open2.TabIndex = 5;
            this.button_open2.Text = "浏览";
            this.button_open2.UseVisualStyleBackColor = true;
            this.button_open2.Click += new System.EventHandler(this.button_open2_Click);
            // 
            // button_open1
            // 
            this.button_open1.Location = new System.Drawing.Point(438, 35);
            this.button_open1.Name = "button_open1";
            this.button_open1.Size = new System.Drawing.Size(56, 23);
            this.button_open1.TabIndex = 4;
            this.button_open1.Text = "浏览";
            this.button_open1.UseVisualStyleBackColor = true;
            this.button_open1.Click += new System.EventHandler(this.button_open1_Click);
            // 
            // label_inp2
            // 
            this.label_inp2.AutoSize = true;
            this.label_inp2.Location = new System.Drawing.Point(23, 76);
            this.label_inp2.Name = "label_inp2";
            this.label_inp2.Size = new System.Drawing.Size(113, 12);
            this.label_inp2.TabIndex = 1;
            this.label_inp2.Text = "现实模型输入文件：";
            // 
            // label_inp1
            // 
            this.label_inp1.AutoSize = true;
            this.label_inp1.Location = new System.Drawing.Point(23, 40);
            this.label_inp1.Name = "label_inp1";
            this.label_inp1.Size = new System.Drawing.Size(113, 12);
            this.label_inp1.TabIndex = 0;
            this.label_inp1.Text = "保守模型输入文件：";
            // 
            // InpPanel_FHA0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "InpPanel_FHA0";
            this.Size = new System.Drawing.Size(500, 300);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox_fileInp.ResumeLayout(false);
            this.groupBox_fileInp.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
