/*
 * Builds a WinForms input panel for a TK4B device. The panel holds nine single-value inputs and
 * three table inputs. The device constructor first creates and places the controls. It then sizes
 * the tables from the device's EGN, and last hands the panel's Controls collection to the base
 * class's InitInfo. The sizing has to come after InitializeComponent, because that method creates
 * the table fields and sets each InpNum to 0.
 */
using GALNONIA.input.DORAST.info;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALNONIA.input.DORAST.view.inp.device {
    public class InpPanel_TK4B : InpPanel_Device {

        public ControlDll.CustomTextBoxGroup.CustomTextTableGroup inp_TDPR;
        public ControlDll.CustomTextBoxGroup.CustomTextTableGroup inp_TDDR;
        public ControlDll.CustomTextBoxGroup.CustomTextTableGroup inp_TPDR;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_TDCT;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_TFF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_TDRF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_TDIF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_TDV;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_TPCT;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_TDFF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_TDPF;
        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_TDPV;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the controls only, so every table group keeps the InpNum of 0 set in
        /// InitializeComponent.
        /// </summary>
        public InpPanel_TK4B() {
            InitializeComponent();
        }
        public InpPanel_TK4B(Device_TK4B device) : base(device) {
            InitializeComponent();//实例化控件
            InitExtraInfo(device);//初始化设置控件显示值
            InitInfo(Controls);//初始化设置 输入控件 以及设置默认值
        }

        /// <summary>
        /// 初始化信息 设置具体控件的默认数目
        /// </summary>
        /// <param name="device"></param>
        public void InitExtraInfo(Device_TK4B device) {
            // Two tables follow the device's EGN, while inp_TDDR is fixed at 3. For example, with
            // EGN = 5, inp_TPDR and inp_TDPR are set to 5 entries and inp_TDDR to 3.
            inp_TPDR.InpNum = device.EGN;
            inp_TDDR.InpNum = 3;
            inp_TDPR.InpNum = device.EGN;
        }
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
            this.inp_TDPR = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_TDDR = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_TPDR = new ControlDll.CustomTextBoxGroup.CustomTextTableGroup();
            this.inp_TDCT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_TFF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_TDRF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_TDIF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_TDV = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_TPCT = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_TDFF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_TDPF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.inp_TDPV = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
            this.SuspendLayout();
            // 
            // inp_TDPR
            // 
            this.inp_TDPR.ErrorText = "输入数据的数量应等于0。";
            this.inp_TDPR.HasError = true;
            this.inp_TDPR.InpNum = 0;
            this.inp_TDPR.IsScientific = false;
            this.inp_TDPR.Location = new System.Drawing.Point(30, 533);
            this.inp_TDPR.Maximum = 99999D;
            this.inp_TDPR.Minimum = 0D;
            this.inp_TDPR.Name = "inp_TDPR";
            this.inp_TDPR.Precision = 4;
            this.inp_TDPR.Size = new System.Drawing.Size(644, 102);
            this.inp_TDPR.TabIndex = 37;
            this.inp_TDPR.TitleText = "各组放射性核素在净化系统中的沉积净化系数 K";
            this.inp_TDPR.Value = "";
            // 
            // inp_TDDR
            // 
            this.inp_TDDR.ErrorText = "输入数据的数量应等于0。";
            this.inp_TDDR.HasError = true;
            this.inp_TDDR.InpNum = 0;
            this.inp_TDDR.IsScientific = false;
            this.inp_TDDR.Location = new System.Drawing.Point(30, 419);
            this.inp_TDDR.Maximum = 99999D;
            this.inp_TDDR.Minimum = 0D;
            this.inp_TDDR.Name = "inp_TDDR";
            this.inp_TDDR.Precision = 4;
            this.inp_TDDR.Size = new System.Drawing.Size(644, 103);
            this.inp_TDDR.TabIndex = 36;
            this.inp_TDDR.TitleText = "放射性物质在水或空气介质中的沉积系数 C";
            this.inp_TDDR.Value = "";
            // 
            // inp_TPDR
            // 
            this.inp_TPDR.ErrorText = "输入数据的数量应等于0。";
            this.inp_TPDR.HasError = true;
            this.inp_TPDR.InpNum = 0;
            this.inp_TPDR.IsScientific = false;
            this.inp_TPDR.Location = new System.Drawing.Point(30, 305);
            this.inp_TPDR.Maximum = 99999D;
            this.inp_TPDR.Minimum = 0D;
            this.inp_TPDR.Name = "inp_TPDR";
            this.inp_TPDR.Precision = 4;
            this.inp_TPDR.Size = new System.Drawing.Size(644, 103);
            this.inp_TPDR.TabIndex = 35;
            this.inp_TPDR.TitleText = "各组核素在再循环工况下在输出容器的附加过滤系统中的沉积系数 K";
            this.inp_TPDR.Value = "";
            // 
            // inp_TDCT
            // 
            this.inp_TDCT.BackColor = System.Drawing.Color.Transparent;
            this.inp_TDCT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TDCT.IsScientific = false;
            this.inp_TDCT.Location = new System.Drawing.Point(30, 273);
            this.inp_TDCT.Maximum = 1E+25D;
            this.inp_TDCT.Minimum = 0D;
            this.inp_TDCT.Name = "inp_TDCT";
            this.inp_TDCT.Precision = 4;
            this.inp_TDCT.Size = new System.Drawing.Size(644, 21);
            this.inp_TDCT.TabIndex = 34;
            this.inp_TDCT.TitleText = "净化容器中活度累积时间 t1";
            this.inp_TDCT.UnitText = "h";
            this.inp_TDCT.Value = "0";
            this.inp_TDCT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            // 
            // inp_TFF
            // 
            this.inp_TFF.BackColor = System.Drawing.Color.Transparent;
            this.inp_TFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TFF.IsScientific = false;
            this.inp_TFF.Location = new System.Drawing.Point(30, 241);
            this.inp_TFF.Maximum = 1E+25D;
            this.inp_TFF.Minimum = 0D;
            this.inp_TFF.Name = "inp_TFF";
            this.inp_TFF.Precision = 4;
            this.inp_TFF.Size = new System.Drawing.Size(644, 21);
            this.inp_TFF.TabIndex = 33;
            this.inp_TFF.TitleText = "再循环工况下，进入附加过滤器的流量 D3";
            this.inp_TFF.UnitText = "m^3/h";
            this.inp_TFF.Value = "0";
            this.inp_TFF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            // 
            // inp_TDRF
            // 
            this.inp_TDRF.BackColor = System.Drawing.Color.Transparent;
            this.inp_TDRF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TDRF.IsScientific = false;
            this.inp_TDRF.Location = new System.Drawing.Point(30, 209);
            this.inp_TDRF.Maximum = 1E+25D;
            this.inp_TDRF.Minimum = 0D;
            this.inp_TDRF.Name = "inp_TDRF";
            this.inp_TDRF.Precision = 4;
            this.inp_TDRF.Size = new System.Drawing.Size(644, 21);
            this.inp_TDRF.TabIndex = 32;
            this.inp_TDRF.TitleText = "放射性物质从容器流出的流量 D2";
            this.inp_TDRF.UnitText = "m^3/h";
            this.inp_TDRF.Value = "0";
            this.inp_TDRF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            // 
            // inp_TDIF
            // 
            this.inp_TDIF.BackColor = System.Drawing.Color.Transparent;
            this.inp_TDIF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TDIF.IsScientific = false;
            this.inp_TDIF.Location = new System.Drawing.Point(30, 177);
            this.inp_TDIF.Maximum = 1E+25D;
            this.inp_TDIF.Minimum = 0D;
            this.inp_TDIF.Name = "inp_TDIF";
            this.inp_TDIF.Precision = 4;
            this.inp_TDIF.Size = new System.Drawing.Size(644, 21);
            this.inp_TDIF.TabIndex = 31;
            this.inp_TDIF.TitleText = "放射性物质进入容器的流量 D1";
            this.inp_TDIF.UnitText = "m^3/h";
            this.inp_TDIF.Value = "0";
            this.inp_TDIF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            // 
            // inp_TDV
            // 
            this.inp_TDV.BackColor = System.Drawing.Color.Transparent;
            this.inp_TDV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TDV.IsScientific = false;
            this.inp_TDV.Location = new System.Drawing.Point(30, 145);
            this.inp_TDV.Maximum = 1E+25D;
            this.inp_TDV.Minimum = 0D;
            this.inp_TDV.Name = "inp_TDV";
            this.inp_TDV.Precision = 4;
            this.inp_TDV.Size = new System.Drawing.Size(644, 21);
            this.inp_TDV.TabIndex = 30;
            this.inp_TDV.TitleText = "净化容器中介质的容积（水的或者空气的） V1";
            this.inp_TDV.UnitText = "m^3";
            this.inp_TDV.Value = "0";
            this.inp_TDV.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            // 
            // inp_TPCT
            // 
            this.inp_TPCT.BackColor = System.Drawing.Color.Transparent;
            this.inp_TPCT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TPCT.IsScientific = false;
            this.inp_TPCT.Location = new System.Drawing.Point(30, 113);
            this.inp_TPCT.Maximum = 1E+25D;
            this.inp_TPCT.Minimum = 0D;
            this.inp_TPCT.Name = "inp_TPCT";
            this.inp_TPCT.Precision = 4;
            this.inp_TPCT.Size = new System.Drawing.Size(644, 21);
            this.inp_TPCT.TabIndex = 29;
            this.inp_TPCT.TitleText = "在净化容器中的活度累积时间 t2";
            this.inp_TPCT.UnitText = "h";
            this.inp_TPCT.Value = "0";
            this.inp_TPCT.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            // 
            // inp_TDFF
            // 
            this.inp_TDFF.BackColor = System.Drawing.Color.Transparent;
            this.inp_TDFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TDFF.IsScientific = false;
            this.inp_TDFF.Location = new System.Drawing.Point(30, 81);
            this.inp_TDFF.Maximum = 1E+25D;
            this.inp_TDFF.Minimum = 0D;
            this.inp_TDFF.Name = "inp_TDFF";
            this.inp_TDFF.Precision = 4;
            this.inp_TDFF.Size = new System.Drawing.Size(644, 21);
            this.inp_TDFF.TabIndex = 28;
            this.inp_TDFF.TitleText = "从输出容器进入再循环工况下的附加过滤器的流量 D3";
            this.inp_TDFF.UnitText = "m^3/h";
            this.inp_TDFF.Value = "0";
            this.inp_TDFF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            // 
            // inp_TDPF
            // 
            this.inp_TDPF.BackColor = System.Drawing.Color.Transparent;
            this.inp_TDPF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TDPF.IsScientific = false;
            this.inp_TDPF.Location = new System.Drawing.Point(30, 49);
            this.inp_TDPF.Maximum = 1E+25D;
            this.inp_TDPF.Minimum = 0D;
            this.inp_TDPF.Name = "inp_TDPF";
            this.inp_TDPF.Precision = 4;
            this.inp_TDPF.Size = new System.Drawing.Size(644, 21);
            this.inp_TDPF.TabIndex = 27;
            this.inp_TDPF.TitleText = "放射性物质流入净化容器的流量 D2";
            this.inp_TDPF.UnitText = "m^3/h";
            this.inp_TDPF.Value = "0";
            this.inp_TDPF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            // 
            // inp_TDPV
            // 
            this.inp_TDPV.BackColor = System.Drawing.Color.Transparent;
            this.inp_TDPV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.inp_TDPV.IsScientific = false;
            this.inp_TDPV.Location = new System.Drawing.Point(30, 17);
            this.inp_TDPV.Maximum = 1E+25D;
            this.inp_TDPV.Minimum = 0D;
            this.inp_TDPV.Name = "inp_TDPV";
            this.inp_TDPV.Precision = 4;
            this.inp_TDPV.Size = new System.Drawing.Size(644, 21);
            this.inp_TDPV.TabIndex = 26;
            this.inp_TDPV.TitleText = "输出容器相连的贮存罐的容积 V";
            this.inp_TDPV.UnitText = "m^3";
            this.inp_TDPV.Value = "0";
            this.inp_TDPV.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.大于零的浮点数;
            // 
            // InpPanel_TK4B
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.inp_TDPR);
            this.Controls.Add(this.inp_TDDR);
            this.Controls.Add(this.inp_TPDR);
            this.Controls.Add(this.inp_TDCT);
            this.Controls.Add(this.inp_TFF);
            this.Controls.Add(this.inp_TDRF);
            this.Controls.Add(this.inp_TDIF);
            this.Controls.Add(this.inp_TDV);
            this.Controls.Add(this.inp_TPCT);
            this.Controls.Add(this.inp_TDFF);
            this.Controls.Add(this.inp_TDPF);
            this.Controls.Add(this.inp_TDPV);
            this.Name = "InpPanel_TK4B";
            this.Size = new System.Drawing.Size(700, 668);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
