/*
 * Builds a WinForms input panel for a WPF1B device, with four single-value inputs and one table
 * input, inp_OCR. The device constructor creates the controls, sizes inp_OCR from the device's
 * EGN, and then passes the Controls collection to the base class's InitInfo. The sizing must
 * follow InitializeComponent, which creates inp_OCR and sets its InpNum to 0.
 */
using GALNONIA.input.DORAST.info;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALNONIA.input.DORAST.view.inp.device {
    public class InpPanel_WPF1B : InpPanel_Device {
        /// <summary>
        /// Builds the controls only, leaving inp_OCR at an InpNum of 0.
        /// </summary>
        public InpPanel_WPF1B() {
            InitializeComponent();
        }
        public InpPanel_WPF1B(Device_WPF1B device): base(device) {
            InitializeComponent();

            InitExtraInfo(device);
            InitInfo(Controls);
        }
        /// <summary>
        /// 初始化信息 设置具体控件的默认数目
        /// </summary>
        /// <param name="device"></param>
        public void InitExtraInfo(Device_WPF1B device) {
            // For example, with EGN = 4, inp_OCR is set to take 4 entries.
            inp_OCR.InpNum = device.EGN;
        }
        #region 部分事件

        private void inp_OCT_Load(object sender, EventArgs e) {

        }

        private void inp_OCR_Load(object sender, EventArgs e) {

        }

        private void inp_SSA_Load(object sender, EventArgs e) {

        }

        private void inp_WPF_Load(object sender, EventArgs e) {

        }

        private void inp_ODT_Load(object sender, EventArgs e) {

        }

        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.inp_OCR = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_SSA = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_WPF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_OCT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_ODT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.SuspendLayout();
            // 
            // inp_OCR
            // 
            this.inp_OCR.ErrorText = "输入数据的数量应等于0。";
            this.inp_OCR.HasError = true;
            this.inp_OCR.InpNum = 0;
            this.inp_OCR.IsScientific = false;
            this.inp_OCR.Location = new System.Drawing.Point(30, 202);
            this.inp_OCR.Maximum = 99999D;
            this.inp_OCR.Minimum = 0D;
            this.inp_OCR.Name = "inp_OCR";
            this.inp_OCR.Precision = 4;
            this.inp_OCR.Size = new System.Drawing.Size(656, 107);
            this.inp_OCR.TabIndex = 47;
            this.inp_OCR.TitleText = "各组元素在过滤器的沉积系数 K";
            this.inp_OCR.Value = "";
            this.inp_OCR.Load += new System.EventHandler(this.inp_OCR_Load);
            // 
            // inp_SSA
            // 
            this.inp_SSA.BackColor = System.Drawing.Color.Transparent;
            this.inp_SSA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_SSA.IsScientific = false;
            this.inp_SSA.Location = new System.Drawing.Point(30, 73);
            this.inp_SSA.Maximum = 1E+25D;
            this.inp_SSA.Minimum = 0D;
            this.inp_SSA.Name = "inp_SSA";
            this.inp_SSA.Precision = 4;
            this.inp_SSA.Size = new System.Drawing.Size(656, 21);
            this.inp_SSA.TabIndex = 40;
            this.inp_SSA.TitleText = "系统对过滤的敏感性 a0";
            this.inp_SSA.UnitText = "Ci/L";
            this.inp_SSA.Value = "0";
            this.inp_SSA.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            this.inp_SSA.Load += new System.EventHandler(this.inp_SSA_Load);
            // 
            // inp_WPF
            // 
            this.inp_WPF.BackColor = System.Drawing.Color.Transparent;
            this.inp_WPF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_WPF.IsScientific = false;
            this.inp_WPF.Location = new System.Drawing.Point(30, 30);
            this.inp_WPF.Maximum = 1E+25D;
            this.inp_WPF.Minimum = 0D;
            this.inp_WPF.Name = "inp_WPF";
            this.inp_WPF.Precision = 4;
            this.inp_WPF.Size = new System.Drawing.Size(656, 21);
            this.inp_WPF.TabIndex = 39;
            this.inp_WPF.TitleText = "放射性物质进到净化系统的流量 D1";
            this.inp_WPF.UnitText = "m^3/h";
            this.inp_WPF.Value = "0";
            this.inp_WPF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            this.inp_WPF.Load += new System.EventHandler(this.inp_WPF_Load);
            // 
            // inp_OCT
            // 
            this.inp_OCT.BackColor = System.Drawing.Color.Transparent;
            this.inp_OCT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_OCT.IsScientific = false;
            this.inp_OCT.Location = new System.Drawing.Point(30, 116);
            this.inp_OCT.Maximum = 1E+25D;
            this.inp_OCT.Minimum = 0D;
            this.inp_OCT.Name = "inp_OCT";
            this.inp_OCT.Precision = 4;
            this.inp_OCT.Size = new System.Drawing.Size(656, 21);
            this.inp_OCT.TabIndex = 56;
            this.inp_OCT.TitleText = "活度的累积时间 t1";
            this.inp_OCT.UnitText = "h";
            this.inp_OCT.Value = "0";
            this.inp_OCT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            this.inp_OCT.Load += new System.EventHandler(this.inp_OCT_Load);
            // 
            // inp_ODT
            // 
            this.inp_ODT.BackColor = System.Drawing.Color.Transparent;
            this.inp_ODT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_ODT.IsScientific = false;
            this.inp_ODT.Location = new System.Drawing.Point(30, 159);
            this.inp_ODT.Maximum = 1E+25D;
            this.inp_ODT.Minimum = 0D;
            this.inp_ODT.Name = "inp_ODT";
            this.inp_ODT.Precision = 4;
            this.inp_ODT.Size = new System.Drawing.Size(656, 21);
            this.inp_ODT.TabIndex = 57;
            this.inp_ODT.TitleText = "滞留时间 t2";
            this.inp_ODT.UnitText = "h";
            this.inp_ODT.Value = "0";
            this.inp_ODT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            this.inp_ODT.Load += new System.EventHandler(this.inp_ODT_Load);
            // 
            // InpPanel_WPF1B
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.Controls.Add(this.inp_ODT);
            this.Controls.Add(this.inp_OCT);
            this.Controls.Add(this.inp_OCR);
            this.Controls.Add(this.inp_SSA);
            this.Controls.Add(this.inp_WPF);
            this.Name = "InpPanel_WPF1B";
            this.Size = new System.Drawing.Size(700, 337);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Unlike the other inputs, inp_OCR is public, so code outside the panel can read or change
        /// it.
        /// </summary>
        public ControlDll.CustomTextBoxGroup.CustomTextTableGroup inp_OCR;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_SSA;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_WPF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_OCT;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_ODT;
        private System.ComponentModel.IContainer components = null;
    }
}
