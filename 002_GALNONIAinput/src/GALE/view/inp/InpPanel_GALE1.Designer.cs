namespace GALNONIA.input.GALE.view.inp
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using GALNONIA.input.common.view;
    using GALNONIA.input.GALE.fun;

    /// <summary>
    /// 计算参数输入界面。
    /// </summary>
    public sealed class InpPanel_GALE1 : InpPanel
    {
        private Panel panel1;

        private System.ComponentModel.IContainer components = null;

        public InpPanel_GALE1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 初始化InpPanel_GALE1对象
        /// </summary>
        /// <param name="calcPanelManager">计算管理器</param>
        public InpPanel_GALE1(CalcPanelManager_GALE calcPanelManager, Type inpPanelType)
            : base(calcPanelManager)
        {
            this.InitializeComponent();
            try
            {
                //动态创建具体的输入界面
                this.panel1.Controls.Add((InpPanel)Activator.CreateInstance(inpPanelType, new object[] { calcPanelManager }));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 获取具体的输入界面
        /// </summary>
        public InpPanel InpPanel
        {
            get { return (InpPanel)(this.panel1.Controls[0]); }
        }

        /// <summary>
        /// 初始化InpPanel_GALE1中的参数数据
        /// </summary>
        /// <param name="fileGasMap">核素名映射表，包括文件中的核素名和数据库表中对应的核素名</param>
        public void InitInpPara(List<string> fileGasMap)
        {
            this.InpPanel.InitParas(fileGasMap);
        }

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(534, 435);
            this.panel1.TabIndex = 0;
            // 
            // InpPanel_GALE1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "InpPanel_GALE1";
            this.Size = new System.Drawing.Size(534, 435);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
