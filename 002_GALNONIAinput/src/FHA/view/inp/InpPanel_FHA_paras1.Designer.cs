namespace GALNONIA.input.FHA.view.inp
{
    public sealed class InpPanel_FHA_paras1 : GALNONIA.input.common.view.InpPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public InpPanel_FHA_paras1(GALNONIA.input.common.fun.CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
        }

        public override void InitParas(System.Collections.Generic.List<string> fileMap)
        {
            try
            {
                this.inp1.Value = (decimal)double.Parse(fileMap[0].Trim());
                string[] tempArr = null;
                tempArr = fileMap[1].Split(new char[] { ',' });
                this.inp_t1.Value = (decimal)double.Parse(tempArr[0].Trim());
                this.inp_t2.Value = (decimal)double.Parse(tempArr[1].Trim());
                this.inp_t3.Value = (decimal)double.Parse(tempArr[2].Trim());
                this.inp_t4.Value = (decimal)double.Parse(tempArr[3].Trim());
                tempArr = fileMap[2].Split(new char[] { ',' });
                this.inp3.Value = (decimal)double.Parse(tempArr[0].Trim());
                this.inp4.Value = (decimal)double.Parse(tempArr[1].Trim());
                this.inp5.Value = (decimal)double.Parse(tempArr[2].Trim());
                if (this.inp_t2.Value - this.inp_t1.Value < 0) this.inp_t2.Value = this.inp_t1.Value;
                if (this.inp_t3.Value - this.inp_t2.Value < 0) this.inp_t3.Value = this.inp_t2.Value;
                if (this.inp_t4.Value - this.inp_t3.Value < 0) this.inp_t4.Value = this.inp_t3.Value;
            }
            catch (System.Exception)
            {
                
                throw new GALNONIA.exception.PlatException("输入文件格式错误。");
            }

        }

        private void inp_t3_valueChanged(object sender, System.EventArgs e)
        {
            if (this.inp_t3.Value - this.inp_t2.Value < 0) this.inp_t3.Value = this.inp_t2.Value;
        }

        private void inp_t2_valueChanged(object sender, System.EventArgs e)
        {
            if (this.inp_t2.Value - this.inp_t1.Value < 0) this.inp_t2.Value = this.inp_t1.Value;
        }

        private void inp_t4_valueChanged(object sender, System.EventArgs e)
        {
            if (this.inp_t4.Value - this.inp_t3.Value < 0) this.inp_t4.Value = this.inp_t3.Value;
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

        private System.Windows.Forms.GroupBox groupBox_paras;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label_spaceVol;
        private System.Windows.Forms.Label label_normalBlwRate;
        private System.Windows.Forms.Label label_lowPassBlwRate;
        private System.Windows.Forms.Label label_timePoint;
        private System.Windows.Forms.Label label_startTime;
        public System.Windows.Forms.NumericUpDown inp5;
        public System.Windows.Forms.NumericUpDown inp4;
        public System.Windows.Forms.NumericUpDown inp3;
        public System.Windows.Forms.NumericUpDown inp1;
        private System.Windows.Forms.Label label_ms_spaceVol;
        private System.Windows.Forms.Label label_ms_normalBlwRate;
        private System.Windows.Forms.Label label_ms_lowPassBlwRate;
        private System.Windows.Forms.Label label_ms_startTime;
        public System.Windows.Forms.NumericUpDown inp_t4;
        public System.Windows.Forms.NumericUpDown inp_t3;
        public System.Windows.Forms.NumericUpDown inp_t2;
        public System.Windows.Forms.NumericUpDown inp_t1;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_paras = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label_spaceVol = new System.Windows.Forms.Label();
            this.label_normalBlwRate = new System.Windows.Forms.Label();
            this.label_lowPassBlwRate = new System.Windows.Forms.Label();
            this.label_timePoint = new System.Windows.Forms.Label();
            this.label_startTime = new System.Windows.Forms.Label();
            this.inp_t4 = new System.Windows.Forms.NumericUpDown();
            this.inp_t3 = new System.Windows.Forms.NumericUpDown();
            this.inp_t2 = new System.Windows.Forms.NumericUpDown();
            this.inp_t1 = new System.Windows.Forms.NumericUpDown();
            this.inp5 = new System.Windows.Forms.NumericUpDown();
            this.inp4 = new System.Windows.Forms.NumericUpDown();
            this.inp3 = new System.Windows.Forms.NumericUpDown();
            this.inp1 = new System.Windows.Forms.NumericUpDown();
            this.label_ms_spaceVol = new System.Windows.Forms.Label();
            this.label_ms_normalBlwRate = new System.Windows.Forms.Label();
            this.label_ms_lowPassBlwRate = new System.Windows.Forms.Label();
            this.label_ms_startTime = new System.Windows.Forms.Label();
            this.groupBox_paras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inp_t4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp_t3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp_t2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp_t1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_paras
            // 
            this.groupBox_paras.Controls.Add(this.splitContainer1);
            this.groupBox_paras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_paras.Location = new System.Drawing.Point(0, 0);
            this.groupBox_paras.Name = "groupBox_paras";
            this.groupBox_paras.Size = new System.Drawing.Size(555, 300);
            this.groupBox_paras.TabIndex = 3;
            this.groupBox_paras.TabStop = false;
            this.groupBox_paras.Text = "输入参数";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label_spaceVol);
            this.splitContainer1.Panel1.Controls.Add(this.label_normalBlwRate);
            this.splitContainer1.Panel1.Controls.Add(this.label_lowPassBlwRate);
            this.splitContainer1.Panel1.Controls.Add(this.label_timePoint);
            this.splitContainer1.Panel1.Controls.Add(this.label_startTime);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.inp_t4);
            this.splitContainer1.Panel2.Controls.Add(this.inp_t3);
            this.splitContainer1.Panel2.Controls.Add(this.inp_t2);
            this.splitContainer1.Panel2.Controls.Add(this.inp_t1);
            this.splitContainer1.Panel2.Controls.Add(this.inp5);
            this.splitContainer1.Panel2.Controls.Add(this.inp4);
            this.splitContainer1.Panel2.Controls.Add(this.inp3);
            this.splitContainer1.Panel2.Controls.Add(this.inp1);
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_spaceVol);
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_normalBlwRate);
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_lowPassBlwRate);
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_startTime);
            this.splitContainer1.Size = new System.Drawing.Size(549, 280);
            this.splitContainer1.SplitterDistance = 194;
            this.splitContainer1.TabIndex = 7;
            // 
            // label_spaceVol
            // 
            this.label_spaceVol.AutoSize = true;
            this.label_spaceVol.Location = new System.Drawing.Point(19, 169);
            this.label_spaceVol.Name = "label_spaceVol";
            this.label_spaceVol.Size = new System.Drawing.Size(137, 12);
            this.label_spaceVol.TabIndex = 9;
            this.label_spaceVol.Text = "燃料厂房的自由空间体积";
            // 
            // label_normalBlwRate
            // 
            this.label_normalBlwRate.AutoSize = true;
            this.label_normalBlwRate.Location = new System.Drawing.Point(19, 134);
            this.label_normalBlwRate.Name = "label_normalBlwRate";
            this.label_normalBlwRate.Size = new System.Drawing.Size(77, 12);
            this.label_normalBlwRate.TabIndex = 8;
            this.label_normalBlwRate.Text = "正常通风流量";
            // 
            // label_lowPassBlwRate
            // 
            this.label_lowPassBlwRate.AutoSize = true;
            this.label_lowPassBlwRate.Location = new System.Drawing.Point(19, 100);
            this.label_lowPassBlwRate.Name = "label_lowPassBlwRate";
            this.label_lowPassBlwRate.Size = new System.Drawing.Size(101, 12);
            this.label_lowPassBlwRate.TabIndex = 7;
            this.label_lowPassBlwRate.Text = "燃料厂房低通风量";
            // 
            // label_timePoint
            // 
            this.label_timePoint.AutoSize = true;
            this.label_timePoint.Location = new System.Drawing.Point(19, 66);
            this.label_timePoint.Name = "label_timePoint";
            this.label_timePoint.Size = new System.Drawing.Size(65, 12);
            this.label_timePoint.TabIndex = 6;
            this.label_timePoint.Text = "时间段端点";
            // 
            // label_startTime
            // 
            this.label_startTime.AutoSize = true;
            this.label_startTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_startTime.Location = new System.Drawing.Point(19, 33);
            this.label_startTime.Name = "label_startTime";
            this.label_startTime.Size = new System.Drawing.Size(161, 12);
            this.label_startTime.TabIndex = 5;
            this.label_startTime.Text = "事故后通风过滤系统启动时间";
            // 
            // inp_t4
            // 
            this.inp_t4.Location = new System.Drawing.Point(260, 64);
            this.inp_t4.Name = "inp_t4";
            this.inp_t4.Size = new System.Drawing.Size(62, 21);
            this.inp_t4.TabIndex = 4;
            this.inp_t4.ValueChanged += new System.EventHandler(this.inp_t4_valueChanged);
            // 
            // inp_t3
            // 
            this.inp_t3.Location = new System.Drawing.Point(179, 64);
            this.inp_t3.Name = "inp_t3";
            this.inp_t3.Size = new System.Drawing.Size(62, 21);
            this.inp_t3.TabIndex = 3;
            this.inp_t3.ValueChanged += new System.EventHandler(this.inp_t3_valueChanged);
            this.inp_t3.ValueChanged += new System.EventHandler(this.inp_t4_valueChanged);
            // 
            // inp_t2
            // 
            this.inp_t2.Location = new System.Drawing.Point(98, 64);
            this.inp_t2.Name = "inp_t2";
            this.inp_t2.Size = new System.Drawing.Size(62, 21);
            this.inp_t2.TabIndex = 2;
            this.inp_t2.ValueChanged += new System.EventHandler(this.inp_t2_valueChanged);
            this.inp_t2.ValueChanged += new System.EventHandler(this.inp_t3_valueChanged);
            // 
            // inp_t1
            // 
            this.inp_t1.Location = new System.Drawing.Point(17, 64);
            this.inp_t1.Name = "inp_t1";
            this.inp_t1.Size = new System.Drawing.Size(62, 21);
            this.inp_t1.TabIndex = 1;
            this.inp_t1.ValueChanged += new System.EventHandler(this.inp_t2_valueChanged);
            // 
            // inp5
            // 
            this.inp5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp5.Location = new System.Drawing.Point(17, 167);
            this.inp5.Maximum = new decimal(new int[] {
            1241513984,
            370409800,
            542101,
            0});
            this.inp5.Name = "inp5";
            this.inp5.Size = new System.Drawing.Size(134, 21);
            this.inp5.TabIndex = 7;
            // 
            // inp4
            // 
            this.inp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp4.Location = new System.Drawing.Point(17, 132);
            this.inp4.Maximum = new decimal(new int[] {
            1241513984,
            370409800,
            542101,
            0});
            this.inp4.Name = "inp4";
            this.inp4.Size = new System.Drawing.Size(134, 21);
            this.inp4.TabIndex = 6;
            // 
            // inp3
            // 
            this.inp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp3.Location = new System.Drawing.Point(17, 98);
            this.inp3.Maximum = new decimal(new int[] {
            1241513984,
            370409800,
            542101,
            0});
            this.inp3.Name = "inp3";
            this.inp3.Size = new System.Drawing.Size(134, 21);
            this.inp3.TabIndex = 5;
            // 
            // inp1
            // 
            this.inp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp1.DecimalPlaces = 1;
            this.inp1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.inp1.Location = new System.Drawing.Point(17, 31);
            this.inp1.Maximum = new decimal(new int[] {
            1241513984,
            370409800,
            542101,
            0});
            this.inp1.Name = "inp1";
            this.inp1.Size = new System.Drawing.Size(134, 21);
            this.inp1.TabIndex = 0;
            // 
            // label_ms_spaceVol
            // 
            this.label_ms_spaceVol.AutoSize = true;
            this.label_ms_spaceVol.Location = new System.Drawing.Point(157, 169);
            this.label_ms_spaceVol.Name = "label_ms_spaceVol";
            this.label_ms_spaceVol.Size = new System.Drawing.Size(17, 12);
            this.label_ms_spaceVol.TabIndex = 9;
            this.label_ms_spaceVol.Text = "m3";
            // 
            // label_ms_normalBlwRate
            // 
            this.label_ms_normalBlwRate.AutoSize = true;
            this.label_ms_normalBlwRate.Location = new System.Drawing.Point(157, 134);
            this.label_ms_normalBlwRate.Name = "label_ms_normalBlwRate";
            this.label_ms_normalBlwRate.Size = new System.Drawing.Size(29, 12);
            this.label_ms_normalBlwRate.TabIndex = 8;
            this.label_ms_normalBlwRate.Text = "m3/h";
            // 
            // label_ms_lowPassBlwRate
            // 
            this.label_ms_lowPassBlwRate.AutoSize = true;
            this.label_ms_lowPassBlwRate.Location = new System.Drawing.Point(157, 100);
            this.label_ms_lowPassBlwRate.Name = "label_ms_lowPassBlwRate";
            this.label_ms_lowPassBlwRate.Size = new System.Drawing.Size(29, 12);
            this.label_ms_lowPassBlwRate.TabIndex = 7;
            this.label_ms_lowPassBlwRate.Text = "m3/h";
            // 
            // label_ms_startTime
            // 
            this.label_ms_startTime.AutoSize = true;
            this.label_ms_startTime.Location = new System.Drawing.Point(157, 33);
            this.label_ms_startTime.Name = "label_ms_startTime";
            this.label_ms_startTime.Size = new System.Drawing.Size(11, 12);
            this.label_ms_startTime.TabIndex = 6;
            this.label_ms_startTime.Text = "h";
            // 
            // InpPanel_FHA_paras1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_paras);
            this.Name = "InpPanel_FHA_paras1";
            this.Size = new System.Drawing.Size(555, 300);
            this.groupBox_paras.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inp_t4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp_t3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp_t2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp_t1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
