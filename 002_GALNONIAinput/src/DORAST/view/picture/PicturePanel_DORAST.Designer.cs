namespace GALNONIA.input.DORAST.view.picture
{
    partial class PicturePanel_DORAST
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage = new System.Windows.Forms.TabPage();
            this.tc_picture.SuspendLayout();
            this.tabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_picture
            // 
            this.tc_picture.Controls.Add(this.tabPage);
            this.tc_picture.Location = new System.Drawing.Point(4, 22);
            this.tc_picture.Size = new System.Drawing.Size(525, 349);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(509, 312);
            this.panel1.TabIndex = 0;
            // 
            // tabPage
            // 
            this.tabPage.Controls.Add(this.panel1);
            this.tabPage.Location = new System.Drawing.Point(4, 4);
            this.tabPage.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage.Name = "tabPage";
            this.tabPage.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage.Size = new System.Drawing.Size(517, 320);
            this.tabPage.TabIndex = 0;
            this.tabPage.UseVisualStyleBackColor = true;
            // 
            // PicturePanel_DORAST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "PicturePanel_DORAST";
            this.tc_picture.ResumeLayout(false);
            this.tabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabPage tabPage;
        private System.Windows.Forms.Panel panel1;
    }
}
