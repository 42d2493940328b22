namespace GALNONIA.input.CNRADREL.view.inp
{
    partial class InpPanel_CNRADREL_0
    {
        private System.Windows.Forms.Button button_open;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RadioButton radioButton_userInp;
        private System.Windows.Forms.RadioButton radioButton_fileInp;
        private System.Windows.Forms.GroupBox groupBox_fileInp;
        public System.Windows.Forms.TextBox textBox_inp;
        private System.Windows.Forms.Label label_inp;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button_open = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.radioButton_userInp = new System.Windows.Forms.RadioButton();
            this.radioButton_fileInp = new System.Windows.Forms.RadioButton();
            this.groupBox_fileInp = new System.Windows.Forms.GroupBox();
            this.textBox_inp = new System.Windows.Forms.TextBox();
            this.label_inp = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox_fileInp.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_open
            // 
            this.button_open.Location = new System.Drawing.Point(319, 35);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(56, 23);
            this.button_open.TabIndex = 4;
            this.button_open.Text = "浏览";
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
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
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_userInp);
            this.splitContainer1.Panel1.Controls.Add(this.radioButton_fileInp);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_fileInp);
            this.splitContainer1.Size = new System.Drawing.Size(400, 300);
            this.splitContainer1.TabIndex = 1;
            // 
            // radioButton_userInp
            // 
            this.radioButton_userInp.AutoSize = true;
            this.radioButton_userInp.Location = new System.Drawing.Point(121, 16);
            this.radioButton_userInp.Name = "radioButton_userInp";
            this.radioButton_userInp.Size = new System.Drawing.Size(71, 16);
            this.radioButton_userInp.TabIndex = 3;
            this.radioButton_userInp.TabStop = true;
            this.radioButton_userInp.Text = "手动输入";
            this.radioButton_userInp.UseVisualStyleBackColor = true;
            this.radioButton_userInp.CheckedChanged += new System.EventHandler(this.groupBox_fileInp_EnableChanged);
            // 
            // radioButton_fileInp
            // 
            this.radioButton_fileInp.AutoSize = true;
            this.radioButton_fileInp.Checked = true;
            this.radioButton_fileInp.Location = new System.Drawing.Point(20, 16);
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
            this.groupBox_fileInp.Controls.Add(this.button_open);
            this.groupBox_fileInp.Controls.Add(this.textBox_inp);
            this.groupBox_fileInp.Controls.Add(this.label_inp);
            this.groupBox_fileInp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_fileInp.Location = new System.Drawing.Point(0, 0);
            this.groupBox_fileInp.Name = "groupBox_fileInp";
            this.groupBox_fileInp.Size = new System.Drawing.Size(400, 246);
            this.groupBox_fileInp.TabIndex = 0;
            this.groupBox_fileInp.TabStop = false;
            this.groupBox_fileInp.Text = "文件输入";
            // 
            // textBox_inp
            // 
            this.textBox_inp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_inp.Location = new System.Drawing.Point(109, 35);
            this.textBox_inp.Name = "textBox_inp";
            this.textBox_inp.Size = new System.Drawing.Size(204, 21);
            this.textBox_inp.TabIndex = 2;
            // 
            // label_inp
            // 
            this.label_inp.AutoSize = true;
            this.label_inp.Location = new System.Drawing.Point(32, 37);
            this.label_inp.Name = "label_inp";
            this.label_inp.Size = new System.Drawing.Size(65, 12);
            this.label_inp.TabIndex = 0;
            this.label_inp.Text = "输入文件：";
            // 
            // InpPanel_CNRADREL_0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.splitContainer1);
            this.Name = "InpPanel_CNRADREL_0";
            this.Size = new System.Drawing.Size(400, 300);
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
