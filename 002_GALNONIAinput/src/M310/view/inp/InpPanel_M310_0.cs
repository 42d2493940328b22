/*
 * Lets the user pick how the M310 calculation gets its inputs, file import or manual entry, and
 * which of the gas and liquid models to run, and stores those choices on the shared
 * CalcPanelManager_M310. Both mode radio buttons feed one handler. In file mode it clears the
 * seven path slots and waits for browse picks. In manual mode it makes sure default input files
 * exist under the project's InputFile folder and stores their paths. Each browse button fills one
 * read-only text box and one slot: the 1_x rows map to Text_Gas[x-1] and the 2_x rows to
 * Text_Liq[x-1]. The two model checkboxes enable or disable their rows.
 */
using System;
using System.Windows.Forms;
using System.IO;
using GALNONIA.input.common.view;
using GALNONIA.input.common.fun;
using GALNONIA.input.M310.fun;

namespace GALNONIA.input.M310.view.inp
{
    /// <summary>
    /// 用户的输入与计算车间的输入的对话界面
    /// </summary>
    public sealed class InpPanel_M310_0 : InpPanel
    {

        /// <summary>
        /// The manager must have at least two CalcUnitInfos entries, with unit 0 holding three and
        /// unit 1 holding four InpFileDefNames, because fixed indexes up to [1].InpFileDefNames[3]
        /// are read here.
        /// </summary>
        public InpPanel_M310_0(CalcPanelManager_M310 calcPanelManager)
            : base(calcPanelManager)
        {
            // The designer sets Checked on the checkboxes and the file-mode radio button before
            // attaching their CheckedChanged handlers, so no handler fires during construction.
            // That is why the model flags are copied by hand right after this call; both start
            // true because both boxes are checked by default.
            InitializeComponent();
            (_calcPanelManager as CalcPanelManager_M310).IsGasModel = checkBox_gas.Checked;
            (_calcPanelManager as CalcPanelManager_M310).IsLiqModel = checkBox_liq.Checked;

           //气态模型
           String inpFile11 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            String inpFile12 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[1].FileName;
            String inpFile13 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[2].FileName;
            //液态模型
            String inpFile21 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;
            String inpFile22 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[1].FileName;
            String inpFile23 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[2].FileName;
            String inpFile24 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[3].FileName;

            // Both calc units start with empty full-name lists, so nothing is listed until a mode
            // or file choice is made.
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
        }

