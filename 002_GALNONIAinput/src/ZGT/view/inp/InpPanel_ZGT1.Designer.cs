namespace GALNONIA.input.ZGT.view.inp
{
    public sealed partial class InpPanel_ZGT1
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
            this.tabControl_paras = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl_paras.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_paras
            // 
            this.tabControl_paras.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl_paras.Controls.Add(this.tabPage1);
            this.tabControl_paras.Controls.Add(this.tabPage2);
            this.tabControl_paras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_paras.Location = new System.Drawing.Point(0, 0);
            this.tabControl_paras.Name = "tabControl_paras";
            this.tabControl_paras.SelectedIndex = 0;
            this.tabControl_paras.Size = new System.Drawing.Size(400, 300);
            this.tabControl_paras.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(392, 275);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "保守模型";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(392, 275);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "现实模型";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // InpPanel_ZGT1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.tabControl_paras);
            this.Name = "InpPanel_ZGT1";
            this.Size = new System.Drawing.Size(400, 300);
            this.tabControl_paras.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_paras;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
