namespace GALNONIA.input.ZGT.view.inp
{
    public sealed partial class InpPanel_ZGT2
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
            this.tabControl_nuclide = new System.Windows.Forms.TabControl();
            this.tabPage_stand = new System.Windows.Forms.TabPage();
            this.tabPage_actuality = new System.Windows.Forms.TabPage();
            this.tabControl_nuclide.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_nuclide
            // 
            this.tabControl_nuclide.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl_nuclide.Controls.Add(this.tabPage_stand);
            this.tabControl_nuclide.Controls.Add(this.tabPage_actuality);
            this.tabControl_nuclide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_nuclide.Location = new System.Drawing.Point(0, 0);
            this.tabControl_nuclide.Name = "tabControl_nuclide";
            this.tabControl_nuclide.SelectedIndex = 0;
            this.tabControl_nuclide.Size = new System.Drawing.Size(400, 300);
            this.tabControl_nuclide.TabIndex = 0;
            // 
            // tabPage_stand
            // 
            this.tabPage_stand.Location = new System.Drawing.Point(4, 4);
            this.tabPage_stand.Name = "tabPage_stand";
            this.tabPage_stand.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_stand.Size = new System.Drawing.Size(392, 275);
            this.tabPage_stand.TabIndex = 0;
            this.tabPage_stand.Text = "保守模型";
            this.tabPage_stand.UseVisualStyleBackColor = true;
            // 
            // tabPage_actuality
            // 
            this.tabPage_actuality.Location = new System.Drawing.Point(4, 4);
            this.tabPage_actuality.Name = "tabPage_actuality";
            this.tabPage_actuality.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_actuality.Size = new System.Drawing.Size(392, 275);
            this.tabPage_actuality.TabIndex = 1;
            this.tabPage_actuality.Text = "现实模型";
            this.tabPage_actuality.UseVisualStyleBackColor = true;
            // 
            // InpPanel_ZGT2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.tabControl_nuclide);
            this.Name = "InpPanel_ZGT2";
            this.Size = new System.Drawing.Size(400, 300);
            this.tabControl_nuclide.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_nuclide;
        private System.Windows.Forms.TabPage tabPage_stand;
        private System.Windows.Forms.TabPage tabPage_actuality;
    }
}