        /// <summary>
        /// Wired to CheckedChanged on both radio buttons, so one switch of mode runs it for the
        /// button being cleared and for the one being set. Each run re-reads the current control
        /// states, so the final values come from the last run.
        /// </summary>
        private void groupBox_fileInp_EnableChanged(object sender, EventArgs e)
        {
            // In WinForms, disabling the GroupBox also disables every browse button and text box
            // inside it, so the file rows can only be used in file mode.
            groupBox_fileInp.Enabled = radioButton_fileInp.Checked;
            // IsFileInp and IsUserInp are read from separate buttons rather than one being the
            // negation of the other.
            _calcPanelManager.IsFileInp = radioButton_fileInp.Checked;
            _calcPanelManager.IsUserInp = radioButton_userInp.Checked;
            (_calcPanelManager as CalcPanelManager_M310).IsGasModel = checkBox_gas.Checked;
            (_calcPanelManager as CalcPanelManager_M310).IsLiqModel = checkBox_liq.Checked;
            // Clearing on every mode change stops full names from the previous mode carrying over
            // into the new one.
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
            textBox_inp1_1.Text = null;
            textBox_inp1_2.Text = null;
            textBox_inp1_3.Text = null;
            textBox_inp2_1.Text = null;
            textBox_inp2_2.Text = null;
            textBox_inp2_3.Text = null;
            textBox_inp2_4.Text = null;

            // In file mode every slot is nulled, so a slot holds a path only after its browse
            // button has been used.
            if (radioButton_fileInp.Checked)
            {
                textBox_inp1_1.Text = null;
                textBox_inp1_2.Text = null;
                textBox_inp1_3.Text = null;
                textBox_inp2_1.Text = null;
                textBox_inp2_2.Text = null;
                textBox_inp2_3.Text = null;
                textBox_inp2_4.Text = null;
                (_calcPanelManager as CalcPanelManager_M310).Text_Gas[0] = null;
                (_calcPanelManager as CalcPanelManager_M310).Text_Gas[1] = null;
                (_calcPanelManager as CalcPanelManager_M310).Text_Gas[2] = null;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[0] = null;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[1] = null;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[2] = null;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[3] = null;
            }

            else
            {
                textBox_inp1_1.Text = null;
                textBox_inp1_2.Text = null;
                textBox_inp1_3.Text = null;
                textBox_inp2_1.Text = null;
                textBox_inp2_2.Text = null;
                textBox_inp2_3.Text = null;
                textBox_inp2_4.Text = null;
                // In manual mode each path is ProjectInfo.Path + "\" + DisplayName + "\InputFile\"
                // + the defined file name. For example, Path "C:\proj", DisplayName "M310" and
                // FileName "a.M31" give "C:\proj\M310\InputFile\a.M31".
                String inpFile11 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                String inpFile12 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[1].FileName;
                String inpFile13 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[2].FileName;

                String inpFile21 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;
                String inpFile22 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[1].FileName;
                String inpFile23 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[2].FileName;
                String inpFile24 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[3].FileName;

                // Only missing files are created, as empty files, and Close releases the handle
                // straight away; existing files keep their contents. The InputFile folder must
                // already exist, or File.CreateText throws DirectoryNotFoundException.
                if (!File.Exists(inpFile21)) File.CreateText(inpFile21).Close();
                if (!File.Exists(inpFile22)) File.CreateText(inpFile22).Close();
                if (!File.Exists(inpFile23)) File.CreateText(inpFile23).Close();
                if (!File.Exists(inpFile24)) File.CreateText(inpFile24).Close();
                if (!File.Exists(inpFile11)) File.CreateText(inpFile11).Close();
                if (!File.Exists(inpFile12)) File.CreateText(inpFile12).Close();
                if (!File.Exists(inpFile13)) File.CreateText(inpFile13).Close();

                (_calcPanelManager as CalcPanelManager_M310).Text_Gas[0] = inpFile11;
                (_calcPanelManager as CalcPanelManager_M310).Text_Gas[1] = inpFile12;
                (_calcPanelManager as CalcPanelManager_M310).Text_Gas[2] = inpFile13;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[0] = inpFile21;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[1] = inpFile22;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[2] = inpFile23;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[3] = inpFile24;

            }

        }


        /// <summary>
        /// Turns the three gas rows on or off. The stored Text_Gas paths are left unchanged, so
        /// unchecking only blocks new picks; IsGasModel is what tells the rest of the program the
        /// model is off.
        /// </summary>
        private void checkBox_gas_CheckedChanged(object sender, EventArgs e)
        {
            (_calcPanelManager as CalcPanelManager_M310).IsGasModel = checkBox_gas.Checked;
            textBox_inp1_1.Enabled = checkBox_gas.Checked;
            button_open1_1.Enabled = checkBox_gas.Checked;
            textBox_inp1_2.Enabled = checkBox_gas.Checked;
            button_open1_2.Enabled = checkBox_gas.Checked;
            textBox_inp1_3.Enabled = checkBox_gas.Checked;
            button_open1_3.Enabled = checkBox_gas.Checked;
        }

        /// <summary>
        /// Same pattern as the gas box, for the four liquid rows and IsLiqModel; the Text_Liq
        /// values are left unchanged.
        /// </summary>
        private void checkBox_liq_CheckedChanged(object sender, EventArgs e)
        {
            (_calcPanelManager as CalcPanelManager_M310).IsLiqModel = checkBox_liq.Checked;
            textBox_inp2_1.Enabled = checkBox_liq.Checked;
            button_open2_1.Enabled = checkBox_liq.Checked;
            textBox_inp2_2.Enabled = checkBox_liq.Checked;
            button_open2_2.Enabled = checkBox_liq.Checked;
            textBox_inp2_3.Enabled = checkBox_liq.Checked;
            button_open2_3.Enabled = checkBox_liq.Checked;
            textBox_inp2_4.Enabled = checkBox_liq.Checked;
            button_open2_4.Enabled = checkBox_liq.Checked;
        }


        /// <summary>
        /// Browse for gas row 1. The filter only lists *.M31 files. If the dialog is cancelled,
        /// both the text box and Text_Gas[0] keep their old values.
        /// </summary>
        private void button_open1_1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "Input Files (*.M31)|*.M31";

