/*
 * Builds a scrollable input panel for a Device_VTCB with four single-value fields and one table of
 * per-group coefficients. The device constructor creates the controls, sets the table's entry
 * count from the device, and then hands the panel's controls to the base InitInfo. The
 * parameterless constructor only builds the controls with their designer defaults.
 */
using ControlDll.CustomTextBoxGroup;
using GALNONIA.input.DORAST.info;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNONIA.input.DORAST.view.inp.device
{
    public class InpPanel_VTCB : InpPanel_Device
    {
        public InpPanel_VTCB()
        {
            InitializeComponent();
        }

        public InpPanel_VTCB(Device_VTCB device)
            : base(device)
        {
            InitializeComponent();
            InitExtraInfo(device);
            this.InitInfo(this.Controls);
        }

        /// <summary>
        /// 加载其他信息
        /// </summary>
        /// <param name="device"></param>
        public void InitExtraInfo(Device_VTCB device)
        {
            // The table gets one entry per EGN of the device; until this runs it keeps the
            // designer default of 0.
            inp_OCR.InpNum = device.EGN;
        }

        private void inp_OCT_Load(object sender, EventArgs e)
        {

        }

        private void inp_OCR_Load(object sender, EventArgs e)
        {

        }

        private void inp_SSA_Load(object sender, EventArgs e)
        {

        }

        private void inp_WPF_Load(object sender, EventArgs e)
        {

        }

        private void inp_ODT_Load(object sender, EventArgs e)
        {

        }

        private void InpPanel_VTCB_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 用到的组件
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the components container only when disposing is true and the container is
        /// non-null, then always calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.inp_OCR = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_SSA = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_WPF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_OCT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_ODT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.SuspendLayout();
            this.inp_OCR.ErrorText = "输入数据的数量应等于0。";
            this.inp_OCR.HasError = true;
            this.inp_OCR.InpNum = 0;
            this.inp_OCR.IsScientific = false;
            this.inp_OCR.Location = new System.Drawing.Point(30, 305);
            this.inp_OCR.Maximum = 99999D;
            this.inp_OCR.Minimum = 0D;
            this.inp_OCR.Name = "inp_OCR";
            this.inp_OCR.Precision = 4;
            this.inp_OCR.Size = new System.Drawing.Size(649, 107);
            this.inp_OCR.TabIndex = 47;
            this.inp_OCR.TitleText = "各组元素在过滤器中的沉积系数 K";
            this.inp_OCR.Value = "";
            this.inp_OCR.Load += new System.EventHandler(this.inp_OCR_Load);
            this.inp_SSA.BackColor = System.Drawing.Color.Transparent;
            this.inp_SSA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_SSA.IsScientific = false;
            this.inp_SSA.Location = new System.Drawing.Point(30, 95);
            this.inp_SSA.Maximum = 1E+25;
            this.inp_SSA.Minimum = 0D;
            this.inp_SSA.Name = "inp_SSA";
            this.inp_SSA.Precision = 4;
            this.inp_SSA.Size = new System.Drawing.Size(649, 21);
            this.inp_SSA.TabIndex = 40;
            this.inp_SSA.TitleText = "系统对过滤的敏感性 a0";
            this.inp_SSA.UnitText = "Ci/L";
            this.inp_SSA.Value = "0";
            this.inp_SSA.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_SSA.Load += new System.EventHandler(this.inp_SSA_Load);
            this.inp_WPF.BackColor = System.Drawing.Color.Transparent;
            this.inp_WPF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_WPF.IsScientific = false;
            this.inp_WPF.Location = new System.Drawing.Point(30, 25);
            this.inp_WPF.Maximum = 1E+25;
            this.inp_WPF.Minimum = 0D;
            this.inp_WPF.Name = "inp_WPF";
            this.inp_WPF.Precision = 4;
            this.inp_WPF.Size = new System.Drawing.Size(649, 21);
            this.inp_WPF.TabIndex = 39;
            this.inp_WPF.TitleText = "放射性物质进到净化系统的流量 D1";
            this.inp_WPF.UnitText = "m^3/h";
            this.inp_WPF.Value = "0";
            this.inp_WPF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_WPF.Load += new System.EventHandler(this.inp_WPF_Load);
            this.inp_OCT.BackColor = System.Drawing.Color.Transparent;
            this.inp_OCT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_OCT.IsScientific = false;
            this.inp_OCT.Location = new System.Drawing.Point(30, 165);
            this.inp_OCT.Maximum = 1E+25;
            this.inp_OCT.Minimum = 0D;
            this.inp_OCT.Name = "inp_OCT";
            this.inp_OCT.Precision = 4;
            this.inp_OCT.Size = new System.Drawing.Size(649, 21);
            this.inp_OCT.TabIndex = 54;
            this.inp_OCT.TitleText = "活度累积时间 t1";
            this.inp_OCT.UnitText = "h";
            this.inp_OCT.Value = "";
            this.inp_OCT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_OCT.Load += new System.EventHandler(this.inp_OCT_Load);
            this.inp_ODT.BackColor = System.Drawing.Color.Transparent;
            this.inp_ODT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_ODT.IsScientific = false;
            this.inp_ODT.Location = new System.Drawing.Point(30, 235);
            this.inp_ODT.Maximum = 1E+25;
            this.inp_ODT.Minimum = 0D;
            this.inp_ODT.Name = "inp_ODT";
            this.inp_ODT.Precision = 4;
            this.inp_ODT.Size = new System.Drawing.Size(649, 21);
            this.inp_ODT.TabIndex = 55;
            this.inp_ODT.TitleText = "滞留时间 t2";
            this.inp_ODT.UnitText = "h";
            this.inp_ODT.Value = "";
            this.inp_ODT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.MinFloat;
            this.inp_ODT.Load += new System.EventHandler(this.inp_ODT_Load);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.Controls.Add(this.inp_ODT);
            this.Controls.Add(this.inp_OCT);
            this.Controls.Add(this.inp_OCR);
            this.Controls.Add(this.inp_SSA);
            this.Controls.Add(this.inp_WPF);
            this.Name = "InpPanel_VTCB";
            this.Size = new System.Drawing.Size(700, 491);
            this.Load += new System.EventHandler(this.InpPanel_VTCB_Load);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Only the table is public, so code outside the class can reach it.
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextTableGroup inp_OCR;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_SSA;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_WPF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_OCT;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_ODT;
    }
}
