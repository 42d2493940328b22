using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControlDll.CustomTextBoxGroup;

namespace GALNONIA.input.DORAST.view.inp
{
    public partial class InpPanel_DORAST1
    { /// <summary> 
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.inp_Egn = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.inp_Gmn = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.inp_DataBase = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.inp_OptMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.inp_Describution = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_Date = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.inp_Name = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.SuspendLayout();
            // 
            // inp_Egn
            // 
            this.inp_Egn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inp_Egn.FormattingEnabled = true;
            this.inp_Egn.Items.AddRange(new object[] {
            "6",
            "8"});
            this.inp_Egn.Location = new System.Drawing.Point(343, 307);
            this.inp_Egn.Name = "inp_Egn";
            this.inp_Egn.Size = new System.Drawing.Size(181, 20);
            this.inp_Egn.TabIndex = 13;
            this.inp_Egn.SelectedIndexChanged += new System.EventHandler(this.inp_Egn_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 310);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "核素分群数量";
            // 
            // inp_Gmn
            // 
            this.inp_Gmn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inp_Gmn.FormattingEnabled = true;
            this.inp_Gmn.Items.AddRange(new object[] {
            "6",
            "7"});
            this.inp_Gmn.Location = new System.Drawing.Point(343, 262);
            this.inp_Gmn.Name = "inp_Gmn";
            this.inp_Gmn.Size = new System.Drawing.Size(181, 20);
            this.inp_Gmn.TabIndex = 11;
            this.inp_Gmn.SelectedIndexChanged += new System.EventHandler(this.inp_gmn_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 265);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "能量分群数量";
            // 
            // inp_DataBase
            // 
            this.inp_DataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inp_DataBase.FormattingEnabled = true;
            this.inp_DataBase.Location = new System.Drawing.Point(343, 217);
            this.inp_DataBase.Name = "inp_DataBase";
            this.inp_DataBase.Size = new System.Drawing.Size(181, 20);
            this.inp_DataBase.TabIndex = 9;
            this.inp_DataBase.SelectedIndexChanged += new System.EventHandler(this.inp_DataBase_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 220);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "数据库";
            // 
            // inp_OptMode
            // 
            this.inp_OptMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inp_OptMode.FormattingEnabled = true;
            this.inp_OptMode.Location = new System.Drawing.Point(343, 172);
            this.inp_OptMode.Name = "inp_OptMode";
            this.inp_OptMode.Size = new System.Drawing.Size(181, 20);
            this.inp_OptMode.TabIndex = 5;
            this.inp_OptMode.SelectedIndexChanged += new System.EventHandler(this.inp_OptMode_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 175);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "工况类型";
            // 
            // inp_Describution
            // 
            this.inp_Describution.BackColor = System.Drawing.Color.Transparent;
            this.inp_Describution.CausesValidation = false;
            this.inp_Describution.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_Describution.IsScientific = false;
            this.inp_Describution.Location = new System.Drawing.Point(20, 126);
            this.inp_Describution.Maximum = 100;
            this.inp_Describution.Minimum = 0;
            this.inp_Describution.Name = "inp_Describution";
            this.inp_Describution.Precision = 4;
            this.inp_Describution.Size = new System.Drawing.Size(521, 21);
            this.inp_Describution.TabIndex = 3;
            this.inp_Describution.TitleText = "备注";
            this.inp_Describution.UnitText = "";
            this.inp_Describution.Value = "";
            this.inp_Describution.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.字符串;
            // 
            // inp_Date
            // 
            this.inp_Date.Location = new System.Drawing.Point(343, 34);
            this.inp_Date.Name = "inp_Date";
            this.inp_Date.Size = new System.Drawing.Size(181, 21);
            this.inp_Date.TabIndex = 2;
            this.inp_Date.ValueChanged += new System.EventHandler(this.inp_Date_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "日期";
            // 
            // inp_Name
            // 
            this.inp_Name.BackColor = System.Drawing.Color.Transparent;
            this.inp_Name.CausesValidation = false;
            this.inp_Name.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_Name.IsScientific = false;
            this.inp_Name.Location = new System.Drawing.Point(20, 80);
            this.inp_Name.Maximum = 100;
            this.inp_Name.Minimum = 0;
            this.inp_Name.Name = "inp_Name";
            this.inp_Name.Precision = 4;
            this.inp_Name.Size = new System.Drawing.Size(521, 21);
            this.inp_Name.TabIndex = 0;
            this.inp_Name.TitleText = "计算名称";
            this.inp_Name.UnitText = "";
            this.inp_Name.Value = "";
            this.inp_Name.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.字符串;
            // 
            // InpPanel_DORAST1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.inp_Egn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.inp_Gmn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.inp_DataBase);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.inp_OptMode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.inp_Describution);
            this.Controls.Add(this.inp_Date);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.inp_Name);
            this.Name = "InpPanel_DORAST1";
            this.Size = new System.Drawing.Size(706, 404);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
