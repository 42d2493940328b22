/*
 * Builds a WinForms input panel for a Device_FPA with fifteen single-value numeric fields and one
 * table field, each with a minimum of 0 and a precision of 4. The constructor that takes a device
 * first lays out the controls. It then sets the table field's expected entry count from the
 * device. Last, it passes the filled Controls collection to InitInfo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GALNONIA.input.DORAST.info;
using ControlDll.CustomTextBoxGroup;
namespace GALNONIA.input.DORAST.view.inp.device
{
    public class InpPanel_FPA : InpPanel_Device
    {
        CustomTextBoxGroup inp_FCV;
        CustomTextBoxGroup inp_FPF;
        CustomTextBoxGroup inp_FCF;
        CustomTextBoxGroup inp_FUF;
        CustomTextBoxGroup inp_PFT;
        CustomTextBoxGroup inp_DT;
        CustomTextBoxGroup inp_FAT;
        CustomTextBoxGroup inp_TP;
        CustomTextBoxGroup inp_GUN;
        CustomTextBoxGroup inp_FFN;
        CustomTextBoxGroup inp_UC;
        CustomTextBoxGroup inp_CSA;
        /// <summary>
        /// The only field here that is a table rather than a single box, and the only one declared
        /// public.
        /// </summary>
        public CustomTextTableGroup inp_FFD;
        CustomTextBoxGroup inp_SCT;
        /// <summary>
        /// InitializeComponent sets IsScientific to true for this field only; all other fields are
        /// set to false.
        /// </summary>
        CustomTextBoxGroup inp_MD;
        CustomTextBoxGroup inp_MCC;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the fields with their layout defaults only; no device values are applied.
        /// </summary>
        public InpPanel_FPA()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: InitializeComponent creates inp_FFD, so InitExtraInfo would hit a
        /// null field if it ran first, and InitInfo gets Controls only after all sixteen fields
        /// have been added.
        /// </summary>
        public InpPanel_FPA(Device_FPA device)
            : base(device)
        {
            InitializeComponent();
            InitExtraInfo(device);
            InitInfo(Controls);
        }

        /// <summary>
        /// Replaces the InpNum of 0 set during layout with the device's EGN count.
        /// </summary>
        public void InitExtraInfo(Device_FPA device)
        {
            inp_FFD.InpNum = device.EGN;
        }
        public void comboBoxAddItem()
        {
            List<string> r = new List<string>();
            string[] substringList = Regex.Split("Ci/h  Bq/h  nucleus/s", @"\s+");
            foreach (string s in substringList)
            {
                r.Add(s.Trim());
            }

            foreach (string ls in r)
            {
            }

        }
        private void inp_FFD_Load(object sender, EventArgs e)
        {

        }

        private void inp_CSA_Load(object sender, EventArgs e)
        {

        }

        private void inp_UC_Load(object sender, EventArgs e)
        {

        }

        private void inp_FFN_Load(object sender, EventArgs e)
        {

        }

        private void inp_GUN_Load(object sender, EventArgs e)
        {

        }

        private void inp_TP_Load(object sender, EventArgs e)
        {

        }

        private void inp_FAT_Load(object sender, EventArgs e)
        {

        }

        private void inp_DT_Load(object sender, EventArgs e)
        {

        }

        private void inp_PFT_Load(object sender, EventArgs e)
        {

        }

        private void inp_FUF_Load(object sender, EventArgs e)
        {

        }

        private void inp_FCF_Load(object sender, EventArgs e)
        {

        }

        private void inp_FPF_Load(object sender, EventArgs e)
        {

        }

        private void inp_FCV_Load(object sender, EventArgs e)
        {

        }

        private void inp_MCC_Load(object sender, EventArgs e)
        {

        }

        private void inp_MD_Load(object sender, EventArgs e)
        {

        }

        private void inp_MTU_Load(object sender, EventArgs e)
        {

        }

        private void inp_SCT_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the container only on an explicit Dispose call, not during finalization, then
        /// lets the base class release the rest.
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
        /// Layout is suspended while all sixteen controls are created, positioned, limited and
        /// titled, so the panel lays out once at ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.inp_MCC = new CustomTextBoxGroup();
            this.inp_MD = new CustomTextBoxGroup();
            this.inp_SCT = new CustomTextBoxGroup();
            this.inp_FFD = new CustomTextTableGroup();
            this.inp_CSA = new CustomTextBoxGroup();
            this.inp_UC = new CustomTextBoxGroup();
            this.inp_FFN = new CustomTextBoxGroup();
            this.inp_GUN = new CustomTextBoxGroup();
            this.inp_TP = new CustomTextBoxGroup();
            this.inp_FAT = new CustomTextBoxGroup();
            this.inp_DT = new CustomTextBoxGroup();
            this.inp_PFT = new CustomTextBoxGroup();
            this.inp_FUF = new CustomTextBoxGroup();
            this.inp_FCF = new CustomTextBoxGroup();
            this.inp_FPF = new CustomTextBoxGroup();
            this.inp_FCV = new CustomTextBoxGroup();
            this.SuspendLayout();
            // 
            // inp_MCC
            // 
            this.inp_MCC.BackColor = System.Drawing.Color.Transparent;
            this.inp_MCC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_MCC.IsScientific = false;
            this.inp_MCC.Location = new System.Drawing.Point(30, 513);
            this.inp_MCC.Maximum = 1E+25D;
            this.inp_MCC.Minimum = 0D;
            this.inp_MCC.Name = "inp_MCC";
            this.inp_MCC.Precision = 4;
            this.inp_MCC.Size = new System.Drawing.Size(649, 21);
            this.inp_MCC.TabIndex = 17;
            this.inp_MCC.TitleText = "结构材料的天然铀的污染 qm";
            this.inp_MCC.UnitText = "kg/kgmaterial";
            this.inp_MCC.Value = "0";
            this.inp_MCC.ValueType = TextBoxValueType.Double;
            this.inp_MCC.Load += new System.EventHandler(this.inp_MCC_Load);
            // 
            // inp_MD
            // 
            this.inp_MD.BackColor = System.Drawing.Color.Transparent;
            this.inp_MD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_MD.IsScientific = true;
            this.inp_MD.Location = new System.Drawing.Point(30, 486);
            this.inp_MD.Maximum = 1E+25D;
            this.inp_MD.Minimum = 0D;
            this.inp_MD.Name = "inp_MD";
            this.inp_MD.Precision = 4;
            this.inp_MD.Size = new System.Drawing.Size(649, 21);
            this.inp_MD.TabIndex = 15;
            this.inp_MD.TitleText = "结构材料的密度 J";
            this.inp_MD.UnitText = "g/m^3";
            this.inp_MD.Value = "0";
            this.inp_MD.ValueType = TextBoxValueType.Double;
            this.inp_MD.Load += new System.EventHandler(this.inp_MD_Load);
            // 
            // inp_SCT
            // 
            this.inp_SCT.BackColor = System.Drawing.Color.Transparent;
            this.inp_SCT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_SCT.IsScientific = false;
            this.inp_SCT.Location = new System.Drawing.Point(30, 459);
            this.inp_SCT.Maximum = 1E+25D;
            this.inp_SCT.Minimum = 0D;
            this.inp_SCT.Name = "inp_SCT";
            this.inp_SCT.Precision = 4;
            this.inp_SCT.Size = new System.Drawing.Size(649, 21);
            this.inp_SCT.TabIndex = 14;
            this.inp_SCT.TitleText = "U-235的表面沾污 Js";
            this.inp_SCT.UnitText = "g/m^2";
            this.inp_SCT.Value = "0";
            this.inp_SCT.ValueType = TextBoxValueType.Double;
            this.inp_SCT.Load += new System.EventHandler(this.inp_SCT_Load);
            // 
            // inp_FFD
            // 
            this.inp_FFD.ErrorText = "输入数据的数量应等于0。";
            this.inp_FFD.HasError = true;
            this.inp_FFD.InpNum = 0;
            this.inp_FFD.IsScientific = false;
            this.inp_FFD.Location = new System.Drawing.Point(30, 218);
            this.inp_FFD.Maximum = 99999D;
            this.inp_FFD.Minimum = 0D;
            this.inp_FFD.Name = "inp_FFD";
            this.inp_FFD.Precision = 4;
            this.inp_FFD.Size = new System.Drawing.Size(649, 100);
            this.inp_FFD.TabIndex = 13;
            this.inp_FFD.TitleText = "放射性核素在旁路净化系统的沉积系数 K1.K2.K3.K4.K5.K6";
            this.inp_FFD.Value = "";
            this.inp_FFD.Load += new System.EventHandler(this.inp_FFD_Load);
            // 
            // inp_CSA
            // 
            this.inp_CSA.BackColor = System.Drawing.Color.Transparent;
            this.inp_CSA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_CSA.IsScientific = false;
            this.inp_CSA.Location = new System.Drawing.Point(30, 405);
            this.inp_CSA.Maximum = 1E+25D;
            this.inp_CSA.Minimum = 0D;
            this.inp_CSA.Name = "inp_CSA";
            this.inp_CSA.Precision = 4;
            this.inp_CSA.Size = new System.Drawing.Size(649, 21);
            this.inp_CSA.TabIndex = 12;
            this.inp_CSA.TitleText = "活性区中元件包壳的表面积 S";
            this.inp_CSA.UnitText = "m^2";
            this.inp_CSA.Value = "0";
            this.inp_CSA.ValueType = TextBoxValueType.Double;
            this.inp_CSA.Load += new System.EventHandler(this.inp_CSA_Load);
            // 
            // inp_UC
            // 
            this.inp_UC.BackColor = System.Drawing.Color.Transparent;
            this.inp_UC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_UC.IsScientific = false;
            this.inp_UC.Location = new System.Drawing.Point(30, 432);
            this.inp_UC.Maximum = 1E+25D;
            this.inp_UC.Minimum = 0D;
            this.inp_UC.Name = "inp_UC";
            this.inp_UC.Precision = 4;
            this.inp_UC.Size = new System.Drawing.Size(649, 21);
            this.inp_UC.TabIndex = 11;
            this.inp_UC.TitleText = "活性区中，平衡状态下U-235的数量 P";
            this.inp_UC.UnitText = "g";
            this.inp_UC.Value = "0";
            this.inp_UC.ValueType = TextBoxValueType.Double;
            this.inp_UC.Load += new System.EventHandler(this.inp_UC_Load);
            // 
            // inp_FFN
            // 
            this.inp_FFN.BackColor = System.Drawing.Color.Transparent;
            this.inp_FFN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_FFN.IsScientific = false;
            this.inp_FFN.Location = new System.Drawing.Point(30, 378);
            this.inp_FFN.Maximum = 1E+25D;
            this.inp_FFN.Minimum = 0D;
            this.inp_FFN.Name = "inp_FFN";
            this.inp_FFN.Precision = 4;
            this.inp_FFN.Size = new System.Drawing.Size(649, 21);
            this.inp_FFN.TabIndex = 10;
            this.inp_FFN.TitleText = "活性区中与冷却剂有直接接触的破损燃料元件数目 F*";
            this.inp_FFN.UnitText = "%";
            this.inp_FFN.Value = "0";
            this.inp_FFN.ValueType = TextBoxValueType.Double;
            this.inp_FFN.Load += new System.EventHandler(this.inp_FFN_Load);
            // 
            // inp_GUN
            // 
            this.inp_GUN.BackColor = System.Drawing.Color.Transparent;
            this.inp_GUN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_GUN.IsScientific = false;
            this.inp_GUN.Location = new System.Drawing.Point(30, 351);
            this.inp_GUN.Maximum = 1E+25D;
            this.inp_GUN.Minimum = 0D;
            this.inp_GUN.Name = "inp_GUN";
            this.inp_GUN.Precision = 4;
            this.inp_GUN.Size = new System.Drawing.Size(649, 21);
            this.inp_GUN.TabIndex = 9;
            this.inp_GUN.TitleText = "活性区气密性丧失的燃料元件的数目 F1";
            this.inp_GUN.UnitText = "%";
            this.inp_GUN.Value = "0";
            this.inp_GUN.ValueType = TextBoxValueType.Double;
            this.inp_GUN.Load += new System.EventHandler(this.inp_GUN_Load);
            // 
            // inp_TP
            // 
            this.inp_TP.BackColor = System.Drawing.Color.Transparent;
            this.inp_TP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TP.IsScientific = false;
            this.inp_TP.Location = new System.Drawing.Point(30, 324);
            this.inp_TP.Maximum = 1E+25D;
            this.inp_TP.Minimum = 0D;
            this.inp_TP.Name = "inp_TP";
            this.inp_TP.Precision = 4;
            this.inp_TP.Size = new System.Drawing.Size(649, 21);
            this.inp_TP.TabIndex = 8;
            this.inp_TP.TitleText = "反应堆热功率 W";
            this.inp_TP.UnitText = "MW";
            this.inp_TP.Value = "0";
            this.inp_TP.ValueType = TextBoxValueType.Double;
            this.inp_TP.Load += new System.EventHandler(this.inp_TP_Load);
            // 
            // inp_FAT
            // 
            this.inp_FAT.BackColor = System.Drawing.Color.Transparent;
            this.inp_FAT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_FAT.IsScientific = false;
            this.inp_FAT.Location = new System.Drawing.Point(30, 191);
            this.inp_FAT.Maximum = 1E+25D;
            this.inp_FAT.Minimum = 0D;
            this.inp_FAT.Name = "inp_FAT";
            this.inp_FAT.Precision = 4;
            this.inp_FAT.Size = new System.Drawing.Size(649, 21);
            this.inp_FAT.TabIndex = 7;
            this.inp_FAT.TitleText = "在净化系统过滤器中的活度累积时间 t3";
            this.inp_FAT.UnitText = "h";
            this.inp_FAT.Value = "0";
            this.inp_FAT.ValueType = TextBoxValueType.Double;
            this.inp_FAT.Load += new System.EventHandler(this.inp_FAT_Load);
            // 
            // inp_DT
            // 
            this.inp_DT.BackColor = System.Drawing.Color.Transparent;
            this.inp_DT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_DT.IsScientific = false;
            this.inp_DT.Location = new System.Drawing.Point(30, 164);
            this.inp_DT.Maximum = 1E+25D;
            this.inp_DT.Minimum = 0D;
            this.inp_DT.Name = "inp_DT";
            this.inp_DT.Precision = 4;
            this.inp_DT.Size = new System.Drawing.Size(649, 21);
            this.inp_DT.TabIndex = 6;
            this.inp_DT.TitleText = "通过除气净化系统的滞留时间 t2";
            this.inp_DT.UnitText = "h";
            this.inp_DT.Value = "0";
            this.inp_DT.ValueType = TextBoxValueType.Double;
            this.inp_DT.Load += new System.EventHandler(this.inp_DT_Load);
            // 
            // inp_PFT
            // 
            this.inp_PFT.BackColor = System.Drawing.Color.Transparent;
            this.inp_PFT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_PFT.IsScientific = false;
            this.inp_PFT.Location = new System.Drawing.Point(30, 137);
            this.inp_PFT.Maximum = 1E+25D;
            this.inp_PFT.Minimum = 0D;
            this.inp_PFT.Name = "inp_PFT";
            this.inp_PFT.Precision = 4;
            this.inp_PFT.Size = new System.Drawing.Size(649, 21);
            this.inp_PFT.TabIndex = 5;
            this.inp_PFT.TitleText = "通过旁通净化系统的滞留时间 t1";
            this.inp_PFT.UnitText = "h";
            this.inp_PFT.Value = "0";
            this.inp_PFT.ValueType = TextBoxValueType.Double;
            this.inp_PFT.Load += new System.EventHandler(this.inp_PFT_Load);
            // 
            // inp_FUF
            // 
            this.inp_FUF.BackColor = System.Drawing.Color.Transparent;
            this.inp_FUF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_FUF.IsScientific = false;
            this.inp_FUF.Location = new System.Drawing.Point(30, 110);
            this.inp_FUF.Maximum = 1E+25D;
            this.inp_FUF.Minimum = 0D;
            this.inp_FUF.Name = "inp_FUF";
            this.inp_FUF.Precision = 4;
            this.inp_FUF.Size = new System.Drawing.Size(649, 21);
            this.inp_FUF.TabIndex = 4;
            this.inp_FUF.TitleText = "冷却剂的非计划漏量 D3";
            this.inp_FUF.UnitText = "m^3/h";
            this.inp_FUF.Value = "0";
            this.inp_FUF.ValueType = TextBoxValueType.Double;
            this.inp_FUF.Load += new System.EventHandler(this.inp_FUF_Load);
            // 
            // inp_FCF
            // 
            this.inp_FCF.BackColor = System.Drawing.Color.Transparent;
            this.inp_FCF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_FCF.IsScientific = false;
            this.inp_FCF.Location = new System.Drawing.Point(30, 83);
            this.inp_FCF.Maximum = 1E+25D;
            this.inp_FCF.Minimum = 0D;
            this.inp_FCF.Name = "inp_FCF";
            this.inp_FCF.Precision = 4;
            this.inp_FCF.Size = new System.Drawing.Size(649, 21);
            this.inp_FCF.TabIndex = 3;
            this.inp_FCF.TitleText = "冷却剂去除气器的漏量（有计划的） D2";
            this.inp_FCF.UnitText = "m^3/h";
            this.inp_FCF.Value = "0";
            this.inp_FCF.ValueType = TextBoxValueType.Double;
            this.inp_FCF.Load += new System.EventHandler(this.inp_FCF_Load);
            // 
            // inp_FPF
            // 
            this.inp_FPF.BackColor = System.Drawing.Color.Transparent;
            this.inp_FPF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_FPF.IsScientific = false;
            this.inp_FPF.Location = new System.Drawing.Point(30, 57);
            this.inp_FPF.Maximum = 1E+25D;
            this.inp_FPF.Minimum = 0D;
            this.inp_FPF.Name = "inp_FPF";
            this.inp_FPF.Precision = 4;
            this.inp_FPF.Size = new System.Drawing.Size(649, 21);
            this.inp_FPF.TabIndex = 1;
            this.inp_FPF.TitleText = "冷却剂去旁路净化系统的流量 D1";
            this.inp_FPF.UnitText = "m^3/h";
            this.inp_FPF.Value = "0";
            this.inp_FPF.ValueType = TextBoxValueType.Double;
            this.inp_FPF.Load += new System.EventHandler(this.inp_FPF_Load);
            // 
            // inp_FCV
            // 
            this.inp_FCV.BackColor = System.Drawing.Color.Transparent;
            this.inp_FCV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_FCV.IsScientific = false;
            this.inp_FCV.Location = new System.Drawing.Point(30, 30);
            this.inp_FCV.Maximum = 1E+25D;
            this.inp_FCV.Minimum = 0D;
            this.inp_FCV.Name = "inp_FCV";
            this.inp_FCV.Precision = 4;
            this.inp_FCV.Size = new System.Drawing.Size(649, 21);
            this.inp_FCV.TabIndex = 0;
            this.inp_FCV.TitleText = "冷却剂在循环回路中的容积，不包括容积补偿器V";
            this.inp_FCV.UnitText = "m^3";
            this.inp_FCV.Value = "0";
            this.inp_FCV.ValueType = TextBoxValueType.Double;
            this.inp_FCV.Load += new System.EventHandler(this.inp_FCV_Load);
            // 
            // InpPanel_FPA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.inp_MCC);
            this.Controls.Add(this.inp_MD);
            this.Controls.Add(this.inp_SCT);
            this.Controls.Add(this.inp_FFD);
            this.Controls.Add(this.inp_CSA);
            this.Controls.Add(this.inp_UC);
            this.Controls.Add(this.inp_FFN);
            this.Controls.Add(this.inp_GUN);
            this.Controls.Add(this.inp_TP);
            this.Controls.Add(this.inp_FAT);
            this.Controls.Add(this.inp_DT);
            this.Controls.Add(this.inp_PFT);
            this.Controls.Add(this.inp_FUF);
            this.Controls.Add(this.inp_FCF);
            this.Controls.Add(this.inp_FPF);
            this.Controls.Add(this.inp_FCV);
            this.Name = "InpPanel_FPA";
            this.Size = new System.Drawing.Size(700, 589);
            this.ResumeLayout(false);

        }
    }
}
