namespace ControlDll.CustomTextBoxGroupwithUnit
{
    partial class CustomTextBoxGroupwithUnit
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomTextBoxGroupwithUnit));
            this.errorText = new System.Windows.Forms.ToolTip(this.components);
            this.title = new System.Windows.Forms.Label();
            this.errorIcon = new System.Windows.Forms.PictureBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // errorText
            // 
            this.errorText.Popup += new System.Windows.Forms.PopupEventHandler(this.errorText_Popup);
            // 
            // title
            // 
            this.title.Location = new System.Drawing.Point(0, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(241, 21);
            this.title.TabIndex = 0;
            this.title.Text = "label1";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // errorIcon
            // 
            this.errorIcon.Image = ((System.Drawing.Image)(resources.GetObject("errorIcon.Image")));
            this.errorIcon.Location = new System.Drawing.Point(500, 0);
            this.errorIcon.Name = "errorIcon";
            this.errorIcon.Size = new System.Drawing.Size(21, 21);
            this.errorIcon.TabIndex = 2;
            this.errorIcon.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(425, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(69, 20);
            this.comboBox1.TabIndex = 3;
            // 
            // textBox
            // 
            this.textBox.Location = new System.Drawing.Point(238, 0);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(182, 21);
            this.textBox.TabIndex = 4;
            // 
            // CustomTextBoxGroupwithUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.errorIcon);
            this.Controls.Add(this.title);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "CustomTextBoxGroupwithUnit";
            this.Size = new System.Drawing.Size(521, 21);
            ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip errorText;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.PictureBox errorIcon;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox;
    }
}
