namespace GALNONIA.input.GALE.view.inp
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using GALNONIA.input.common.view;
    using GALNONIA.input.GALE.fun;

    /// <summary>
    /// 国标源项输入参数界面(包含输入参数和计算参数)
    /// </summary>
    public sealed class InpPanel_GALE0 : InpPanel
    {
        private SplitContainer splitContainer1;
        private RadioButton radioButton_userInp;
        private RadioButton radioButton_fileInp;
        private GroupBox groupBox_fileInp;
        private Button button_open1;
        private Label label_inp1;
        /// <summary>输入文件1输入框</summary>
        public TextBox textBox_inp1;
        private Label label1;
        private Label label3;
        /// <summary>英制单位</summary>
        public RadioButton radioButton_EU;
        /// <summary>公制单位</summary>
        public RadioButton radioButton_MU;
        private SplitContainer splitContainer2;
        private System.ComponentModel.IContainer components = null;

        public InpPanel_GALE0()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化InpPanel_GALE0对象
        /// </summary>
        /// <param name="calcPanelManager">计算管理器</param>
        public InpPanel_GALE0(CalcPanelManager_GALE calcPanelManager)
            : base(calcPanelManager)
        {
            this.InitializeComponent();

            //读入中文英文单位的标志
            ((CalcPanelManager_GALE)_calcPanelManager).EnglishUnit = this.radioButton_EU.Checked;
            ((CalcPanelManager_GALE)_calcPanelManager).ChineseUnit = this.radioButton_MU.Checked;

            //输入文件：反应堆安全分析源项核素释放数据输入文件
            string filePath = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            //输入文件：核动力厂安全分析源项的核素组成数据输入文件
            string filePath2 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;

            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
        }

        private void groupBox_fileInp_EnableChanged(object sender, EventArgs e)
        {
            this.groupBox_fileInp.Enabled = this.radioButton_fileInp.Checked;
            this._calcPanelManager.IsFileInp = this.radioButton_fileInp.Checked;
            this._calcPanelManager.IsUserInp = this.radioButton_userInp.Checked;
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileFullNames.Clear();
            textBox_inp1.Text = null;

            if (radioButton_fileInp.Checked)
            {
                textBox_inp1.Text = null;
                ((CalcPanelManager_GALE)_calcPanelManager).InpFileText = null;
            }
            else
            {
                string filePath = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                string filePath2 = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[1].InpFileDefNames[0].FileName;

                if (!File.Exists(filePath))
                    File.CreateText(filePath).Close();

                if (!File.Exists(filePath2))
                    File.CreateText(filePath2).Close();


                ((CalcPanelManager_GALE)_calcPanelManager).InpFileText = filePath;

                textBox_inp1.Text = null;
            }
        }

        private void button_open1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Input Files (*.GAL)|*.GAL";
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.textBox_inp1.Text = openFileDialog1.FileName;
                _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
                ((CalcPanelManager_GALE)_calcPanelManager).InpFileText = this.textBox_inp1.Text;
            }
        }

        private void checkChangeUnit(object sender, EventArgs e)
        {
            ((CalcPanelManager_GALE)_calcPanelManager).ChineseUnit = this.radioButton_MU.Checked;
            ((CalcPanelManager_GALE)_calcPanelManager).EnglishUnit = this.radioButton_EU.Checked;

            if (this.radioButton_EU.Checked) ((CalcPanelManager_GALE)_calcPanelManager).unit = 0;
            else if (this.radioButton_MU.Checked) ((CalcPanelManager_GALE)_calcPanelManager).unit = 1;

            InpPanel_GALE_para1 inpPanel = new InpPanel_GALE_para1();
            inpPanel.u3.SelectedIndex = ((CalcPanelManager_GALE)_calcPanelManager).unit;
            inpPanel.u4.SelectedIndex = ((CalcPanelManager_GALE)_calcPanelManager).unit;
            inpPanel.u5.SelectedIndex = ((CalcPanelManager_GALE)_calcPanelManager).unit;
        }
        /// <summary> 
        ///清理所有正在使用的资源。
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_fileInp = new System.Windows.Forms.RadioButton();
            this.radioButton_userInp = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButton_MU = new System.Windows.Forms.RadioButton();
            this.radioButton_EU = new System.Windows.Forms.RadioButton();
            this.groupBox_fileInp = new System.Windows.Forms.GroupBox();
            this.button_open1 = new System.Windows.Forms.Button();
            this.textBox_inp1 = new System.Windows.Forms.TextBox();
            this.label_inp1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_fileInp);
            this.splitContainer1.Size = new System.Drawing.Size(500, 349);
            this.splitContainer1.SplitterDistance = 145;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1.Controls.Add(this.radioButton_fileInp);
            this.splitContainer2.Panel1.Controls.Add(this.radioButton_userInp);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.label3);
            this.splitContainer2.Panel2.Controls.Add(this.radioButton_MU);
            this.splitContainer2.Panel2.Controls.Add(this.radioButton_EU);
            this.splitContainer2.Size = new System.Drawing.Size(500, 145);
            this.splitContainer2.SplitterDistance = 90;
            this.splitContainer2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "输入模式：";
            // 
            // radioButton_fileInp
            // 
            this.radioButton_fileInp.AutoSize = true;
            this.radioButton_fileInp.Checked = true;
            this.radioButton_fileInp.Location = new System.Drawing.Point(98, 39);
            this.radioButton_fileInp.Name = "radioButton_fileInp";
            this.radioButton_fileInp.Size = new System.Drawing.Size(71, 16);
            this.radioButton_fileInp.TabIndex = 2;
            this.radioButton_fileInp.TabStop = true;
            this.radioButton_fileInp.Text = "数据导入";
            this.radioButton_fileInp.UseVisualStyleBackColor = true;
            this.radioButton_fileInp.CheckedChanged += new System.EventHandler(this.groupBox_fileInp_EnableChanged);
            // 
            // radioButton_userInp
            // 
            this.radioButton_userInp.AutoSize = true;
            this.radioButton_userInp.Location = new System.Drawing.Point(199, 39);
            this.radioButton_userInp.Name = "radioButton_userInp";
            this.radioButton_userInp.Size = new System.Drawing.Size(71, 16);
            this.radioButton_userInp.TabIndex = 3;
            this.radioButton_userInp.Text = "手动输入";
            this.radioButton_userInp.UseVisualStyleBackColor = true;
            this.radioButton_userInp.CheckedChanged += new System.EventHandler(this.groupBox_fileInp_EnableChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "单位制：";
            // 
            // radioButton_MU
            // 
            this.radioButton_MU.AutoSize = true;
            this.radioButton_MU.Location = new System.Drawing.Point(199, 14);
            this.radioButton_MU.Name = "radioButton_MU";
            this.radioButton_MU.Size = new System.Drawing.Size(71, 16);
            this.radioButton_MU.TabIndex = 8;
            this.radioButton_MU.Text = "公制单位";
            this.radioButton_MU.UseVisualStyleBackColor = true;
            this.radioButton_MU.CheckedChanged += new System.EventHandler(this.checkChangeUnit);
            // 
            // radioButton_EU
            // 
            this.radioButton_EU.AutoSize = true;
            this.radioButton_EU.Checked = true;
            this.radioButton_EU.Location = new System.Drawing.Point(98, 14);
            this.radioButton_EU.Name = "radioButton_EU";
            this.radioButton_EU.Size = new System.Drawing.Size(71, 16);
            this.radioButton_EU.TabIndex = 9;
            this.radioButton_EU.TabStop = true;
            this.radioButton_EU.Text = "英制单位";
            this.radioButton_EU.UseVisualStyleBackColor = true;
            this.radioButton_EU.CheckedChanged += new System.EventHandler(this.checkChangeUnit);
            // 
            // groupBox_fileInp
            // 
            this.groupBox_fileInp.Controls.Add(this.button_open1);
            this.groupBox_fileInp.Controls.Add(this.textBox_inp1);
            this.groupBox_fileInp.Controls.Add(this.label_inp1);
            this.groupBox_fileInp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_fileInp.Location = new System.Drawing.Point(0, 0);
            this.groupBox_fileInp.Name = "groupBox_fileInp";
            this.groupBox_fileInp.Size = new System.Drawing.Size(500, 200);
            this.groupBox_fileInp.TabIndex = 0;
            this.groupBox_fileInp.TabStop = false;
            this.groupBox_fileInp.Text = "文件输入";
            // 
            // button_open1
            // 
            this.button_open1.Location = new System.Drawing.Point(441, 32);
            this.button_open1.Name = "button_open1";
            this.button_open1.Size = new System.Drawing.Size(56, 23);
            this.button_open1.TabIndex = 4;
            this.button_open1.Text = "浏览";
            this.button_open1.UseVisualStyleBackColor = true;
            this.button_open1.Click += new System.EventHandler(this.button_open1_Click);
            // 
            // textBox_inp1
            // 
            this.textBox_inp1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_inp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_inp1.Location = new System.Drawing.Point(142, 35);
            this.textBox_inp1.Name = "textBox_inp1";
            this.textBox_inp1.ReadOnly = true;
            this.textBox_inp1.Size = new System.Drawing.Size(290, 21);
            this.textBox_inp1.TabIndex = 2;
            // 
            // label_inp1
            // 
            this.label_inp1.AutoSize = true;
            this.label_inp1.Location = new System.Drawing.Point(23, 37);
            this.label_inp1.Name = "label_inp1";
            this.label_inp1.Size = new System.Drawing.Size(65, 12);
            this.label_inp1.TabIndex = 0;
            this.label_inp1.Text = "输入文件：";
            // 
            // InpPanel_GALE0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "InpPanel_GALE0";
            this.Size = new System.Drawing.Size(500, 349);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox_fileInp.ResumeLayout(false);
            this.groupBox_fileInp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
