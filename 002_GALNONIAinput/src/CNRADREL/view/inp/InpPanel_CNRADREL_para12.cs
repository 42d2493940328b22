using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.CNRADREL.view.inp
{
    public class InpPanel_CNRADREL_para12 : InpPanel
    {
        private GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp6_4b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp6_4a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp6_3b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp6_3a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp6_2b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp6_2a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp6_1b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp6_1a;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Builds the controls only; no CalcPanelManager is passed to the base class or stored
        /// here.
        /// </summary>
        public InpPanel_CNRADREL_para12()
        {
            InitializeComponent();
        }

        public InpPanel_CNRADREL_para12(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
            _calcPanelManager = calcPanelManager;
        }

        public override void InitParas(List<string> fileMap)
        {
            try
            {
                this.inp6_1a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[49]).ToString();
                this.inp6_1b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[49]).ToString();

                this.inp6_2a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[50]).ToString();
                this.inp6_2b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[50]).ToString();

                this.inp6_3a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[51]).ToString();
                this.inp6_3b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[51]).ToString();

                this.inp6_4a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[52]).ToString();
                this.inp6_4b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[52]).ToString();

            }
            catch (Exception)
            {
                // Every failure ends here with this one message, whether the list is too short or
                // HandleDecimal cannot read a value. Boxes filled before the failure keep their
                // new text.
                throw (new Exception("输入文件第12输入卡格式错误。"));
            }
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp6_4b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp6_4a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp6_3b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp6_3a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp6_2b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp6_2a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp6_1b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp6_1a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp6_4b);
            this.groupBox1.Controls.Add(this.inp6_4a);
            this.groupBox1.Controls.Add(this.inp6_3b);
            this.groupBox1.Controls.Add(this.inp6_3a);
            this.groupBox1.Controls.Add(this.inp6_2b);
            this.groupBox1.Controls.Add(this.inp6_2a);
            this.groupBox1.Controls.Add(this.inp6_1b);
            this.groupBox1.Controls.Add(this.inp6_1a);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "反应堆厂房通风系统参数";
            // 
            // inp6_4b
            // 
            this.inp6_4b.BackColor = System.Drawing.Color.Transparent;
            this.inp6_4b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp6_4b.IsScientific = false;
            this.inp6_4b.Location = new System.Drawing.Point(25, 353);
            this.inp6_4b.Maximum = 1E+25D;
            this.inp6_4b.Minimum = 0D;
            this.inp6_4b.Name = "inp6_4b";
            this.inp6_4b.Precision = 4;
            this.inp6_4b.Size = new System.Drawing.Size(669, 21);
            this.inp6_4b.TabIndex = 7;
            this.inp6_4b.TitleText = "空气净化系统运行时间(停堆期间)";
            this.inp6_4b.UnitText = "h";
            this.inp6_4b.Value = "";
            this.inp6_4b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // inp6_4a
            // 
            this.inp6_4a.BackColor = System.Drawing.Color.Transparent;
            this.inp6_4a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp6_4a.IsScientific = false;
            this.inp6_4a.Location = new System.Drawing.Point(25, 309);
            this.inp6_4a.Maximum = 1E+25D;
            this.inp6_4a.Minimum = 0D;
            this.inp6_4a.Name = "inp6_4a";
            this.inp6_4a.Precision = 4;
            this.inp6_4a.Size = new System.Drawing.Size(669, 21);
            this.inp6_4a.TabIndex = 6;
            this.inp6_4a.TitleText = "安全壳空气净化系统的运行流量";
            this.inp6_4a.UnitText = "m3/h";
            this.inp6_4a.Value = "";
            this.inp6_4a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // inp6_3b
            // 
            this.inp6_3b.BackColor = System.Drawing.Color.Transparent;
            this.inp6_3b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp6_3b.IsScientific = false;
            this.inp6_3b.Location = new System.Drawing.Point(25, 265);
            this.inp6_3b.Maximum = 1E+25D;
            this.inp6_3b.Minimum = 0D;
            this.inp6_3b.Name = "inp6_3b";
            this.inp6_3b.Precision = 4;
            this.inp6_3b.Size = new System.Drawing.Size(669, 21);
            this.inp6_3b.TabIndex = 5;
            this.inp6_3b.TitleText = "安全壳厂房向环形空间的泄漏流量";
            this.inp6_3b.UnitText = "m3/h";
            this.inp6_3b.Value = "";
            this.inp6_3b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // inp6_3a
            // 
            this.inp6_3a.BackColor = System.Drawing.Color.Transparent;
            this.inp6_3a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp6_3a.IsScientific = false;
            this.inp6_3a.Location = new System.Drawing.Point(25, 221);
            this.inp6_3a.Maximum = 1E+25D;
            this.inp6_3a.Minimum = 0D;
            this.inp6_3a.Name = "inp6_3a";
            this.inp6_3a.Precision = 4;
            this.inp6_3a.Size = new System.Drawing.Size(669, 21);
            this.inp6_3a.TabIndex = 4;
            this.inp6_3a.TitleText = "安全壳自由容积";
            this.inp6_3a.UnitText = "m3";
            this.inp6_3a.Value = "";
            this.inp6_3a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // inp6_2b
            // 
            this.inp6_2b.BackColor = System.Drawing.Color.Transparent;
            this.inp6_2b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp6_2b.IsScientific = false;
            this.inp6_2b.Location = new System.Drawing.Point(25, 177);
            this.inp6_2b.Maximum = 1E+25D;
            this.inp6_2b.Minimum = 0D;
            this.inp6_2b.Name = "inp6_2b";
            this.inp6_2b.Precision = 4;
            this.inp6_2b.Size = new System.Drawing.Size(669, 21);
            this.inp6_2b.TabIndex = 3;
            this.inp6_2b.TitleText = "小扫气系统年运行时间";
            this.inp6_2b.UnitText = "h";
            this.inp6_2b.Value = "";
            this.inp6_2b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // inp6_2a
            // 
            this.inp6_2a.BackColor = System.Drawing.Color.Transparent;
            this.inp6_2a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp6_2a.IsScientific = false;
            this.inp6_2a.Location = new System.Drawing.Point(25, 133);
            this.inp6_2a.Maximum = 1E+25D;
            this.inp6_2a.Minimum = 0D;
            this.inp6_2a.Name = "inp6_2a";
            this.inp6_2a.Precision = 4;
            this.inp6_2a.Size = new System.Drawing.Size(669, 21);
            this.inp6_2a.TabIndex = 2;
            this.inp6_2a.TitleText = "小扫气年平均流量";
            this.inp6_2a.UnitText = "m3/h";
            this.inp6_2a.Value = "";
            this.inp6_2a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // inp6_1b
            // 
            this.inp6_1b.BackColor = System.Drawing.Color.Transparent;
            this.inp6_1b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp6_1b.IsScientific = false;
            this.inp6_1b.Location = new System.Drawing.Point(25, 89);
            this.inp6_1b.Maximum = 1E+25D;
            this.inp6_1b.Minimum = 0D;
            this.inp6_1b.Name = "inp6_1b";
            this.inp6_1b.Precision = 4;
            this.inp6_1b.Size = new System.Drawing.Size(669, 21);
            this.inp6_1b.TabIndex = 1;
            this.inp6_1b.TitleText = "安全壳厂房主冷却剂中碘的汽水分配因子";
            this.inp6_1b.UnitText = "";
            this.inp6_1b.Value = "";
            this.inp6_1b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // inp6_1a
            // 
            this.inp6_1a.BackColor = System.Drawing.Color.Transparent;
            this.inp6_1a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp6_1a.IsScientific = false;
            this.inp6_1a.Location = new System.Drawing.Point(25, 45);
            this.inp6_1a.Maximum = 1E+25D;
            this.inp6_1a.Minimum = 0D;
            this.inp6_1a.Name = "inp6_1a";
            this.inp6_1a.Precision = 4;
            this.inp6_1a.Size = new System.Drawing.Size(669, 21);
            this.inp6_1a.TabIndex = 0;
            this.inp6_1a.TitleText = "主冷却剂泄漏入安全壳的流量";
            this.inp6_1a.UnitText = "t/h";
            this.inp6_1a.Value = "";
            this.inp6_1a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // InpPanel_CNRADREL_para12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para12";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
