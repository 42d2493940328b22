namespace ControlDll.CustomComboBoxGroup
{
    partial class CustomComboBoxGroup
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
            this.title = new System.Windows.Forms.Label();
            this.comboBox = new System.Windows.Forms.ComboBox();
            this.unit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Location = new System.Drawing.Point(0, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(316, 21);
            this.title.TabIndex = 0;
            this.title.Text = "label1";
            // 
            // comboBox
            // 
            this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox.Location = new System.Drawing.Point(322, 0);
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new System.Drawing.Size(250, 20);
            this.comboBox.TabIndex = 1;
            this.comboBox.Validated += new System.EventHandler(this.comboBox_Validated);
            // 
            // unit
            // 
            this.unit.AutoSize = true;
            this.unit.Location = new System.Drawing.Point(580, 5);
            this.unit.Name = "unit";
            this.unit.Size = new System.Drawing.Size(41, 12);
            this.unit.TabIndex = 2;
            this.unit.Text = "label1";
            // 
            // CustomComboBoxGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.unit);
            this.Controls.Add(this.comboBox);
            this.Controls.Add(this.title);
            this.Name = "CustomComboBoxGroup";
            this.Size = new System.Drawing.Size(643, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.ComboBox comboBox;
        private System.Windows.Forms.Label unit;
    }
}
