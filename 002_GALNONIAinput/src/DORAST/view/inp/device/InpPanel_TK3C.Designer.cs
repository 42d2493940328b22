namespace GALNONIA.input.DORAST.view.inp.device
{
    partial class InpPanel_TK3C
    {
        /// <summary> 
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.inp_CMT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_CF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_DN = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_DIT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_DV = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.SuspendLayout();
            // 
            // inp_CMT
            // 
            this.inp_CMT.BackColor = System.Drawing.Color.Transparent;
            this.inp_CMT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_CMT.IsScientific = false;
            this.inp_CMT.Location = new System.Drawing.Point(30, 174);
            this.inp_CMT.Maximum = 1E+25D;
            this.inp_CMT.Minimum = 0D;
            this.inp_CMT.Name = "inp_CMT";
            this.inp_CMT.Precision = 4;
            this.inp_CMT.Size = new System.Drawing.Size(650, 21);
            this.inp_CMT.TabIndex = 35;
            this.inp_CMT.TitleText = "最新投放后经历的时间 t2";
            this.inp_CMT.UnitText = "h";
            this.inp_CMT.Value = "0";
            this.inp_CMT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.非负整数;
            this.inp_CMT.Load += new System.EventHandler(this.inp_CMT_Load);
            // 
            // inp_CF
            // 
            this.inp_CF.BackColor = System.Drawing.Color.Transparent;
            this.inp_CF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_CF.IsScientific = false;
            this.inp_CF.Location = new System.Drawing.Point(30, 295);
            this.inp_CF.Maximum = 1E+25D;
            this.inp_CF.Minimum = 0D;
            this.inp_CF.Name = "inp_CF";
            this.inp_CF.Precision = 4;
            this.inp_CF.Size = new System.Drawing.Size(650, 21);
            this.inp_CF.TabIndex = 34;
            this.inp_CF.TitleText = "修正系数 C2";
            this.inp_CF.UnitText = "";
            this.inp_CF.Value = "0";
            this.inp_CF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.非负整数;
            this.inp_CF.Load += new System.EventHandler(this.inp_CF_Load);
            // 
            // inp_DN
            // 
            this.inp_DN.BackColor = System.Drawing.Color.Transparent;
            this.inp_DN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_DN.IsScientific = false;
            this.inp_DN.Location = new System.Drawing.Point(30, 240);
            this.inp_DN.Maximum = 1E+25D;
            this.inp_DN.Minimum = 0D;
            this.inp_DN.Name = "inp_DN";
            this.inp_DN.Precision = 4;
            this.inp_DN.Size = new System.Drawing.Size(650, 21);
            this.inp_DN.TabIndex = 33;
            this.inp_DN.TitleText = "放射性物质排放的次数 C1";
            this.inp_DN.UnitText = "";
            this.inp_DN.Value = "0";
            this.inp_DN.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.非负整数;
            this.inp_DN.Load += new System.EventHandler(this.inp_DN_Load);
            // 
            // inp_DIT
            // 
            this.inp_DIT.BackColor = System.Drawing.Color.Transparent;
            this.inp_DIT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_DIT.IsScientific = false;
            this.inp_DIT.Location = new System.Drawing.Point(30, 116);
            this.inp_DIT.Maximum = 1E+25D;
            this.inp_DIT.Minimum = 0D;
            this.inp_DIT.Name = "inp_DIT";
            this.inp_DIT.Precision = 4;
            this.inp_DIT.Size = new System.Drawing.Size(650, 21);
            this.inp_DIT.TabIndex = 32;
            this.inp_DIT.TitleText = "放射性周期性排放的时间间隔 t1";
            this.inp_DIT.UnitText = "h";
            this.inp_DIT.Value = "0";
            this.inp_DIT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.非负整数;
            this.inp_DIT.Load += new System.EventHandler(this.inp_DIT_Load);
            // 
            // inp_DV
            // 
            this.inp_DV.BackColor = System.Drawing.Color.Transparent;
            this.inp_DV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_DV.IsScientific = false;
            this.inp_DV.Location = new System.Drawing.Point(30, 40);
            this.inp_DV.Maximum = 1E+25D;
            this.inp_DV.Minimum = 0D;
            this.inp_DV.Name = "inp_DV";
            this.inp_DV.Precision = 4;
            this.inp_DV.Size = new System.Drawing.Size(650, 21);
            this.inp_DV.TabIndex = 31;
            this.inp_DV.TitleText = "排出的放射性物质的体积 V";
            this.inp_DV.UnitText = "m^3";
            this.inp_DV.Value = "0";
            this.inp_DV.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.非负整数;
            this.inp_DV.Load += new System.EventHandler(this.inp_DV_Load);
            // 
            // InpPanel_TK3C
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.inp_CMT);
            this.Controls.Add(this.inp_CF);
            this.Controls.Add(this.inp_DN);
            this.Controls.Add(this.inp_DIT);
            this.Controls.Add(this.inp_DV);
            this.Name = "InpPanel_TK3C";
            this.ResumeLayout(false);

        }

        #endregion

        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_CMT;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_CF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_DN;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_DIT;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_DV;

    }
}
