/*
 * Builds three tab pages and fills each with one input panel whose concrete type is passed in and
 * created by reflection with the manager as the only constructor argument, so each type needs a
 * public constructor taking that manager and must derive from InpPanel. The three properties
 * return each page's first control cast to the source, jlf and pavanout panel classes, which
 * throws if a different type was passed.
 */
using System;
using System.Windows.Forms;
using GALNONIA.input.common.view;
using GALNONIA.input.DOSECALC.fun;

namespace GALNONIA.input.DOSECALC.view.inp
{
    /// <summary>
    /// 参数输入页面：源项、剂量转换因子（jlf）和大气弥散因子（pavanout）三个编辑面板各占一页。
    /// </summary>
    public sealed class InpPanel_DOSECALC1 : InpPanel
    {
        private TabControl tabControl_paras;
        private TabPage tabPage_source;
        private TabPage tabPage_jlf;
        private TabPage tabPage_pavanout;
        private System.ComponentModel.IContainer components = null;

        public InpPanel_DOSECALC1(CalcPanelManager_DOSECALC calcPanelManager, Type sourceType, Type jlfType, Type pavanoutType)
            : base(calcPanelManager)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the pages exist; each page gets exactly this one
            // control, which the getters below read as Controls[0].
            tabPage_source.Controls.Add((InpPanel)Activator.CreateInstance(sourceType, calcPanelManager));
            tabPage_jlf.Controls.Add((InpPanel)Activator.CreateInstance(jlfType, calcPanelManager));
            tabPage_pavanout.Controls.Add((InpPanel)Activator.CreateInstance(pavanoutType, calcPanelManager));
        }

        public InpPanel_DOSECALC_source InpPanel_DOSECALC_source
        {
            get { return (InpPanel_DOSECALC_source)tabPage_source.Controls[0]; }
        }

        public InpPanel_DOSECALC_jlf InpPanel_DOSECALC_jlf
        {
            get { return (InpPanel_DOSECALC_jlf)tabPage_jlf.Controls[0]; }
        }

        public InpPanel_DOSECALC_pavanout InpPanel_DOSECALC_pavanout
        {
            get { return (InpPanel_DOSECALC_pavanout)tabPage_pavanout.Controls[0]; }
        }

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
            this.tabControl_paras = new System.Windows.Forms.TabControl();
            this.tabPage_source = new System.Windows.Forms.TabPage();
            this.tabPage_jlf = new System.Windows.Forms.TabPage();
            this.tabPage_pavanout = new System.Windows.Forms.TabPage();
            this.tabControl_paras.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_paras
            // 
            this.tabControl_paras.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl_paras.Controls.Add(this.tabPage_source);
            this.tabControl_paras.Controls.Add(this.tabPage_jlf);
            this.tabControl_paras.Controls.Add(this.tabPage_pavanout);
            this.tabControl_paras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_paras.Name = "tabControl_paras";
            this.tabControl_paras.SelectedIndex = 0;
            this.tabControl_paras.Size = new System.Drawing.Size(400, 300);
            // 
            // tabPage_source
            // 
            this.tabPage_source.Name = "tabPage_source";
            this.tabPage_source.Text = "源项";
            this.tabPage_source.UseVisualStyleBackColor = true;
            // 
            // tabPage_jlf
            // 
            this.tabPage_jlf.Name = "tabPage_jlf";
            this.tabPage_jlf.Text = "剂量转换因子";
            this.tabPage_jlf.UseVisualStyleBackColor = true;
            // 
            // tabPage_pavanout
            // 
            this.tabPage_pavanout.Name = "tabPage_pavanout";
            this.tabPage_pavanout.Text = "大气弥散因子";
            this.tabPage_pavanout.UseVisualStyleBackColor = true;
            // 
            // InpPanel_DOSECALC1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_paras);
            this.Name = "InpPanel_DOSECALC1";
            this.Size = new System.Drawing.Size(400, 300);
            this.tabControl_paras.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
