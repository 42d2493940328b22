/*
 * Builds a WinForms input panel for a Device_APA: twelve numeric fields, each with a caption, a
 * unit, a 0 to 1E+25 range and a default of "0", plus one coefficient table. The device
 * constructor first creates the controls, then sizes the table from the device, then hands the
 * finished control collection to the base class's InitInfo.
 */
using GALNONIA.input.DORAST.info;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlDll;
using ControlDll.CustomTextBoxGroup;

namespace GALNONIA.input.DORAST.view.inp.device
{
	public class InpPanel_APA : InpPanel_Device
	{
		private CustomTextBoxGroup inp_ACV;
		private CustomTextBoxGroup inp_PF;
		private CustomTextBoxGroup inp_ACF;
		private CustomTextBoxGroup inp_AUF;
		private CustomTextBoxGroup inp_OT;
		private CustomTextBoxGroup inp_NFD;
		private CustomTextBoxGroup inp_CCT;
		private CustomTextBoxGroup inp_CD;
		private CustomTextBoxGroup inp_FCT;
		private CustomTextBoxGroup inp_CLT;
		private CustomTextBoxGroup inp_ACT;
		private CustomTextBoxGroup inp_ST;
		public CustomTextTableGroup inp_AFD;
		private System.ComponentModel.IContainer components = null;
		public InpPanel_APA()
		{
			this.InitializeComponent();
		}
	/// <summary>
	/// Order matters here. InitExtraInfo uses inp_AFD, which exists only after InitializeComponent.
	/// InitInfo then gets the controls only after the table's count is set.
	/// </summary>
	public InpPanel_APA(Device_APA device) : base(device)
		{
			this.InitializeComponent();
			this.InitExtraInfo(device);
			base.InitInfo(this.Controls);
		}
	public void InitExtraInfo(Device_APA device)
		{
			// Replaces the designer's InpNum of 0 with the device's EGN value.
			this.inp_AFD.InpNum = device.EGN;
		}
		private void inp_ACV_Load(object sender, EventArgs e)
		{
		}
		private void inp_AUF_Load(object sender, EventArgs e)
		{
		}
		private void inp_ACT_Load(object sender, EventArgs e)
		{
		}
		private void inp_CLT_Load(object sender, EventArgs e)
		{
		}
		private void inp_FCT_Load(object sender, EventArgs e)
		{
		}
		private void inp_CD_Load(object sender, EventArgs e)
		{
		}
		private void inp_CCT_Load(object sender, EventArgs e)
		{
		}
		private void inp_NFD_Load(object sender, EventArgs e)
		{
		}
		private void inp_OT_Load(object sender, EventArgs e)
		{
		}
		private void inp_ACF_Load(object sender, EventArgs e)
		{
		}
		private void inp_PF_Load(object sender, EventArgs e)
		{
		}
		private void inp_AFD_Load(object sender, EventArgs e)
		{
		}
		private void inp_ST_Load(object sender, EventArgs e)
		{
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Rows sit at x=30, 27 px apart from y=30. The 100 px high table at y=138 ends at 238, so
		/// the next row starts at 244.
		/// </summary>
		private void InitializeComponent()
		{
			this.inp_ACV = new CustomTextBoxGroup();
			this.inp_PF = new CustomTextBoxGroup();
			this.inp_ACF = new CustomTextBoxGroup();
			this.inp_AUF = new CustomTextBoxGroup();
			this.inp_OT = new CustomTextBoxGroup();
			this.inp_NFD = new CustomTextBoxGroup();
			this.inp_CCT = new CustomTextBoxGroup();
			this.inp_CD = new CustomTextBoxGroup();
			this.inp_FCT = new CustomTextBoxGroup();
			this.inp_CLT = new CustomTextBoxGroup();
			this.inp_ACT = new CustomTextBoxGroup();
			this.inp_ST = new CustomTextBoxGroup();
			this.inp_AFD = new CustomTextTableGroup();
			base.SuspendLayout();
			this.inp_ACV.BackColor = Color.Transparent;
			this.inp_ACV.Cursor = Cursors.Hand;
			this.inp_ACV.IsScientific = false;
			this.inp_ACV.Location = new Point(30, 30);
			this.inp_ACV.Maximum = 1E+25;
			this.inp_ACV.Minimum = 0.0;
			this.inp_ACV.Name = "inp_ACV";
			this.inp_ACV.Precision = 4;
			this.inp_ACV.Size = new Size(659, 21);
			this.inp_ACV.TabIndex = 0;
			this.inp_ACV.TitleText = "循环回路的容积，不包括容积补偿器V";
			this.inp_ACV.UnitText = "m^3";
			this.inp_ACV.Value = "0";
			this.inp_ACV.ValueType = TextBoxValueType.Double_E;
			this.inp_ACV.Load += new EventHandler(this.inp_ACV_Load);
			this.inp_PF.BackColor = Color.Transparent;
			this.inp_PF.Cursor = Cursors.Hand;
			this.inp_PF.IsScientific = false;
			this.inp_PF.Location = new Point(30, 57);
			this.inp_PF.Maximum = 1E+25;
			this.inp_PF.Minimum = 0.0;
			this.inp_PF.Name = "inp_PF";
			this.inp_PF.Precision = 4;
			this.inp_PF.Size = new Size(659, 21);
			this.inp_PF.TabIndex = 1;
			this.inp_PF.TitleText = "旁路净化系统的冷却剂流量 D1";
			this.inp_PF.UnitText = "m^3/h";
			this.inp_PF.Value = "0";
			this.inp_PF.ValueType = TextBoxValueType.Double_E;
			this.inp_PF.Load += new EventHandler(this.inp_PF_Load);
			this.inp_ACF.BackColor = Color.Transparent;
			this.inp_ACF.Cursor = Cursors.Hand;
			this.inp_ACF.IsScientific = false;
			this.inp_ACF.Location = new Point(30, 84);
			this.inp_ACF.Maximum = 1E+25;
			this.inp_ACF.Minimum = 0.0;
			this.inp_ACF.Name = "inp_ACF";
			this.inp_ACF.Precision = 4;
			this.inp_ACF.Size = new Size(659, 21);
			this.inp_ACF.TabIndex = 2;
			this.inp_ACF.TitleText = "除气系统的冷却剂泄漏量 D2";
			this.inp_ACF.UnitText = "m^3/h";
			this.inp_ACF.Value = "0";
			this.inp_ACF.ValueType = TextBoxValueType.Double_E;
			this.inp_ACF.Load += new EventHandler(this.inp_ACF_Load);
			this.inp_AUF.BackColor = Color.Transparent;
			this.inp_AUF.Cursor = Cursors.Hand;
			this.inp_AUF.IsScientific = false;
			this.inp_AUF.Location = new Point(30, 111);
			this.inp_AUF.Maximum = 1E+25;
			this.inp_AUF.Minimum = 0.0;
			this.inp_AUF.Name = "inp_AUF";
			this.inp_AUF.Precision = 3;
			this.inp_AUF.Size = new Size(659, 21);
			this.inp_AUF.TabIndex = 4;
			this.inp_AUF.TitleText = "冷却剂的非计划泄漏流量 D3";
			this.inp_AUF.UnitText = "m^3/h";
			this.inp_AUF.Value = "0";
			this.inp_AUF.ValueType = TextBoxValueType.Double_E;
			this.inp_AUF.Load += new EventHandler(this.inp_AUF_Load);
			this.inp_OT.BackColor = Color.Transparent;
			this.inp_OT.Cursor = Cursors.Hand;
			this.inp_OT.IsScientific = false;
			this.inp_OT.Location = new Point(30, 244);
			this.inp_OT.Maximum = 1E+25;
			this.inp_OT.Minimum = 0.0;
			this.inp_OT.Name = "inp_OT";
			this.inp_OT.Precision = 4;
			this.inp_OT.Size = new Size(659, 21);
			this.inp_OT.TabIndex = 5;
			this.inp_OT.TitleText = "累积过程中，发电机组的工作时间 T";
			this.inp_OT.UnitText = "h";
			this.inp_OT.Value = "0";
			this.inp_OT.ValueType = TextBoxValueType.Double_E;
			this.inp_OT.Load += new EventHandler(this.inp_OT_Load);
			this.inp_NFD.BackColor = Color.Transparent;
			this.inp_NFD.Cursor = Cursors.Hand;
			this.inp_NFD.IsScientific = false;
			this.inp_NFD.Location = new Point(30, 271);
			this.inp_NFD.Maximum = 1E+25;
			this.inp_NFD.Minimum = 0.0;
			this.inp_NFD.Name = "inp_NFD";
			this.inp_NFD.Precision = 4;
			this.inp_NFD.Size = new Size(659, 21);
			this.inp_NFD.TabIndex = 6;
			this.inp_NFD.TitleText = "中子流密度 Φ1";
			this.inp_NFD.UnitText = "n/(cm^2.s)";
			this.inp_NFD.Value = "0";
			this.inp_NFD.ValueType = TextBoxValueType.Double_E;
			this.inp_NFD.Load += new EventHandler(this.inp_NFD_Load);
			this.inp_CCT.BackColor = Color.Transparent;
			this.inp_CCT.Cursor = Cursors.Hand;
			this.inp_CCT.IsScientific = false;
			this.inp_CCT.Location = new Point(30, 298);
			this.inp_CCT.Maximum = 1E+25;
			this.inp_CCT.Minimum = 0.0;
			this.inp_CCT.Name = "inp_CCT";
			this.inp_CCT.Precision = 4;
			this.inp_CCT.Size = new Size(659, 21);
			this.inp_CCT.TabIndex = 7;
			this.inp_CCT.TitleText = "活性区内冷却剂平均温度 T0";
			this.inp_CCT.UnitText = "K";
			this.inp_CCT.Value = "0";
			this.inp_CCT.ValueType = TextBoxValueType.Double_E;
			this.inp_CCT.Load += new EventHandler(this.inp_CCT_Load);
			this.inp_CD.BackColor = Color.Transparent;
			this.inp_CD.Cursor = Cursors.Hand;
			this.inp_CD.IsScientific = true;
			this.inp_CD.Location = new Point(30, 325);
			this.inp_CD.Maximum = 1E+25;
			this.inp_CD.Minimum = 0.0;
			this.inp_CD.Name = "inp_CD";
			this.inp_CD.Precision = 4;
			this.inp_CD.Size = new Size(659, 21);
			this.inp_CD.TabIndex = 8;
			this.inp_CD.TitleText = "活性区内冷却剂密度 ρ";
			this.inp_CD.UnitText = "t/m^3";
			this.inp_CD.Value = "0";
			this.inp_CD.ValueType = TextBoxValueType.Double_E;
			this.inp_CD.Load += new EventHandler(this.inp_CD_Load);
			this.inp_FCT.BackColor = Color.Transparent;
			this.inp_FCT.Cursor = Cursors.Hand;
			this.inp_FCT.IsScientific = false;
			this.inp_FCT.Location = new Point(30, 352);
			this.inp_FCT.Maximum = 1E+25;
			this.inp_FCT.Minimum = 0.0;
			this.inp_FCT.Name = "inp_FCT";
			this.inp_FCT.Precision = 4;
			this.inp_FCT.Size = new Size(659, 21);
			this.inp_FCT.TabIndex = 9;
			this.inp_FCT.TitleText = "冷却剂在活性区逗留的时间 t1";
			this.inp_FCT.UnitText = "s";
			this.inp_FCT.Value = "0";
			this.inp_FCT.ValueType = TextBoxValueType.Double_E;
			this.inp_FCT.Load += new EventHandler(this.inp_FCT_Load);
			this.inp_CLT.BackColor = Color.Transparent;
			this.inp_CLT.Cursor = Cursors.Hand;
			this.inp_CLT.IsScientific = false;
			this.inp_CLT.Location = new Point(30, 379);
			this.inp_CLT.Maximum = 1E+25;
			this.inp_CLT.Minimum = 0.0;
			this.inp_CLT.Name = "inp_CLT";
			this.inp_CLT.Precision = 4;
			this.inp_CLT.Size = new Size(659, 21);
			this.inp_CLT.TabIndex = 10;
			this.inp_CLT.TitleText = "冷却剂在循环回路逗回的时间 t2";
			this.inp_CLT.UnitText = "s";
			this.inp_CLT.Value = "0";
			this.inp_CLT.ValueType = TextBoxValueType.Double_E;
			this.inp_CLT.Load += new EventHandler(this.inp_CLT_Load);
			this.inp_ACT.BackColor = Color.Transparent;
			this.inp_ACT.Cursor = Cursors.Hand;
			this.inp_ACT.IsScientific = false;
			this.inp_ACT.Location = new Point(30, 433);
			this.inp_ACT.Maximum = 1E+25;
			this.inp_ACT.Minimum = 0.0;
			this.inp_ACT.Name = "inp_ACT";
			this.inp_ACT.Precision = 4;
			this.inp_ACT.Size = new Size(659, 21);
			this.inp_ACT.TabIndex = 12;
			this.inp_ACT.TitleText = "修正系数C";
			this.inp_ACT.UnitText = "";
			this.inp_ACT.Value = "0";
			this.inp_ACT.ValueType = TextBoxValueType.Double_E;
			this.inp_ACT.Load += new EventHandler(this.inp_ACT_Load);
			this.inp_ST.BackColor = Color.Transparent;
			this.inp_ST.Cursor = Cursors.Hand;
			this.inp_ST.IsScientific = false;
			this.inp_ST.Location = new Point(30, 406);
			this.inp_ST.Maximum = 1E+25;
			this.inp_ST.Minimum = 0.0;
			this.inp_ST.Name = "inp_ST";
			this.inp_ST.Precision = 4;
			this.inp_ST.Size = new Size(659, 21);
			this.inp_ST.TabIndex = 11;
			this.inp_ST.TitleText = "冷却剂从活性区出口到研究点的时间 t3";
			this.inp_ST.UnitText = "s";
			this.inp_ST.Value = "0";
			this.inp_ST.ValueType = TextBoxValueType.Double_E;
			this.inp_ST.Load += new EventHandler(this.inp_ST_Load);
			this.inp_AFD.ErrorText = "输入数据的数量应等于0。";
			this.inp_AFD.HasError = true;
			this.inp_AFD.InpNum = 0;
			this.inp_AFD.IsScientific = false;
			this.inp_AFD.Location = new Point(30, 138);
			this.inp_AFD.Maximum = 99999.0;
			this.inp_AFD.Minimum = 0.0;
			this.inp_AFD.Name = "inp_AFD";
			this.inp_AFD.Precision = 4;
			this.inp_AFD.Size = new Size(659, 100);
			this.inp_AFD.TabIndex = 4;
			this.inp_AFD.TitleText = "放射性核素在旁路系统的沉积净化系数 K1.K2.K3.K4.K5.K6";
			this.inp_AFD.Value = "";
			this.inp_AFD.Load += new EventHandler(this.inp_AFD_Load);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.inp_AFD);
			base.Controls.Add(this.inp_ST);
			base.Controls.Add(this.inp_ACT);
			base.Controls.Add(this.inp_CLT);
			base.Controls.Add(this.inp_FCT);
			base.Controls.Add(this.inp_CD);
			base.Controls.Add(this.inp_CCT);
			base.Controls.Add(this.inp_NFD);
			base.Controls.Add(this.inp_OT);
			base.Controls.Add(this.inp_AUF);
			base.Controls.Add(this.inp_ACF);
			base.Controls.Add(this.inp_PF);
			base.Controls.Add(this.inp_ACV);
			base.Name = "InpPanel_APA";
			base.Size = new Size(700, 460);
			base.ResumeLayout(false);
		}
	}
}
