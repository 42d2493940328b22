/*
 * Shows parameter panels for the two models on two tabs, each hosting its own instance of a panel
 * type passed in at construction and built with the same manager. Active enables each tab from the
 * manager's current model flags. InitInpPara fills only the enabled models' panels from their
 * string lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALNONIA.input.common.view;
using GALNONIA.input.common.fun;
using GALNONIA.main.info;
using GALNONIA.input.FHA.fun;

namespace GALNONIA.input.FHA.view.inp
{
    public sealed class InpPanel_FHA1 : InpPanel
    {
        private bool IsStand;
        private bool IsActuality;
        private TabControl tabControl_paras;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// inpPanelType needs a public constructor that accepts the manager, or CreateInstance
        /// throws; the result must also be an InpPanel for the cast to succeed.
        /// </summary>
        public InpPanel_FHA1(CalcPanelManager_FHA calcPanelManager, Type inpPanelType) : base(calcPanelManager)
        {
            InitializeComponent();

            // These are snapshots taken at construction; Active and InitInpPara read the manager's
            // flags again instead of using them.
            IsStand = ((CalcPanelManager_FHA)_calcPanelManager).IsStandModel;
            IsActuality = ((CalcPanelManager_FHA)_calcPanelManager).IsActualityModel;

            tabPage1.Controls.Add((InpPanel)Activator.CreateInstance(inpPanelType, calcPanelManager));
            tabPage2.Controls.Add((InpPanel)Activator.CreateInstance(inpPanelType, calcPanelManager));
        }

        /// <summary>
        /// Re-evaluated on each activation, so changes to IsStandModel and IsActualityModel since
        /// the last call take effect. A disabled tab is still shown, but its controls cannot be
        /// used.
        /// </summary>
        public override void Active()
        {
            //保守模型参数设置
            tabPage1.Enabled = ((CalcPanelManager_FHA)_calcPanelManager).IsStandModel;
            //现实模型参数设置
            tabPage2.Enabled = ((CalcPanelManager_FHA)_calcPanelManager).IsActualityModel;
        }

        #region public property

        /// <summary>
        /// Each tab holds the single panel added in the constructor. The cast throws
        /// InvalidCastException if inpPanelType is not InpPanel_FHA_paras1.
        /// </summary>
        public InpPanel_FHA_paras1 InpPanel_Stand
        {
            get
            {
                return (InpPanel_FHA_paras1)this.tabPage1.Controls[0];
            }
        }

        public InpPanel_FHA_paras1 InpPanel_Actuality
        {
            get
            {
                return (InpPanel_FHA_paras1)this.tabPage2.Controls[0];
            }
        }

        /// <summary>
        /// A model that is switched off keeps its panel untouched, so its list argument is never
        /// passed to InitParas.
        /// </summary>
        public void InitInpPara(List<string> fileStandMap, List<string> fileActualityMap)
        {
            if (((CalcPanelManager_FHA)_calcPanelManager).IsStandModel)
            {
                InpPanel_Stand.InitParas(fileStandMap);
            }

            if (((CalcPanelManager_FHA)_calcPanelManager).IsActualityModel)
            {
                InpPanel_Actuality.InitParas(fileActualityMap);
            }
        }

        #endregion public property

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
            this.tabControl_paras.Multiline = true;
            this.tabControl_paras.Name = "tabControl_paras";
            this.tabControl_paras.SelectedIndex = 0;
            this.tabControl_paras.Size = new System.Drawing.Size(400, 300);
            this.tabControl_paras.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(392, 274);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "保守模型";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(392, 274);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "现实模型";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // InpPanel_FHA1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_paras);
            this.Name = "InpPanel_FHA1";
            this.Size = new System.Drawing.Size(400, 300);
            this.tabControl_paras.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
