/*
 * Input page where the user picks how the first calculation unit's three input files are supplied.
 * Either existing files are imported through browse dialogs, or manual entry uses files kept under
 * the project's InputFile folder. Both radio buttons share one CheckedChanged handler, which
 * records the mode in IsFileInp and clears the unit's InpFileFullNames. It then sets or clears the
 * three paths held on CalcPanelManager_DOSECALC. Each browse button writes the chosen file into
 * its text box and into the matching manager path. The casts need _calcPanelManager to be a
 * CalcPanelManager_DOSECALC, the type the constructor accepts.
 */
using System;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using System.IO;
using GALNONIA.input.DOSECALC.fun;

namespace GALNONIA.input.DOSECALC.view.inp
{
    /// <summary>
    /// 输入页面
    /// </summary>
    public sealed class InpPanel_DOSECALC0 : InpPanel
    {
        private SplitContainer splitContainer1;
        private RadioButton radioButton_userInp;
        private RadioButton radioButton_fileInp;
        private GroupBox groupBox_fileInp;
        private Label label3;
        private Button bt_pavanout;
        /// <summary>
        /// Public, so code outside the panel can reach the displayed paths.
        /// </summary>
        public TextBox tb_pavanout;
        public TextBox tb_jlf;
        private Label label2;
        private Button bt_jlf;
        private Button bt_inp;
        public TextBox tb_inp;
        private Label label_inp;
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        /// <summary>
        /// 初始化一个InpPanel对象，基于指定的CalcPanelManager_DOSECALC对象。
        /// </summary>
        /// <param name="calcPanelManager">指定的计算版块管理对象。</param>
        public InpPanel_DOSECALC0(CalcPanelManager_DOSECALC calcPanelManager)
            : base(calcPanelManager)
        {
            //计算版块管理
            InitializeComponent();
            // The designer checks radioButton_fileInp before attaching its handler, and
            // radioButton_userInp stays unchecked. So the mode handler does not run during
            // construction, and file import is shown without IsFileInp being set here.
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
        }
        #endregion

        #region 组件事件处理

        /// <summary>
        /// 输入方式单选按钮选中状态发生变化的处理函数。
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件参数。</param>
        private void groupBox_fileInp_EnableChanged(object sender, EventArgs e)
        {
            // Attached to both radio buttons, so one switch raises it twice: once for the button
            // losing the check and once for the one gaining it. It reads
            // radioButton_fileInp.Checked, not sender, so every run acts on the currently selected
            // mode.
            groupBox_fileInp.Enabled = radioButton_fileInp.Checked;//控制标签可操作性
            _calcPanelManager.IsFileInp = radioButton_fileInp.Checked;//本类是否数据导入
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            if (radioButton_fileInp.Checked)
            {
                // Switching to file import clears the boxes and the manager's paths, so the user
                // browses again.
                tb_jlf.Text = null;
                tb_pavanout.Text = null;
                tb_inp.Text = null;
                ((CalcPanelManager_DOSECALC)_calcPanelManager).jlfFileText = null;
                ((CalcPanelManager_DOSECALC)_calcPanelManager).pavanoutFileText = null;
                ((CalcPanelManager_DOSECALC)_calcPanelManager).SourceFileText = null;
            }
            else//手动输入
            {
                //文件名定义
                string jlfFileText = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\"
                                        + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;//剂量转换因子文件
                ((CalcPanelManager_DOSECALC)_calcPanelManager).jlfFileText = jlfFileText;
                // All three manual files share the folder
                // Path\CalcProgramInfo.DisplayName\InputFile. InpFileDefNames index 0 is the jlf
                // file, 1 the pavanout file and 2 the source file.
                string pavanoutFileText = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\"
                                        + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[1].FileName;//pavanout文件
                ((CalcPanelManager_DOSECALC)_calcPanelManager).pavanoutFileText = pavanoutFileText;
                string fileName = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\"
                                        + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[2].FileName;//源项文件
                ((CalcPanelManager_DOSECALC)_calcPanelManager).SourceFileText = fileName;
                // Missing files are created empty and existing ones are left untouched. The writer
                // from CreateText is closed at once so the file is not held open. A missing
                // InputFile folder makes CreateText throw, and nothing here catches it.
                if (!File.Exists(fileName))
                    File.CreateText(fileName).Close();
                if (!File.Exists(jlfFileText))
                    File.CreateText(jlfFileText).Close();
                if (!File.Exists(pavanoutFileText))
                    File.CreateText(pavanoutFileText).Close();
                // In manual mode the boxes are emptied because the manager paths now point into
                // InputFile, not at browsed files.
                tb_jlf.Text = null;
                tb_pavanout.Text = null;
                tb_inp.Text = null;
            }
        }

        /// <summary>
        /// 输入文件控件的文件浏览按钮的点击处理函数。
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件参数。</param>
        private void bt_inp_Click(object sender, EventArgs e)
        {
            // All three browse dialogs filter on *.dos. Cancelling leaves both the text box and
            // the manager path unchanged.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Input Files (*.dos)|*.dos";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // The manager copies the path from the text box, so after a successful browse both
                // hold the same file.
                tb_inp.Text = dialog.FileName;
                ((CalcPanelManager_DOSECALC)_calcPanelManager).SourceFileText = tb_inp.Text;
            }
        }

