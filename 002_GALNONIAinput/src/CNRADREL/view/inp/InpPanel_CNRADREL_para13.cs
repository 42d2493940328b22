using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.CNRADREL.view.inp
{
    public class InpPanel_CNRADREL_para13 : InpPanel
    {
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp7_2b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp7_2a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp7_1b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp7_1a;
        private GroupBox groupBox2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp8_2;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp8_1;
        private Label label2;
        private Label label1;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        public InpPanel_CNRADREL_para13()
        {
            InitializeComponent();
        }

        public InpPanel_CNRADREL_para13(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
            _calcPanelManager = calcPanelManager;
        }

        public override void InitParas(List<string> fileMap)
        {
            try
            {
                this.inp7_1a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[54]).ToString();
                this.inp7_1b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[54]).ToString();

                this.inp7_2a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[55]).ToString();
                this.inp7_2b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[55]).ToString();

                // Each inp8 box takes only the value read with the arguments 7 and 8 from its own
                // line; nothing is read with 27 here.
                this.inp8_1.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[57]).ToString();
                this.inp8_2.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[58]).ToString();
            }
            catch (Exception)
            {
                // A short list and an unreadable value both end in this message. Boxes set before
                // the failure keep their new text.
                throw (new Exception("输入文件第13输入卡格式错误。"));
            }

        }

        private void inp8_1_Load(object sender, EventArgs e)
        {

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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp7_2b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp7_2a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp7_1b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp7_1a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.inp8_2 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp8_1 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(700, 400);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp7_2b);
            this.groupBox1.Controls.Add(this.inp7_2a);
            this.groupBox1.Controls.Add(this.inp7_1b);
            this.groupBox1.Controls.Add(this.inp7_1a);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 250);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "辅助厂房通风系统参数";
            // 
            // inp7_2b
            // 
            this.inp7_2b.BackColor = System.Drawing.Color.Transparent;
            this.inp7_2b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp7_2b.IsScientific = false;
            this.inp7_2b.Location = new System.Drawing.Point(25, 201);
            this.inp7_2b.Maximum = 1D;
            this.inp7_2b.Minimum = 0D;
            this.inp7_2b.Name = "inp7_2b";
            this.inp7_2b.Precision = 4;
            this.inp7_2b.Size = new System.Drawing.Size(657, 21);
            this.inp7_2b.TabIndex = 3;
            this.inp7_2b.TitleText = "冷泄漏碘的气水分配因子";
            this.inp7_2b.UnitText = "";
            this.inp7_2b.Value = "";
            this.inp7_2b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // inp7_2a
            // 
            this.inp7_2a.BackColor = System.Drawing.Color.Transparent;
            this.inp7_2a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp7_2a.IsScientific = false;
            this.inp7_2a.Location = new System.Drawing.Point(25, 149);
            this.inp7_2a.Maximum = 1E+25D;
            this.inp7_2a.Minimum = 0D;
            this.inp7_2a.Name = "inp7_2a";
            this.inp7_2a.Precision = 4;
            this.inp7_2a.Size = new System.Drawing.Size(657, 21);
            this.inp7_2a.TabIndex = 2;
            this.inp7_2a.TitleText = "冷泄漏流量";
            this.inp7_2a.UnitText = "t/h";
            this.inp7_2a.Value = "";
            this.inp7_2a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // inp7_1b
            // 
            this.inp7_1b.BackColor = System.Drawing.Color.Transparent;
            this.inp7_1b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp7_1b.IsScientific = false;
            this.inp7_1b.Location = new System.Drawing.Point(25, 97);
            this.inp7_1b.Maximum = 1D;
            this.inp7_1b.Minimum = 0D;
            this.inp7_1b.Name = "inp7_1b";
            this.inp7_1b.Precision = 4;
            this.inp7_1b.Size = new System.Drawing.Size(657, 21);
            this.inp7_1b.TabIndex = 1;
            this.inp7_1b.TitleText = "热泄漏碘的气水分配因子";
            this.inp7_1b.UnitText = "";
            this.inp7_1b.Value = "";
            this.inp7_1b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // inp7_1a
            // 
            this.inp7_1a.BackColor = System.Drawing.Color.Transparent;
            this.inp7_1a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp7_1a.IsScientific = false;
            this.inp7_1a.Location = new System.Drawing.Point(25, 45);
            this.inp7_1a.Maximum = 1E+25D;
            this.inp7_1a.Minimum = 0D;
            this.inp7_1a.Name = "inp7_1a";
            this.inp7_1a.Precision = 4;
            this.inp7_1a.Size = new System.Drawing.Size(657, 21);
            this.inp7_1a.TabIndex = 0;
            this.inp7_1a.TitleText = "热泄漏流量";
            this.inp7_1a.UnitText = "t/h";
            this.inp7_1a.Value = "";
            this.inp7_1a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.inp8_2);
            this.groupBox2.Controls.Add(this.inp8_1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(700, 146);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "燃料厂房通风系统参数";
            // 
            // inp8_2
            // 
            this.inp8_2.BackColor = System.Drawing.Color.Transparent;
            this.inp8_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp8_2.IsScientific = false;
            this.inp8_2.Location = new System.Drawing.Point(25, 95);
            this.inp8_2.Maximum = 1E+25D;
            this.inp8_2.Minimum = 0D;
            this.inp8_2.Name = "inp8_2";
            this.inp8_2.Precision = 4;
            this.inp8_2.Size = new System.Drawing.Size(657, 21);
            this.inp8_2.TabIndex = 5;
            this.inp8_2.TitleText = "运行期间碘排放与主冷却剂比活度归一值";
            this.inp8_2.UnitText = "";
            this.inp8_2.Value = "";
            this.inp8_2.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            // 
            // inp8_1
            // 
            this.inp8_1.BackColor = System.Drawing.Color.Transparent;
            this.inp8_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp8_1.IsScientific = false;
            this.inp8_1.Location = new System.Drawing.Point(25, 46);
            this.inp8_1.Maximum = 1E+25D;
            this.inp8_1.Minimum = 0D;
            this.inp8_1.Name = "inp8_1";
            this.inp8_1.Precision = 4;
            this.inp8_1.Size = new System.Drawing.Size(657, 21);
            this.inp8_1.TabIndex = 4;
            this.inp8_1.TitleText = "运行期间碘排放与主冷却剂比活度归一值";
            this.inp8_1.UnitText = "";
            this.inp8_1.Value = "";
            this.inp8_1.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.数值类型;
            this.inp8_1.Load += new System.EventHandler(this.inp8_1_Load);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(530, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "(GBq/a)/(GBq/t)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(529, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "(GBq/a)/(GBq/t)";
            // 
            // InpPanel_CNRADREL_para13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.splitContainer1);
            this.Name = "InpPanel_CNRADREL_para13";
            this.Size = new System.Drawing.Size(700, 400);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
