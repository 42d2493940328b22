using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.CNRADREL.view.inp
{
    public class InpPanel_CNRADREL_para10 : InpPanel
    {
        private GroupBox groupBox1;
        /// <summary>
        /// Each box is public and keeps its value as a string in Value; the designer starts it
        /// empty and InitParas overwrites it.
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_5a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_8;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_7b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_7a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_6b;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_6a;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_5c;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp4_5b;

        private System.ComponentModel.IContainer components = null;

        public InpPanel_CNRADREL_para10()
        {
            InitializeComponent();
        }

        public InpPanel_CNRADREL_para10(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
            //赋值
            _calcPanelManager = calcPanelManager;
        }

        /// <summary>
        /// fileMap needs at least 45 entries, since indexes 41 to 44 are read. For each value,
        /// HandleDecimal gets offset 7, 27 or 47 together with 8.
        /// </summary>
        public override void InitParas(List<string> fileMap)
        {
            //输入文件04卡，严格按照地址取
            try
            {
                //42行
                inp4_5a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[41]).ToString();
                inp4_5b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[41]).ToString();
                inp4_5c.Value = CalcDataHandle.HandleDecimal(47, 8, fileMap[41]).ToString();
                //43行
                inp4_6a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[42]).ToString();
                inp4_6b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[42]).ToString();
                //44行
                inp4_7a.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[43]).ToString();
                inp4_7b.Value = CalcDataHandle.HandleDecimal(27, 8, fileMap[43]).ToString();
                //45行
                inp4_8.Value = CalcDataHandle.HandleDecimal(7, 8, fileMap[44]).ToString();
            }
            catch (Exception)
            {
                // Any failure, including a list with fewer than 45 entries, is replaced by this
                // one message, and the original exception is dropped.
                throw new Exception("输入文件第10输入卡格式错误。");
            }

        }

        #region Component Designer generated code

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all the controls and suspends layout until the end. Only inp4_7a and inp4_7b are
        /// capped at 1; the rest allow up to 1E+25.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.inp4_8 = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_7b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_7a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_6b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_6a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_5c = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_5b = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp4_5a = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.inp4_8);
            this.groupBox1.Controls.Add(this.inp4_7b);
            this.groupBox1.Controls.Add(this.inp4_7a);
            this.groupBox1.Controls.Add(this.inp4_6b);
            this.groupBox1.Controls.Add(this.inp4_6a);
            this.groupBox1.Controls.Add(this.inp4_5c);
            this.groupBox1.Controls.Add(this.inp4_5b);
            this.groupBox1.Controls.Add(this.inp4_5a);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "二回路相关系统液态参数(2)";
            // 
            // inp4_8
            // 
            this.inp4_8.BackColor = System.Drawing.Color.Transparent;
            this.inp4_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_8.IsScientific = false;
            this.inp4_8.Location = new System.Drawing.Point(25, 339);
            this.inp4_8.Maximum = 1E+25D;
            this.inp4_8.Minimum = 0D;
            this.inp4_8.Name = "inp4_8";
            this.inp4_8.Precision = ((short)(4));
            this.inp4_8.Size = new System.Drawing.Size(661, 21);
            this.inp4_8.TabIndex = 7;
            this.inp4_8.TitleText = "精处理系统树脂再生周期";
            this.inp4_8.UnitText = "h";
            this.inp4_8.Value = "";
            this.inp4_8.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp4_7b
            // 
            this.inp4_7b.BackColor = System.Drawing.Color.Transparent;
            this.inp4_7b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_7b.IsScientific = false;
            this.inp4_7b.Location = new System.Drawing.Point(25, 297);
            this.inp4_7b.Maximum = 1D;
            this.inp4_7b.Minimum = 0D;
            this.inp4_7b.Name = "inp4_7b";
            this.inp4_7b.Precision = ((short)(4));
            this.inp4_7b.Size = new System.Drawing.Size(661, 21);
            this.inp4_7b.TabIndex = 6;
            this.inp4_7b.TitleText = "凝汽器真空系统对碘的气水分配因子";
            this.inp4_7b.UnitText = "";
            this.inp4_7b.Value = "";
            this.inp4_7b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp4_7a
            // 
            this.inp4_7a.BackColor = System.Drawing.Color.Transparent;
            this.inp4_7a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_7a.IsScientific = false;
            this.inp4_7a.Location = new System.Drawing.Point(25, 255);
            this.inp4_7a.Maximum = 1D;
            this.inp4_7a.Minimum = 0D;
            this.inp4_7a.Name = "inp4_7a";
            this.inp4_7a.Precision = ((short)(4));
            this.inp4_7a.Size = new System.Drawing.Size(661, 21);
            this.inp4_7a.TabIndex = 5;
            this.inp4_7a.TitleText = "凝结水经净化的份额";
            this.inp4_7a.UnitText = "";
            this.inp4_7a.Value = "";
            this.inp4_7a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp4_6b
            // 
            this.inp4_6b.BackColor = System.Drawing.Color.Transparent;
            this.inp4_6b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_6b.IsScientific = false;
            this.inp4_6b.Location = new System.Drawing.Point(25, 213);
            this.inp4_6b.Maximum = 1E+25D;
            this.inp4_6b.Minimum = 0D;
            this.inp4_6b.Name = "inp4_6b";
            this.inp4_6b.Precision = ((short)(4));
            this.inp4_6b.Size = new System.Drawing.Size(661, 21);
            this.inp4_6b.TabIndex = 4;
            this.inp4_6b.TitleText = "汽轮机厂房的蒸汽泄漏流量";
            this.inp4_6b.UnitText = "t/h";
            this.inp4_6b.Value = "";
            this.inp4_6b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp4_6a
            // 
            this.inp4_6a.BackColor = System.Drawing.Color.Transparent;
            this.inp4_6a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_6a.IsScientific = false;
            this.inp4_6a.Location = new System.Drawing.Point(25, 171);
            this.inp4_6a.Maximum = 1E+25D;
            this.inp4_6a.Minimum = 0D;
            this.inp4_6a.Name = "inp4_6a";
            this.inp4_6a.Precision = ((short)(4));
            this.inp4_6a.Size = new System.Drawing.Size(661, 21);
            this.inp4_6a.TabIndex = 3;
            this.inp4_6a.TitleText = "汽轮机厂房疏水流量";
            this.inp4_6a.UnitText = "t/h";
            this.inp4_6a.Value = "";
            this.inp4_6a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp4_5c
            // 
            this.inp4_5c.BackColor = System.Drawing.Color.Transparent;
            this.inp4_5c.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_5c.IsScientific = false;
            this.inp4_5c.Location = new System.Drawing.Point(25, 129);
            this.inp4_5c.Maximum = 1E+25D;
            this.inp4_5c.Minimum = 0D;
            this.inp4_5c.Name = "inp4_5c";
            this.inp4_5c.Precision = ((short)(4));
            this.inp4_5c.Size = new System.Drawing.Size(661, 36);
            this.inp4_5c.TabIndex = 2;
            this.inp4_5c.TitleText = "凝结水精处理系统对凝结水中其他核素的去污因子";
            this.inp4_5c.UnitText = "";
            this.inp4_5c.Value = "";
            this.inp4_5c.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp4_5b
            // 
            this.inp4_5b.BackColor = System.Drawing.Color.Transparent;
            this.inp4_5b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_5b.IsScientific = false;
            this.inp4_5b.Location = new System.Drawing.Point(25, 87);
            this.inp4_5b.Maximum = 1E+25D;
            this.inp4_5b.Minimum = 0D;
            this.inp4_5b.Name = "inp4_5b";
            this.inp4_5b.Precision = ((short)(4));
            this.inp4_5b.Size = new System.Drawing.Size(661, 21);
            this.inp4_5b.TabIndex = 1;
            this.inp4_5b.TitleText = "凝结水精处理系统对凝结水中铯的去污因子";
            this.inp4_5b.UnitText = "";
            this.inp4_5b.Value = "";
            this.inp4_5b.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // inp4_5a
            // 
            this.inp4_5a.BackColor = System.Drawing.Color.Transparent;
            this.inp4_5a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp4_5a.IsScientific = false;
            this.inp4_5a.Location = new System.Drawing.Point(25, 45);
            this.inp4_5a.Maximum = 1E+25D;
            this.inp4_5a.Minimum = 0D;
            this.inp4_5a.Name = "inp4_5a";
            this.inp4_5a.Precision = ((short)(4));
            this.inp4_5a.Size = new System.Drawing.Size(661, 21);
            this.inp4_5a.TabIndex = 0;
            this.inp4_5a.TitleText = "凝结水精处理系统对凝结水中碘的去污因子";
            this.inp4_5a.UnitText = "";
            this.inp4_5a.Value = "";
            this.inp4_5a.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.Double;
            // 
            // InpPanel_CNRADREL_para10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_para10";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
