/*
 * A WinForms input panel with eight numeric fields, each with a caption on the left and a unit
 * label on the right, filled from the first entry of a list of input lines. InitParas splits that
 * entry on commas and writes the first eight values, in order, into inp1 to inp8. Any failure
 * while doing so becomes one generic exception. Dispose releases the designer container before the
 * base panel is disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.RCV.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.common.fun;

namespace GALNONIA.input.RCV.view.inp
{
    /// <summary>
    /// RCV1-事故下泄工况输入参数子面板
    /// </summary>
    public sealed class InpPanel_RCV1 : InpPanel
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="calcPanelManager"></param>
        public InpPanel_RCV1(CalcPanelManager_RCV calcPanelManager)
            : base(calcPanelManager)
        {
            // This creates the inp controls, so it must run before InitParas can set any of them.
            InitializeComponent();
        }

        /// <summary>
        /// 通过输入文件Map初始化控制元件参数
        /// </summary>
        /// <param name="fileMap"></param>
        public override void InitParas(List<string> fileMap)
        {
            try
            {
                // Only fileMap[0] is read. Fields past the eighth are ignored, and fewer than
                // eight fields throw an index exception, which the catch below turns into its
                // message.
                string[] items = fileMap[0].Split(',');

                // Each field is parsed as a double, then cast to decimal. A value outside the
                // control's Minimum (default 0) or Maximum throws an exception, which is also
                // caught below.
                inp1.Value = (decimal)double.Parse(items[0].Trim());
                inp2.Value = (decimal)double.Parse(items[1].Trim());
                inp3.Value = (decimal)double.Parse(items[2].Trim());
                inp4.Value = (decimal)double.Parse(items[3].Trim());
                inp5.Value = (decimal)double.Parse(items[4].Trim());
                inp6.Value = (decimal)double.Parse(items[5].Trim());
                inp7.Value = (decimal)double.Parse(items[6].Trim());
                inp8.Value = (decimal)double.Parse(items[7].Trim());
                
            }
            catch (Exception)
            {
                throw new Exception("输入文件第1行格式错误。");
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer has added container-owned components, so it
            // is checked before use.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private GroupBox groupBox1;
        private SplitContainer splitContainer1;
        private Label label_evaporationRate;
        private Label label_volCtrlBoxWaterDensity;
        private Label label_volCtrlBoxLiqVol;
        private Label label_volCtrlBoxGasVol;
        private Label label_sysDischarge;
        private Label label_ms_evaporationRate;
        private Label label_ms_normalBlwRate;
        private Label label_ms_volCtrlBoxLiqVol;
        private Label label_ms_sysDischarge;
        /// <summary>
        /// inp1 to inp8 sit top to bottom in index order, so field n of the line fills the control
        /// beside the n-th caption.
        /// </summary>
        public NumericUpDown inp1;
        public NumericUpDown inp5;
        public NumericUpDown inp4;
        public NumericUpDown inp3;
        private Label label_ms_volCtrlBoxGasVol;
        public NumericUpDown inp2;
        private Label label_disPipeTime;
        private Label label_disLiqSurfArea;
        private Label label_evaporationTime;
        private Label label_ms_disPipeTime;
        private Label label_ms_disLiqSurfArea;
        private Label label_ms_evaporationTime;
        public NumericUpDown inp8;
        public NumericUpDown inp7;
        public NumericUpDown inp6;
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label_disPipeTime = new System.Windows.Forms.Label();
            this.label_disLiqSurfArea = new System.Windows.Forms.Label();
            this.label_evaporationTime = new System.Windows.Forms.Label();
            this.label_evaporationRate = new System.Windows.Forms.Label();
            this.label_volCtrlBoxWaterDensity = new System.Windows.Forms.Label();
            this.label_volCtrlBoxLiqVol = new System.Windows.Forms.Label();
            this.label_volCtrlBoxGasVol = new System.Windows.Forms.Label();
            this.label_sysDischarge = new System.Windows.Forms.Label();
            this.label_ms_disPipeTime = new System.Windows.Forms.Label();
            this.label_ms_disLiqSurfArea = new System.Windows.Forms.Label();
            this.label_ms_evaporationTime = new System.Windows.Forms.Label();
            this.inp8 = new System.Windows.Forms.NumericUpDown();
            this.inp7 = new System.Windows.Forms.NumericUpDown();
            this.inp6 = new System.Windows.Forms.NumericUpDown();
            this.label_ms_volCtrlBoxGasVol = new System.Windows.Forms.Label();
            this.inp2 = new System.Windows.Forms.NumericUpDown();
            this.inp5 = new System.Windows.Forms.NumericUpDown();
            this.inp4 = new System.Windows.Forms.NumericUpDown();
            this.inp3 = new System.Windows.Forms.NumericUpDown();
            this.inp1 = new System.Windows.Forms.NumericUpDown();
            this.label_ms_evaporationRate = new System.Windows.Forms.Label();
            this.label_ms_normalBlwRate = new System.Windows.Forms.Label();
            this.label_ms_volCtrlBoxLiqVol = new System.Windows.Forms.Label();
            this.label_ms_sysDischarge = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inp8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(428, 340);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入参数";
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
            this.splitContainer1.Panel1.Controls.Add(this.label_disPipeTime);
            this.splitContainer1.Panel1.Controls.Add(this.label_disLiqSurfArea);
            this.splitContainer1.Panel1.Controls.Add(this.label_evaporationTime);
            this.splitContainer1.Panel1.Controls.Add(this.label_evaporationRate);
            this.splitContainer1.Panel1.Controls.Add(this.label_volCtrlBoxWaterDensity);
            this.splitContainer1.Panel1.Controls.Add(this.label_volCtrlBoxLiqVol);
            this.splitContainer1.Panel1.Controls.Add(this.label_volCtrlBoxGasVol);
            this.splitContainer1.Panel1.Controls.Add(this.label_sysDischarge);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_disPipeTime);
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_disLiqSurfArea);
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_evaporationTime);
            this.splitContainer1.Panel2.Controls.Add(this.inp8);
            this.splitContainer1.Panel2.Controls.Add(this.inp7);
            this.splitContainer1.Panel2.Controls.Add(this.inp6);
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_volCtrlBoxGasVol);
            this.splitContainer1.Panel2.Controls.Add(this.inp2);
            this.splitContainer1.Panel2.Controls.Add(this.inp5);
            this.splitContainer1.Panel2.Controls.Add(this.inp4);
            this.splitContainer1.Panel2.Controls.Add(this.inp3);
            this.splitContainer1.Panel2.Controls.Add(this.inp1);
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_evaporationRate);
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_normalBlwRate);
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_volCtrlBoxLiqVol);
            this.splitContainer1.Panel2.Controls.Add(this.label_ms_sysDischarge);
            this.splitContainer1.Size = new System.Drawing.Size(422, 320);
            this.splitContainer1.SplitterDistance = 194;
            this.splitContainer1.TabIndex = 7;
            // 
            // label_disPipeTime
            // 
            this.label_disPipeTime.AutoSize = true;
            this.label_disPipeTime.Location = new System.Drawing.Point(19, 274);
            this.label_disPipeTime.Name = "label_disPipeTime";
            this.label_disPipeTime.Size = new System.Drawing.Size(113, 12);
            this.label_disPipeTime.TabIndex = 12;
            this.label_disPipeTime.Text = "隔离下泄管线的时间";
            // 
            // label_disLiqSurfArea
            // 
            this.label_disLiqSurfArea.AutoSize = true;
            this.label_disLiqSurfArea.Location = new System.Drawing.Point(19, 239);
            this.label_disLiqSurfArea.Name = "label_disLiqSurfArea";
            this.label_disLiqSurfArea.Size = new System.Drawing.Size(137, 12);
            this.label_disLiqSurfArea.TabIndex = 11;
            this.label_disLiqSurfArea.Text = "排出的液体淹没的表面积";
            // 
            // label_evaporationTime
            // 
            this.label_evaporationTime.AutoSize = true;
            this.label_evaporationTime.Location = new System.Drawing.Point(19, 204);
            this.label_evaporationTime.Name = "label_evaporationTime";
            this.label_evaporationTime.Size = new System.Drawing.Size(77, 12);
            this.label_evaporationTime.TabIndex = 10;
            this.label_evaporationTime.Text = "蒸发的总时间";
            // 
            // label_evaporationRate
            // 
            this.label_evaporationRate.AutoSize = true;
            this.label_evaporationRate.Location = new System.Drawing.Point(19, 169);
            this.label_evaporationRate.Name = "label_evaporationRate";
            this.label_evaporationRate.Size = new System.Drawing.Size(41, 12);
            this.label_evaporationRate.TabIndex = 9;
            this.label_evaporationRate.Text = "蒸发率";
            // 
            // label_volCtrlBoxWaterDensity
            // 
            this.label_volCtrlBoxWaterDensity.AutoSize = true;
            this.label_volCtrlBoxWaterDensity.Location = new System.Drawing.Point(19, 134);
            this.label_volCtrlBoxWaterDensity.Name = "label_volCtrlBoxWaterDensity";
            this.label_volCtrlBoxWaterDensity.Size = new System.Drawing.Size(101, 12);
            this.label_volCtrlBoxWaterDensity.TabIndex = 8;
            this.label_volCtrlBoxWaterDensity.Text = "容控箱中水的密度";
            // 
            // label_volCtrlBoxLiqVol
            // 
            this.label_volCtrlBoxLiqVol.AutoSize = true;
            this.label_volCtrlBoxLiqVol.Location = new System.Drawing.Point(19, 100);
            this.label_volCtrlBoxLiqVol.Name = "label_volCtrlBoxLiqVol";
            this.label_volCtrlBoxLiqVol.Size = new System.Drawing.Size(107, 12);
            this.label_volCtrlBoxLiqVol.TabIndex = 7;
            this.label_volCtrlBoxLiqVol.Text = "RCV容控箱液相体积";
            // 
            // label_volCtrlBoxGasVol
            // 
            this.label_volCtrlBoxGasVol.AutoSize = true;
            this.label_volCtrlBoxGasVol.Location = new System.Drawing.Point(19, 66);
            this.label_volCtrlBoxGasVol.Name = "label_volCtrlBoxGasVol";
            this.label_volCtrlBoxGasVol.Size = new System.Drawing.Size(107, 12);
            this.label_volCtrlBoxGasVol.TabIndex = 6;
            this.label_volCtrlBoxGasVol.Text = "RCV容控箱气相体积";
            // 
            // label_sysDischarge
            // 
            this.label_sysDischarge.AutoSize = true;
            this.label_sysDischarge.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_sysDischarge.Location = new System.Drawing.Point(19, 33);
            this.label_sysDischarge.Name = "label_sysDischarge";
            this.label_sysDischarge.Size = new System.Drawing.Size(95, 12);
            this.label_sysDischarge.TabIndex = 5;
            this.label_sysDischarge.Text = "RCV系统下泄流量";
            // 
            // label_ms_disPipeTime
            // 
            this.label_ms_disPipeTime.AutoSize = true;
            this.label_ms_disPipeTime.Location = new System.Drawing.Point(157, 274);
            this.label_ms_disPipeTime.Name = "label_ms_disPipeTime";
            this.label_ms_disPipeTime.Size = new System.Drawing.Size(11, 12);
            this.label_ms_disPipeTime.TabIndex = 21;
            this.label_ms_disPipeTime.Text = "h";
            // 
            // label_ms_disLiqSurfArea
            // 
            this.label_ms_disLiqSurfArea.AutoSize = true;
            this.label_ms_disLiqSurfArea.Location = new System.Drawing.Point(157, 239);
            this.label_ms_disLiqSurfArea.Name = "label_ms_disLiqSurfArea";
            this.label_ms_disLiqSurfArea.Size = new System.Drawing.Size(17, 12);
            this.label_ms_disLiqSurfArea.TabIndex = 20;
            this.label_ms_disLiqSurfArea.Text = "m2";
            // 
            // label_ms_evaporationTime
            // 
            this.label_ms_evaporationTime.AutoSize = true;
            this.label_ms_evaporationTime.Location = new System.Drawing.Point(157, 204);
            this.label_ms_evaporationTime.Name = "label_ms_evaporationTime";
            this.label_ms_evaporationTime.Size = new System.Drawing.Size(11, 12);
            this.label_ms_evaporationTime.TabIndex = 19;
            this.label_ms_evaporationTime.Text = "h";
            // 
            // inp8
            // 
            this.inp8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp8.DecimalPlaces = 2;
            this.inp8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.inp8.Location = new System.Drawing.Point(17, 272);
            this.inp8.Maximum = new decimal(new int[] {
            1241513984,
            370409800,
            542101,
            0});
            this.inp8.Name = "inp8";
            this.inp8.Size = new System.Drawing.Size(134, 21);
            this.inp8.TabIndex = 7;
            // 
            // inp7
            // 
            this.inp7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp7.DecimalPlaces = 1;
            this.inp7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.inp7.Location = new System.Drawing.Point(17, 237);
            this.inp7.Maximum = new decimal(new int[] {
            1241513984,
            370409800,
            542101,
            0});
            this.inp7.Name = "inp7";
            this.inp7.Size = new System.Drawing.Size(134, 21);
            this.inp7.TabIndex = 6;
            // 
            // inp6
            // 
            this.inp6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp6.DecimalPlaces = 1;
            this.inp6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.inp6.Location = new System.Drawing.Point(17, 202);
            this.inp6.Maximum = new decimal(new int[] {
            1241513984,
            370409800,
            542101,
            0});
            this.inp6.Name = "inp6";
            this.inp6.Size = new System.Drawing.Size(134, 21);
            this.inp6.TabIndex = 5;
            // 
            // label_ms_volCtrlBoxGasVol
            // 
            this.label_ms_volCtrlBoxGasVol.AutoSize = true;
            this.label_ms_volCtrlBoxGasVol.Location = new System.Drawing.Point(157, 66);
            this.label_ms_volCtrlBoxGasVol.Name = "label_ms_volCtrlBoxGasVol";
            this.label_ms_volCtrlBoxGasVol.Size = new System.Drawing.Size(17, 12);
            this.label_ms_volCtrlBoxGasVol.TabIndex = 15;
            this.label_ms_volCtrlBoxGasVol.Text = "m3";
            // 
            // inp2
            // 
            this.inp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp2.DecimalPlaces = 1;
            this.inp2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.inp2.Location = new System.Drawing.Point(17, 64);
            this.inp2.Maximum = new decimal(new int[] {
            1241513984,
            370409800,
            542101,
            0});
            this.inp2.Name = "inp2";
            this.inp2.Size = new System.Drawing.Size(134, 21);
            this.inp2.TabIndex = 1;
            // 
            // inp5
            // 
            this.inp5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp5.DecimalPlaces = 4;
            this.inp5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.inp5.Location = new System.Drawing.Point(17, 167);
            this.inp5.Maximum = new decimal(new int[] {
            1241513984,
            370409800,
            542101,
            0});
            this.inp5.Name = "inp5";
            this.inp5.Size = new System.Drawing.Size(134, 21);
            this.inp5.TabIndex = 4;
            // 
            // inp4
            // 
            this.inp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp4.DecimalPlaces = 1;
            this.inp4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.inp4.Location = new System.Drawing.Point(17, 132);
            this.inp4.Maximum = new decimal(new int[] {
            1241513984,
            370409800,
            542101,
            0});
            this.inp4.Name = "inp4";
            this.inp4.Size = new System.Drawing.Size(134, 21);
            this.inp4.TabIndex = 3;
            // 
            // inp3
            // 
            this.inp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp3.DecimalPlaces = 1;
            this.inp3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.inp3.Location = new System.Drawing.Point(17, 98);
            this.inp3.Maximum = new decimal(new int[] {
            1241513984,
            370409800,
            542101,
            0});
            this.inp3.Name = "inp3";
            this.inp3.Size = new System.Drawing.Size(134, 21);
            this.inp3.TabIndex = 2;
            // 
            // inp1
            // 
            this.inp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inp1.DecimalPlaces = 2;
            this.inp1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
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
            // label_ms_evaporationRate
            // 
            this.label_ms_evaporationRate.AutoSize = true;
            this.label_ms_evaporationRate.Location = new System.Drawing.Point(157, 169);
            this.label_ms_evaporationRate.Name = "label_ms_evaporationRate";
            this.label_ms_evaporationRate.Size = new System.Drawing.Size(47, 12);
            this.label_ms_evaporationRate.TabIndex = 9;
            this.label_ms_evaporationRate.Text = "kg/h*m2";
            // 
            // label_ms_normalBlwRate
            // 
            this.label_ms_normalBlwRate.AutoSize = true;
            this.label_ms_normalBlwRate.Location = new System.Drawing.Point(157, 134);
            this.label_ms_normalBlwRate.Name = "label_ms_normalBlwRate";
            this.label_ms_normalBlwRate.Size = new System.Drawing.Size(29, 12);
            this.label_ms_normalBlwRate.TabIndex = 8;
            this.label_ms_normalBlwRate.Text = "t/m3";
            // 
            // label_ms_volCtrlBoxLiqVol
            // 
            this.label_ms_volCtrlBoxLiqVol.AutoSize = true;
            this.label_ms_volCtrlBoxLiqVol.Location = new System.Drawing.Point(157, 100);
            this.label_ms_volCtrlBoxLiqVol.Name = "label_ms_volCtrlBoxLiqVol";
            this.label_ms_volCtrlBoxLiqVol.Size = new System.Drawing.Size(17, 12);
            this.label_ms_volCtrlBoxLiqVol.TabIndex = 7;
            this.label_ms_volCtrlBoxLiqVol.Text = "m3";
            // 
            // label_ms_sysDischarge
            // 
            this.label_ms_sysDischarge.AutoSize = true;
            this.label_ms_sysDischarge.Location = new System.Drawing.Point(157, 33);
            this.label_ms_sysDischarge.Name = "label_ms_sysDischarge";
            this.label_ms_sysDischarge.Size = new System.Drawing.Size(23, 12);
            this.label_ms_sysDischarge.TabIndex = 6;
            this.label_ms_sysDischarge.Text = "t/h";
            // 
            // InpPanel_RCV1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_RCV1";
            this.Size = new System.Drawing.Size(428, 340);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inp8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inp1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
