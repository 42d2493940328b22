namespace GALNONIA.input.common.view
{
    partial class ChartPanel
    {
        private System.Windows.Forms.GroupBox groupBox_chart;
        private System.Windows.Forms.ImageList imageList_result;
        protected System.Windows.Forms.TabControl tc_chart;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartPanel));
            this.groupBox_chart = new System.Windows.Forms.GroupBox();
            this.tc_chart = new System.Windows.Forms.TabControl();
            this.imageList_result = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_chart.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_chart
            // 
            this.groupBox_chart.Controls.Add(this.tc_chart);
            this.groupBox_chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_chart.Location = new System.Drawing.Point(0, 0);
            this.groupBox_chart.Name = "groupBox_chart";
            this.groupBox_chart.Size = new System.Drawing.Size(400, 300);
            this.groupBox_chart.TabIndex = 0;
            this.groupBox_chart.TabStop = false;
            this.groupBox_chart.Text = "输出";
            // 
            // tc_chart
            // 
            this.tc_chart.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tc_chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_chart.Location = new System.Drawing.Point(3, 17);
            this.tc_chart.Name = "tc_chart";
            this.tc_chart.SelectedIndex = 0;
            this.tc_chart.Size = new System.Drawing.Size(394, 280);
            this.tc_chart.TabIndex = 1;
            // 
            // imageList_result
            // 
            this.imageList_result.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_result.ImageStream")));
            this.imageList_result.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_result.Images.SetKeyName(0, "result_table.png");
            this.imageList_result.Images.SetKeyName(1, "result_text.png");
            // 
            // ChartPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_chart);
            this.Name = "ChartPanel";
            this.Size = new System.Drawing.Size(400, 300);
            this.groupBox_chart.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
