/*
 * Input page with liquid and gas tabs, each holding one parameter panel built by reflection from a
 * type the caller passes. Active enables each tab from the M310 manager's IsLiqModel and
 * IsGasModel flags, so only the selected models can be edited.
 */
using System;
using System.Windows.Forms;
using GALNONIA.input.common.view;
using GALNONIA.input.M310.fun;

namespace GALNONIA.input.M310.view.inp
{
    /// <summary>
    /// 参数输入页：液态与气态两个标签页，各放一个参数面板
    /// </summary>
    public sealed class InpPanel_M310_1 : InpPanel
    {
        private TabControl tabControl_paras;
        private TabPage tabPage_liq;
        private TabPage tabPage_gas;
        private System.ComponentModel.IContainer components = null;

        public InpPanel_M310_1(CalcPanelManager_M310 calcPanelManager, Type liqPanelType, Type gasPanelType)
            : base(calcPanelManager)
        {
            InitializeComponent();

            // Each type needs a public constructor that accepts the M310 manager and must derive
            // from InpPanel, or the call or cast throws.
            tabPage_liq.Controls.Add((InpPanel)Activator.CreateInstance(liqPanelType, calcPanelManager));
            tabPage_gas.Controls.Add((InpPanel)Activator.CreateInstance(gasPanelType, calcPanelManager));
        }

        /// <summary>
        /// A disabled TabPage also disables every control inside it, so the parameters of an
        /// unselected model stay visible but cannot be edited.
        /// </summary>
        public override void Active()
        {
            //液态模型参数
            tabPage_liq.Enabled = ((CalcPanelManager_M310)_calcPanelManager).IsLiqModel;
            //气态模型参数
            tabPage_gas.Enabled = ((CalcPanelManager_M310)_calcPanelManager).IsGasModel;
        }

        public InpPanel InpPanel_Liq
        {
            // Relies on the reflected panel being the first control added to its tab page.
            get { return (InpPanel)this.tabPage_liq.Controls[0]; }
        }

        public InpPanel InpPanel_Gas
        {
            get { return (InpPanel)this.tabPage_gas.Controls[0]; }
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
            this.tabPage_liq = new System.Windows.Forms.TabPage();
            this.tabPage_gas = new System.Windows.Forms.TabPage();
            this.tabControl_paras.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_paras
            // 
            this.tabControl_paras.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl_paras.Controls.Add(this.tabPage_liq);
            this.tabControl_paras.Controls.Add(this.tabPage_gas);
            this.tabControl_paras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_paras.Name = "tabControl_paras";
            this.tabControl_paras.SelectedIndex = 0;
            // 
            // tabPage_liq
            // 
            this.tabPage_liq.Name = "tabPage_liq";
            this.tabPage_liq.Text = "液态模型";
            this.tabPage_liq.UseVisualStyleBackColor = true;
            // 
            // tabPage_gas
            // 
            this.tabPage_gas.Name = "tabPage_gas";
            this.tabPage_gas.Text = "气态模型";
            this.tabPage_gas.UseVisualStyleBackColor = true;
            // 
            // InpPanel_M310_1
            // 
            this.Controls.Add(this.tabControl_paras);
            this.Name = "InpPanel_M310_1";
            this.tabControl_paras.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
