namespace ControlDll.CustomTextBoxGroup
{
    partial class CustomTextBoxGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomTextBoxGroup));
            this.errorText = new System.Windows.Forms.ToolTip(this.components);
            this.title = new System.Windows.Forms.Label();
            this.unit = new System.Windows.Forms.Label();
            this.errorIcon = new System.Windows.Forms.PictureBox();
            this.textBox = new ControlDll.CustomTextBoxGroupwithUnit.CustomTextBoxwithUnit();
            ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Location = new System.Drawing.Point(0, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(316, 44);
            this.title.TabIndex = 0;
            this.title.Text = "label1";
            // 
            // unit
            // 
            this.unit.AutoSize = true;
            this.unit.Location = new System.Drawing.Point(524, 5);
            this.unit.Name = "unit";
            this.unit.Size = new System.Drawing.Size(41, 12);
            this.unit.TabIndex = 3;
            this.unit.Text = "label1";
            // 
            // errorIcon
            // 
            this.errorIcon.Image = ((System.Drawing.Image)(resources.GetObject("errorIcon.Image")));
            this.errorIcon.Location = new System.Drawing.Point(597, 0);
            this.errorIcon.Name = "errorIcon";
            this.errorIcon.Size = new System.Drawing.Size(21, 21);
            this.errorIcon.TabIndex = 2;
            this.errorIcon.TabStop = false;
            // 
            // textBox
            // 
            this.textBox.BackColor = System.Drawing.SystemColors.Window;
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox.Location = new System.Drawing.Point(322, 0);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(182, 21);
            this.textBox.TabIndex = 1;
            this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // CustomTextBoxGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.unit);
            this.Controls.Add(this.errorIcon);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.title);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "CustomTextBoxGroup";
            this.Size = new System.Drawing.Size(623, 21);
            ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip errorText;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.PictureBox errorIcon;
        private ControlDll.CustomTextBoxGroupwithUnit.CustomTextBoxwithUnit textBox;
        private System.Windows.Forms.Label unit;
    }
}