        /// <summary>
        /// jlf文件控件的点击处理函数。
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件参数。</param>
        private void bt_jlf_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "JLF Files (*.dos)|*.dos";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // Same pattern as the input file: the box is set, then the manager's jlfFileText.
                tb_jlf.Text = dialog.FileName;
                ((CalcPanelManager_DOSECALC)_calcPanelManager).jlfFileText = tb_jlf.Text;
            }
        }

        /// <summary>
        /// pavanout文件控件的点击处理函数。
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件参数。</param>
        private void bt_pavanout_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Pavanout Files (*.dos)|*.dos";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // Same pattern: the box is set, then the manager's pavanoutFileText.
                tb_pavanout.Text = dialog.FileName;
                ((CalcPanelManager_DOSECALC)_calcPanelManager).pavanoutFileText = tb_pavanout.Text;
            }
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// The layout is a fixed 60-pixel top panel with the two radio buttons, and below it the
        /// file group box filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.radioButton_userInp = new System.Windows.Forms.RadioButton();
            this.radioButton_fileInp = new System.Windows.Forms.RadioButton();
            this.groupBox_fileInp = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_pavanout = new System.Windows.Forms.Button();
            this.tb_pavanout = new System.Windows.Forms.TextBox();
            this.tb_jlf = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_jlf = new System.Windows.Forms.Button();
            this.bt_inp = new System.Windows.Forms.Button();
            this.tb_inp = new System.Windows.Forms.TextBox();
            this.label_inp = new System.Windows.Forms.Label();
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
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_userInp);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_fileInp);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_fileInp);
            this.splitContainer1.Size = new System.Drawing.Size(530, 289);
            this.splitContainer1.SplitterDistance = 60;
            this.splitContainer1.TabIndex = 0;
            // 
            // radioButton_userInp
            // 
            this.radioButton_userInp.AutoSize = true;
            this.radioButton_userInp.Location = new System.Drawing.Point(109, 21);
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
            this.radioButton_fileInp.Location = new System.Drawing.Point(8, 21);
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
            this.groupBox_fileInp.Controls.Add(this.label3);
            this.groupBox_fileInp.Controls.Add(this.bt_pavanout);
            this.groupBox_fileInp.Controls.Add(this.tb_pavanout);
            this.groupBox_fileInp.Controls.Add(this.tb_jlf);
            this.groupBox_fileInp.Controls.Add(this.label2);
            this.groupBox_fileInp.Controls.Add(this.bt_jlf);
            this.groupBox_fileInp.Controls.Add(this.bt_inp);
            this.groupBox_fileInp.Controls.Add(this.tb_inp);
            this.groupBox_fileInp.Controls.Add(this.label_inp);
            this.groupBox_fileInp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_fileInp.Location = new System.Drawing.Point(0, 0);
            this.groupBox_fileInp.Name = "groupBox_fileInp";
            this.groupBox_fileInp.Size = new System.Drawing.Size(530, 225);
            this.groupBox_fileInp.TabIndex = 0;
            this.groupBox_fileInp.TabStop = false;
            this.groupBox_fileInp.Text = "文件输入";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = "pavanout文件：";
            // 
            // bt_pavanout
            // 
            this.bt_pavanout.Location = new System.Drawing.Point(460, 70);
            this.bt_pavanout.Name = "bt_pavanout";
            this.bt_pavanout.Size = new System.Drawing.Size(50, 23);
            this.bt_pavanout.TabIndex = 29;
            this.bt_pavanout.Text = "浏览";
            this.bt_pavanout.UseVisualStyleBackColor = true;
            this.bt_pavanout.Click += new System.EventHandler(this.bt_pavanout_Click);
            // 
            // tb_pavanout
            // 
            this.tb_pavanout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_pavanout.Location = new System.Drawing.Point(109, 72);
            this.tb_pavanout.Name = "tb_pavanout";
            this.tb_pavanout.Size = new System.Drawing.Size(345, 21);
            this.tb_pavanout.TabIndex = 32;
            // 
            // tb_jlf
            // 
            this.tb_jlf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_jlf.Location = new System.Drawing.Point(109, 30);
            this.tb_jlf.Name = "tb_jlf";
            this.tb_jlf.Size = new System.Drawing.Size(345, 21);
            this.tb_jlf.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 31;
            this.label2.Text = "剂量转换因子：";
            // 
            // bt_jlf
            // 
            this.bt_jlf.Location = new System.Drawing.Point(460, 28);
            this.bt_jlf.Name = "bt_jlf";
            this.bt_jlf.Size = new System.Drawing.Size(50, 23);
            this.bt_jlf.TabIndex = 28;
            this.bt_jlf.Text = "浏览";
            this.bt_jlf.UseVisualStyleBackColor = true;
            this.bt_jlf.Click += new System.EventHandler(this.bt_jlf_Click);
            // 
            // bt_inp
            // 
            this.bt_inp.Location = new System.Drawing.Point(460, 113);
            this.bt_inp.Name = "bt_inp";
            this.bt_inp.Size = new System.Drawing.Size(50, 23);
            this.bt_inp.TabIndex = 2;
            this.bt_inp.Text = "浏览";
            this.bt_inp.UseVisualStyleBackColor = true;
            this.bt_inp.Click += new System.EventHandler(this.bt_inp_Click);
            // 
            // tb_inp
            // 
            this.tb_inp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_inp.Location = new System.Drawing.Point(109, 116);
            this.tb_inp.Name = "tb_inp";
            this.tb_inp.Size = new System.Drawing.Size(345, 21);
            this.tb_inp.TabIndex = 2;
            // 
            // label_inp
            // 
            this.label_inp.AutoSize = true;
            this.label_inp.Location = new System.Drawing.Point(14, 118);
            this.label_inp.Name = "label_inp";
            this.label_inp.Size = new System.Drawing.Size(65, 12);
            this.label_inp.TabIndex = 0;
            this.label_inp.Text = "输入文件：";
            // 
            // InpPanel_DOSECALC0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "InpPanel_DOSECALC0";
            this.Size = new System.Drawing.Size(530, 289);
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
    }
}
