namespace ControlDll.CustomnumericUpDownBoxGroup
{
    partial class CustomnumericUpDownBoxGroup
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomnumericUpDownBoxGroup));
            this.errorText = new System.Windows.Forms.ToolTip(this.components);
            this.title = new System.Windows.Forms.Label();
            this.unit = new System.Windows.Forms.Label();
            this.numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.errorIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AllowDrop = true;
            this.title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.title.Location = new System.Drawing.Point(0, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(239, 44);
            this.title.TabIndex = 0;
            this.title.Text = "label1";
            // 
            // unit
            // 
            this.unit.AutoSize = true;
            this.unit.Location = new System.Drawing.Point(435, 7);
            this.unit.Name = "unit";
            this.unit.Size = new System.Drawing.Size(41, 12);
            this.unit.TabIndex = 3;
            this.unit.Text = "label1";
            // 
            // numericUpDown
            // 
            this.numericUpDown.Location = new System.Drawing.Point(238, 3);
            this.numericUpDown.Name = "numericUpDown";
            this.numericUpDown.Size = new System.Drawing.Size(182, 21);
            this.numericUpDown.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.title);
            this.panel1.Location = new System.Drawing.Point(-2, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(239, 44);
            this.panel1.TabIndex = 5;
            // 
            // errorIcon
            // 
            this.errorIcon.Image = ((System.Drawing.Image)(resources.GetObject("errorIcon.Image")));
            this.errorIcon.Location = new System.Drawing.Point(500, 3);
            this.errorIcon.Name = "errorIcon";
            this.errorIcon.Size = new System.Drawing.Size(21, 21);
            this.errorIcon.TabIndex = 2;
            this.errorIcon.TabStop = false;
            // 
            // CustomnumericUpDownBoxGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.unit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.numericUpDown);
            this.Controls.Add(this.errorIcon);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "CustomnumericUpDownBoxGroup";
            this.Size = new System.Drawing.Size(521, 44);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip errorText;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.PictureBox errorIcon;
        private System.Windows.Forms.Label unit;
        private System.Windows.Forms.NumericUpDown numericUpDown;
        private System.Windows.Forms.Panel panel1;
    }
}