            // Passing this as the owner makes the dialog modal over the window that holds this
            // panel.
            if (openFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                // The slot is copied from the text box, so the visible path and the stored path
                // always match after a pick.
                textBox_inp1_1.Text = openFileDlg.FileName;
                (_calcPanelManager as CalcPanelManager_M310).Text_Gas[0] = textBox_inp1_1.Text;
            }
        }
        /// <summary>
        /// Same as row 1, writing Text_Gas[1].
        /// </summary>
        private void button_open1_2_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "Input Files (*.M31)|*.M31";

            if (openFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                textBox_inp1_2.Text = openFileDlg.FileName;
                (_calcPanelManager as CalcPanelManager_M310).Text_Gas[1] = textBox_inp1_2.Text;
            }
        }
        /// <summary>
        /// Same as row 1, writing Text_Gas[2].
        /// </summary>
        private void button_open1_3_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "Input Files (*.M31)|*.M31";

            if (openFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                textBox_inp1_3.Text = openFileDlg.FileName;
                (_calcPanelManager as CalcPanelManager_M310).Text_Gas[2] = textBox_inp1_3.Text;
            }
        }
        /// <summary>
        /// Liquid row 1; the chosen path goes to Text_Liq[0].
        /// </summary>
        private void button_open2_1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "Input Files (*.M31)|*.M31";

            if (openFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                textBox_inp2_1.Text = openFileDlg.FileName;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[0] = textBox_inp2_1.Text;
            }
        }
        /// <summary>
        /// Liquid row 2, writing Text_Liq[1].
        /// </summary>
        private void button_open2_2_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "Input Files (*.M31)|*.M31";

            if (openFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                textBox_inp2_2.Text = openFileDlg.FileName;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[1] = textBox_inp2_2.Text;
            }
        }
        /// <summary>
        /// Liquid row 3, writing Text_Liq[2].
        /// </summary>
        private void button_open2_3_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "Input Files (*.M31)|*.M31";

            if (openFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                textBox_inp2_3.Text = openFileDlg.FileName;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[2] = textBox_inp2_3.Text;
            }
        }
        /// <summary>
        /// Liquid row 4, writing Text_Liq[3], the last of the four liquid slots.
        /// </summary>
        private void button_open2_4_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Filter = "Input Files (*.M31)|*.M31";

            if (openFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                textBox_inp2_4.Text = openFileDlg.FileName;
                (_calcPanelManager as CalcPanelManager_M310).Text_Liq[3] = textBox_inp2_4.Text;
            }
        }

        //设计界面
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; child controls are
            // disposed by the base class through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkBox_liq = new System.Windows.Forms.CheckBox();
            this.checkBox_gas = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_userInp = new System.Windows.Forms.RadioButton();
            this.radioButton_fileInp = new System.Windows.Forms.RadioButton();
            this.groupBox_fileInp = new System.Windows.Forms.GroupBox();
            this.button_open2_4 = new System.Windows.Forms.Button();
            this.textBox_inp2_4 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button_open2_3 = new System.Windows.Forms.Button();
            this.textBox_inp2_3 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button_open2_2 = new System.Windows.Forms.Button();
            this.textBox_inp2_2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button_open1_3 = new System.Windows.Forms.Button();
            this.textBox_inp1_3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_open1_2 = new System.Windows.Forms.Button();
            this.textBox_inp1_2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_open2_1 = new System.Windows.Forms.Button();
            this.button_open1_1 = new System.Windows.Forms.Button();
            this.textBox_inp2_1 = new System.Windows.Forms.TextBox();
            this.textBox_inp1_1 = new System.Windows.Forms.TextBox();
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
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_liq);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_gas);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_userInp);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_fileInp);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_fileInp);
            this.splitContainer1.Size = new System.Drawing.Size(673, 410);
            this.splitContainer1.SplitterDistance = 90;
            this.splitContainer1.TabIndex = 0;
            // 
            // checkBox_liq
            // 
            this.checkBox_liq.AutoSize = true;
            this.checkBox_liq.Checked = true;
            this.checkBox_liq.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_liq.Location = new System.Drawing.Point(199, 56);
            this.checkBox_liq.Name = "checkBox_liq";
            this.checkBox_liq.Size = new System.Drawing.Size(72, 16);
            this.checkBox_liq.TabIndex = 7;
            this.checkBox_liq.Text = "液态模型";
            this.checkBox_liq.UseVisualStyleBackColor = true;
            this.checkBox_liq.CheckedChanged += new System.EventHandler(this.checkBox_liq_CheckedChanged);
            // 
            // checkBox_gas
            // 
            this.checkBox_gas.AutoSize = true;
            this.checkBox_gas.Checked = true;
            this.checkBox_gas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_gas.Location = new System.Drawing.Point(98, 56);
            this.checkBox_gas.Name = "checkBox_gas";
            this.checkBox_gas.Size = new System.Drawing.Size(72, 16);
            this.checkBox_gas.TabIndex = 6;
            this.checkBox_gas.Text = "气态模型";
            this.checkBox_gas.UseVisualStyleBackColor = true;
            this.checkBox_gas.CheckedChanged += new System.EventHandler(this.checkBox_gas_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 57);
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
            this.radioButton_userInp.TabIndex = 3;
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
            this.radioButton_fileInp.TabIndex = 2;
            this.radioButton_fileInp.TabStop = true;
            this.radioButton_fileInp.Text = "数据导入";
            this.radioButton_fileInp.UseVisualStyleBackColor = true;
            this.radioButton_fileInp.CheckedChanged += new System.EventHandler(this.groupBox_fileInp_EnableChanged);
            // 
            // groupBox_fileInp
            // 
            this.groupBox_fileInp.Controls.Add(this.button_open2_4);
            this.groupBox_fileInp.Controls.Add(this.textBox_inp2_4);
            this.groupBox_fileInp.Controls.Add(this.label7);
            this.groupBox_fileInp.Controls.Add(this.button_open2_3);
            this.groupBox_fileInp.Controls.Add(this.textBox_inp2_3);
            this.groupBox_fileInp.Controls.Add(this.label6);
            this.groupBox_fileInp.Controls.Add(this.button_open2_2);
            this.groupBox_fileInp.Controls.Add(this.textBox_inp2_2);
            this.groupBox_fileInp.Controls.Add(this.label5);
            this.groupBox_fileInp.Controls.Add(this.button_open1_3);
            this.groupBox_fileInp.Controls.Add(this.textBox_inp1_3);
            this.groupBox_fileInp.Controls.Add(this.label4);
            this.groupBox_fileInp.Controls.Add(this.button_open1_2);
            this.groupBox_fileInp.Controls.Add(this.textBox_inp1_2);
            this.groupBox_fileInp.Controls.Add(this.label3);
            this.groupBox_fileInp.Controls.Add(this.button_open2_1);
            this.groupBox_fileInp.Controls.Add(this.button_open1_1);
            this.groupBox_fileInp.Controls.Add(this.textBox_inp2_1);
            this.groupBox_fileInp.Controls.Add(this.textBox_inp1_1);
            this.groupBox_fileInp.Controls.Add(this.label_inp2);
            this.groupBox_fileInp.Controls.Add(this.label_inp1);
            this.groupBox_fileInp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_fileInp.Location = new System.Drawing.Point(0, 0);
            this.groupBox_fileInp.Name = "groupBox_fileInp";
            this.groupBox_fileInp.Size = new System.Drawing.Size(673, 316);
            this.groupBox_fileInp.TabIndex = 0;
            this.groupBox_fileInp.TabStop = false;
            this.groupBox_fileInp.Text = "文件输入";
            // 
            // button_open2_4
            // 
            this.button_open2_4.Location = new System.Drawing.Point(561, 132);
            this.button_open2_4.Name = "button_open2_4";
            this.button_open2_4.Size = new System.Drawing.Size(56, 23);
            this.button_open2_4.TabIndex = 20;
            this.button_open2_4.Text = "浏览";
            this.button_open2_4.UseVisualStyleBackColor = true;
            this.button_open2_4.Click += new System.EventHandler(this.button_open2_4_Click);
            // 
            // textBox_inp2_4
            // 
            this.textBox_inp2_4.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_inp2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_inp2_4.Location = new System.Drawing.Point(244, 135);
            this.textBox_inp2_4.Name = "textBox_inp2_4";
            this.textBox_inp2_4.ReadOnly = true;
            this.textBox_inp2_4.Size = new System.Drawing.Size(290, 21);
            this.textBox_inp2_4.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(36, 137);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(203, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "液态case B 37 GBq碘当量输入文件：";
            // 
            // button_open2_3
            // 
            this.button_open2_3.Location = new System.Drawing.Point(561, 99);
            this.button_open2_3.Name = "button_open2_3";
            this.button_open2_3.Size = new System.Drawing.Size(56, 23);
            this.button_open2_3.TabIndex = 17;
            this.button_open2_3.Text = "浏览";
            this.button_open2_3.UseVisualStyleBackColor = true;
            this.button_open2_3.Click += new System.EventHandler(this.button_open2_3_Click);
            // 
            // textBox_inp2_3
            // 
            this.textBox_inp2_3.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_inp2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_inp2_3.Location = new System.Drawing.Point(244, 102);
            this.textBox_inp2_3.Name = "textBox_inp2_3";
            this.textBox_inp2_3.ReadOnly = true;
            this.textBox_inp2_3.Size = new System.Drawing.Size(290, 21);
            this.textBox_inp2_3.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(209, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "液态case B 4.44GBq碘当量输入文件：";
            // 
            // button_open2_2
            // 
            this.button_open2_2.Location = new System.Drawing.Point(561, 64);
            this.button_open2_2.Name = "button_open2_2";
            this.button_open2_2.Size = new System.Drawing.Size(56, 23);
            this.button_open2_2.TabIndex = 14;
            this.button_open2_2.Text = "浏览";
            this.button_open2_2.UseVisualStyleBackColor = true;
            this.button_open2_2.Click += new System.EventHandler(this.button_open2_2_Click);
            // 
            // textBox_inp2_2
            // 
            this.textBox_inp2_2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_inp2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_inp2_2.Location = new System.Drawing.Point(244, 67);
            this.textBox_inp2_2.Name = "textBox_inp2_2";
            this.textBox_inp2_2.ReadOnly = true;
            this.textBox_inp2_2.Size = new System.Drawing.Size(290, 21);
            this.textBox_inp2_2.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(209, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "液态case B 0.55GBq碘当量输入文件：";
            // 
            // button_open1_3
            // 
            this.button_open1_3.Location = new System.Drawing.Point(561, 247);
            this.button_open1_3.Name = "button_open1_3";
            this.button_open1_3.Size = new System.Drawing.Size(56, 23);
            this.button_open1_3.TabIndex = 11;
            this.button_open1_3.Text = "浏览";
            this.button_open1_3.UseVisualStyleBackColor = true;
            this.button_open1_3.Click += new System.EventHandler(this.button_open1_3_Click);
            // 
            // textBox_inp1_3
            // 
            this.textBox_inp1_3.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_inp1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_inp1_3.Location = new System.Drawing.Point(244, 250);
            this.textBox_inp1_3.Name = "textBox_inp1_3";
            this.textBox_inp1_3.ReadOnly = true;
            this.textBox_inp1_3.Size = new System.Drawing.Size(290, 21);
            this.textBox_inp1_3.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 252);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "气态37 GBq碘当量输入文件：";
            // 
            // button_open1_2
            // 
            this.button_open1_2.Location = new System.Drawing.Point(561, 213);
            this.button_open1_2.Name = "button_open1_2";
            this.button_open1_2.Size = new System.Drawing.Size(56, 23);
            this.button_open1_2.TabIndex = 8;
            this.button_open1_2.Text = "浏览";
            this.button_open1_2.UseVisualStyleBackColor = true;
            this.button_open1_2.Click += new System.EventHandler(this.button_open1_2_Click);
            // 
            // textBox_inp1_2
            // 
            this.textBox_inp1_2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_inp1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_inp1_2.Location = new System.Drawing.Point(244, 216);
            this.textBox_inp1_2.Name = "textBox_inp1_2";
            this.textBox_inp1_2.ReadOnly = true;
            this.textBox_inp1_2.Size = new System.Drawing.Size(290, 21);
            this.textBox_inp1_2.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 218);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "气态4.44GBq碘当量输入文件：";
            // 
            // button_open2_1
            // 
            this.button_open2_1.Location = new System.Drawing.Point(561, 31);
            this.button_open2_1.Name = "button_open2_1";
            this.button_open2_1.Size = new System.Drawing.Size(56, 23);
            this.button_open2_1.TabIndex = 5;
            this.button_open2_1.Text = "浏览";
            this.button_open2_1.UseVisualStyleBackColor = true;
            this.button_open2_1.Click += new System.EventHandler(this.button_open2_1_Click);
            // 
            // button_open1_1
            // 
            this.button_open1_1.Location = new System.Drawing.Point(561, 179);
            this.button_open1_1.Name = "button_open1_1";
            this.button_open1_1.Size = new System.Drawing.Size(56, 23);
            this.button_open1_1.TabIndex = 4;
            this.button_open1_1.Text = "浏览";
            this.button_open1_1.UseVisualStyleBackColor = true;
            this.button_open1_1.Click += new System.EventHandler(this.button_open1_1_Click);
            // 
            // textBox_inp2_1
            // 
            this.textBox_inp2_1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_inp2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_inp2_1.Location = new System.Drawing.Point(244, 34);
            this.textBox_inp2_1.Name = "textBox_inp2_1";
            this.textBox_inp2_1.ReadOnly = true;
            this.textBox_inp2_1.Size = new System.Drawing.Size(290, 21);
            this.textBox_inp2_1.TabIndex = 3;
            // 
            // textBox_inp1_1
            // 
            this.textBox_inp1_1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_inp1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_inp1_1.Location = new System.Drawing.Point(244, 182);
            this.textBox_inp1_1.Name = "textBox_inp1_1";
            this.textBox_inp1_1.ReadOnly = true;
            this.textBox_inp1_1.Size = new System.Drawing.Size(290, 21);
            this.textBox_inp1_1.TabIndex = 2;
            // 
            // label_inp2
            // 
            this.label_inp2.AutoSize = true;
            this.label_inp2.Location = new System.Drawing.Point(36, 36);
            this.label_inp2.Name = "label_inp2";
            this.label_inp2.Size = new System.Drawing.Size(131, 12);
            this.label_inp2.TabIndex = 1;
            this.label_inp2.Text = "液态case A 输入文件：";
            // 
            // label_inp1
            // 
            this.label_inp1.AutoSize = true;
            this.label_inp1.Location = new System.Drawing.Point(36, 184);
            this.label_inp1.Name = "label_inp1";
            this.label_inp1.Size = new System.Drawing.Size(167, 12);
            this.label_inp1.TabIndex = 0;
            this.label_inp1.Text = "气态0.55GBq碘当量输入文件：";
            // 
            // InpPanel_M310_0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "InpPanel_M310_0";
            this.Size = new System.Drawing.Size(673, 410);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox_fileInp.ResumeLayout(false);
            this.groupBox_fileInp.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
        //设计界面，组件编写
        #region 组件设计
        private SplitContainer splitContainer1;
        //输入模式
        private RadioButton radioButton_userInp;
        /// <summary>
        /// Checked by default, so a new panel opens in file mode with the file group enabled.
        /// </summary>
        private RadioButton radioButton_fileInp;
        /// <summary>
        /// Holds every browse button and path box, so its Enabled state gates all file picking.
        /// </summary>
        private GroupBox groupBox_fileInp;
        private Button button_open2_1;
        private Button button_open1_1;
        private Label label_inp2;
        private Label label_inp1;

        
        /// <summary>
        /// The path text boxes are public but ReadOnly, so the user cannot type paths; only the
        /// browse handlers and the mode handler change their text.
        /// </summary>
        public TextBox textBox_inp2_1;
        public TextBox textBox_inp1_1;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Public model checkboxes; their Checked state is mirrored into IsLiqModel and IsGasModel
        /// on the manager.
        /// </summary>
        public CheckBox checkBox_liq;
        public CheckBox checkBox_gas;
        private Button button_open2_3;
        public TextBox textBox_inp2_3;
        private Label label6;
        private Button button_open2_2;
        public TextBox textBox_inp2_2;
        private Label label5;
        private Button button_open1_3;
        public TextBox textBox_inp1_3;
        private Label label4;
        private Button button_open1_2;
        public TextBox textBox_inp1_2;
        private Label label3;
        /// <summary>
        /// The fourth liquid row exists only on the liquid side, to match the fourth
        /// InpFileDefNames entry of unit 1.
        /// </summary>
        private Button button_open2_4;
        public TextBox textBox_inp2_4;
        private Label label7;
        # endregion

    }
}
