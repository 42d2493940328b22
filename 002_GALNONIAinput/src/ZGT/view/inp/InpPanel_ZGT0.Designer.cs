namespace GALNONIA.input.ZGT.view.inp
{
    public sealed partial class InpPanel_ZGT0
    {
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
            this.checkBox_actuality = new System.Windows.Forms.CheckBox();
            this.checkBox_stand = new System.Windows.Forms.CheckBox();
            this.radioButton_userInp = new System.Windows.Forms.RadioButton();
            this.radioButton_fileInp = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_fileInp = new System.Windows.Forms.GroupBox();
            this.button_open2 = new System.Windows.Forms.Button();
            this.button_open1 = new System.Windows.Forms.Button();
            this.textBox_actualinp = new System.Windows.Forms.TextBox();
            this.textBox_standinp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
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
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_actuality);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_stand);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_userInp);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_fileInp);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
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
            this.checkBox_actuality.Location = new System.Drawing.Point(198, 56);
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
            this.checkBox_stand.Location = new System.Drawing.Point(98, 56);
            this.checkBox_stand.Name = "checkBox_stand";
            this.checkBox_stand.Size = new System.Drawing.Size(72, 16);
            this.checkBox_stand.TabIndex = 2;
            this.checkBox_stand.Text = "保守模型";
            this.checkBox_stand.UseVisualStyleBackColor = true;
            this.checkBox_stand.CheckedChanged += new System.EventHandler(this.checkBox_stand_CheckedChanged);
            // 
            // radioButton_userInp
            // 
            this.radioButton_userInp.AutoSize = true;
            this.radioButton_userInp.Location = new System.Drawing.Point(198, 16);
            this.radioButton_userInp.Name = "radioButton_userInp";
            this.radioButton_userInp.Size = new System.Drawing.Size(71, 16);
            this.radioButton_userInp.TabIndex = 1;
            this.radioButton_userInp.Text = "手动输入";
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
            this.radioButton_fileInp.CheckedChanged += new System.EventHandler(this.groupBox_fileInp_EnableChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "模型选择：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "输入模式：";
            // 
            // groupBox_fileInp
            // 
            this.groupBox_fileInp.AutoSize = true;
            this.groupBox_fileInp.Controls.Add(this.button_open2);
            this.groupBox_fileInp.Controls.Add(this.button_open1);
            this.groupBox_fileInp.Controls.Add(this.textBox_actualinp);
            this.groupBox_fileInp.Controls.Add(this.textBox_standinp);
            this.groupBox_fileInp.Controls.Add(this.label4);
            this.groupBox_fileInp.Controls.Add(this.label3);
            this.groupBox_fileInp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_fileInp.Location = new System.Drawing.Point(0, 0);
            this.groupBox_fileInp.Name = "groupBox_fileInp";
            this.groupBox_fileInp.Size = new System.Drawing.Size(500, 206);
            this.groupBox_fileInp.TabIndex = 0;
            this.groupBox_fileInp.TabStop = false;
            this.groupBox_fileInp.Text = "文件输入";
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
            // textBox_actualinp
            // 
            this.textBox_actualinp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_actualinp.Location = new System.Drawing.Point(142, 71);
            this.textBox_actualinp.Name = "textBox_actualinp";
            this.textBox_actualinp.Size = new System.Drawing.Size(290, 21);
            this.textBox_actualinp.TabIndex = 3;
            // 
            // textBox_standinp
            // 
            this.textBox_standinp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_standinp.Location = new System.Drawing.Point(142, 35);
            this.textBox_standinp.Name = "textBox_standinp";
            this.textBox_standinp.Size = new System.Drawing.Size(290, 21);
            this.textBox_standinp.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "现实模型输入文件:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "保守模型输入文件:";
            // 
            // InpPanel_ZGT0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.splitContainer1);
            this.Name = "InpPanel_ZGT0";
            this.Size = new System.Drawing.Size(500, 300);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox_fileInp.ResumeLayout(false);
            this.groupBox_fileInp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton_userInp;
        private System.Windows.Forms.RadioButton radioButton_fileInp;
        public System.Windows.Forms.CheckBox checkBox_actuality;
        public System.Windows.Forms.CheckBox checkBox_stand;
        private System.Windows.Forms.GroupBox groupBox_fileInp;
        public System.Windows.Forms.TextBox textBox_actualinp;
        public System.Windows.Forms.TextBox textBox_standinp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_open1;
        private System.Windows.Forms.Button button_open2;
    }
}
