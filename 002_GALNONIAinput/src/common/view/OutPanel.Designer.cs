namespace GALNONIA.input.common.view
{
    partial class OutPanel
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutPanel));
            this.groupBox_out = new System.Windows.Forms.GroupBox();
            this.tabResult = new System.Windows.Forms.TabControl();
            this.tabPage_text = new System.Windows.Forms.TabPage();
            this.tc_text = new System.Windows.Forms.TabControl();
            this.tabPage_table = new System.Windows.Forms.TabPage();
            this.imageList_result = new System.Windows.Forms.ImageList(this.components);
            this.tc_table = new System.Windows.Forms.TabControl();
            this.groupBox_out.SuspendLayout();
            this.tabResult.SuspendLayout();
            this.tabPage_text.SuspendLayout();
            this.tabPage_table.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_out
            // 
            this.groupBox_out.Controls.Add(this.tabResult);
            this.groupBox_out.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_out.Location = new System.Drawing.Point(0, 0);
            this.groupBox_out.Name = "groupBox_out";
            this.groupBox_out.Size = new System.Drawing.Size(400, 300);
            this.groupBox_out.TabIndex = 0;
            this.groupBox_out.TabStop = false;
            this.groupBox_out.Text = "输出";
            // 
            // tabResult
            // 
            this.tabResult.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabResult.Controls.Add(this.tabPage_text);
            this.tabResult.Controls.Add(this.tabPage_table);
            this.tabResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabResult.ImageList = this.imageList_result;
            this.tabResult.Location = new System.Drawing.Point(3, 17);
            this.tabResult.Multiline = true;
            this.tabResult.Name = "tabResult";
            this.tabResult.SelectedIndex = 0;
            this.tabResult.Size = new System.Drawing.Size(394, 280);
            this.tabResult.TabIndex = 0;
            // 
            // tabPage_text
            // 
            this.tabPage_text.Controls.Add(this.tc_text);
            this.tabPage_text.ImageIndex = 1;
            this.tabPage_text.Location = new System.Drawing.Point(47, 4);
            this.tabPage_text.Name = "tabPage_text";
            this.tabPage_text.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_text.Size = new System.Drawing.Size(343, 272);
            this.tabPage_text.TabIndex = 0;
            this.tabPage_text.UseVisualStyleBackColor = true;
            // 
            // tc_text
            // 
            this.tc_text.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tc_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_text.Location = new System.Drawing.Point(3, 3);
            this.tc_text.Name = "tc_text";
            this.tc_text.SelectedIndex = 0;
            this.tc_text.Size = new System.Drawing.Size(337, 266);
            this.tc_text.TabIndex = 0;
            // 
            // tabPage_table
            // 
            this.tabPage_table.Controls.Add(this.tc_table);
            this.tabPage_table.ImageIndex = 0;
            this.tabPage_table.Location = new System.Drawing.Point(47, 4);
            this.tabPage_table.Name = "tabPage_table";
            this.tabPage_table.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_table.Size = new System.Drawing.Size(343, 272);
            this.tabPage_table.TabIndex = 1;
            this.tabPage_table.UseVisualStyleBackColor = true;
            // 
            // imageList_result
            // 
            this.imageList_result.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_result.ImageStream")));
            this.imageList_result.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_result.Images.SetKeyName(0, "result_table.png");
            this.imageList_result.Images.SetKeyName(1, "result_text.png");
            // 
            // tc_table
            // 
            this.tc_table.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tc_table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_table.Location = new System.Drawing.Point(3, 3);
            this.tc_table.Name = "tc_table";
            this.tc_table.SelectedIndex = 0;
            this.tc_table.Size = new System.Drawing.Size(337, 266);
            this.tc_table.TabIndex = 1;
            // 
            // OutPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_out);
            this.Name = "OutPanel";
            this.Size = new System.Drawing.Size(400, 300);
            this.groupBox_out.ResumeLayout(false);
            this.tabResult.ResumeLayout(false);
            this.tabPage_text.ResumeLayout(false);
            this.tabPage_table.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_out;
        private System.Windows.Forms.TabControl tabResult;
        public System.Windows.Forms.TabPage tabPage_text;
        public System.Windows.Forms.TabPage tabPage_table;
        protected System.Windows.Forms.TabControl tc_text;
        private System.Windows.Forms.ImageList imageList_result;
        protected System.Windows.Forms.TabControl tc_table;

    }
}
