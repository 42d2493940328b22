namespace ControlDll.CustomTextBoxGroup
{
    partial class CustomTextTableGroup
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomTextTableGroup));
            this.title = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.ValueIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorIcon = new System.Windows.Forms.PictureBox();
            this.errorText = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.title.Location = new System.Drawing.Point(0, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(232, 100);
            this.title.TabIndex = 1;
            this.title.Text = "label1";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.ColumnHeadersVisible = false;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ValueIndex,
            this.value});
            this.dataGridView.Location = new System.Drawing.Point(320, 0);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.Size = new System.Drawing.Size(184, 100);
            this.dataGridView.TabIndex = 2;
            this.dataGridView.Validated += new System.EventHandler(this.dataGridView_Validated);
            // 
            // ValueIndex
            // 
            this.ValueIndex.FillWeight = 48F;
            this.ValueIndex.HeaderText = "Index";
            this.ValueIndex.Name = "ValueIndex";
            this.ValueIndex.ReadOnly = true;
            // 
            // value
            // 
            this.value.FillWeight = 111.9391F;
            this.value.HeaderText = "Value";
            this.value.Name = "value";
            // 
            // errorIcon
            // 
            this.errorIcon.Image = ((System.Drawing.Image)(resources.GetObject("errorIcon.Image")));
            this.errorIcon.Location = new System.Drawing.Point(673, 33);
            this.errorIcon.Name = "errorIcon";
            this.errorIcon.Size = new System.Drawing.Size(21, 21);
            this.errorIcon.TabIndex = 3;
            this.errorIcon.TabStop = false;
            // 
            // CustomTextTableGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.errorIcon);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.title);
            this.Name = "CustomTextTableGroup";
            this.Size = new System.Drawing.Size(697, 100);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorIcon)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label title;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.PictureBox errorIcon;
        private System.Windows.Forms.ToolTip errorText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn value;
    }
}
