/*
 * Builds a WinForms input panel for a Device_BX1A with four numeric fields and one coefficient
 * table. Its device constructor follows the same create, size-table, InitInfo order.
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
	public class InpPanel_BX1A : InpPanel_Device
	{
		private CustomTextBoxGroup inp_BV;
		private CustomTextBoxGroup inp_BLF;
		private CustomTextBoxGroup inp_CMT;
		private CustomTextBoxGroup inp_DCT;
		public CustomTextTableGroup inp_OAR;
		private System.ComponentModel.IContainer components = null;
		public InpPanel_BX1A()
		{
			this.InitializeComponent();
		}
	public InpPanel_BX1A(Device_BX1A device) : base(device)
		{
			this.InitializeComponent();
			this.InitExtraInfo(device);
			base.InitInfo(this.Controls);
		}
		public void InitExtraInfo(Device_BX1A device)
		{
			// The count is a fixed 3 rather than a value read from the device. It matches the
			// three coefficients K1 to K3 named in the table's caption.
			this.inp_OAR.InpNum = 3;
		}
		private void inp_OAR_Load(object sender, EventArgs e)
		{
		}
		private void inp_DCT_Load(object sender, EventArgs e)
		{
		}
		private void inp_CMT_Load(object sender, EventArgs e)
		{
		}
		private void inp_BLF_Load(object sender, EventArgs e)
		{
		}
		private void inp_BV_Load(object sender, EventArgs e)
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
		/// Rows are 51 px apart from y=34: 34, 85, 136 and 187, then the table at 238.
		/// </summary>
		private void InitializeComponent()
		{
			this.inp_BV = new CustomTextBoxGroup();
			this.inp_BLF = new CustomTextBoxGroup();
			this.inp_CMT = new CustomTextBoxGroup();
			this.inp_DCT = new CustomTextBoxGroup();
			this.inp_OAR = new CustomTextTableGroup();
			base.SuspendLayout();
			this.inp_BV.BackColor = Color.Transparent;
			this.inp_BV.Cursor = Cursors.Hand;
			this.inp_BV.IsScientific = false;
			this.inp_BV.Location = new Point(30, 34);
			this.inp_BV.Maximum = 1E+25;
			this.inp_BV.Minimum = 0.0;
			this.inp_BV.Name = "inp_BV";
			this.inp_BV.Precision = 4;
			this.inp_BV.Size = new Size(654, 21);
			this.inp_BV.TabIndex = 1;
			this.inp_BV.TitleText = "隔室容积 V";
			this.inp_BV.UnitText = "m^3";
			this.inp_BV.Value = "0";
			this.inp_BV.ValueType = TextBoxValueType.Double_E;
			this.inp_BV.Load += new EventHandler(this.inp_BV_Load);
			this.inp_BLF.BackColor = Color.Transparent;
			this.inp_BLF.Cursor = Cursors.Hand;
			this.inp_BLF.IsScientific = false;
			this.inp_BLF.Location = new Point(30, 85);
			this.inp_BLF.Maximum = 1E+25;
			this.inp_BLF.Minimum = 0.0;
			this.inp_BLF.Name = "inp_BLF";
			this.inp_BLF.Precision = 4;
			this.inp_BLF.Size = new Size(654, 21);
			this.inp_BLF.TabIndex = 2;
			this.inp_BLF.TitleText = "泄漏到隔室的流量 D1";
			this.inp_BLF.UnitText = "m^3/h";
			this.inp_BLF.Value = "0";
			this.inp_BLF.ValueType = TextBoxValueType.Double_E;
			this.inp_BLF.Load += new EventHandler(this.inp_BLF_Load);
			this.inp_CMT.BackColor = Color.Transparent;
			this.inp_CMT.Cursor = Cursors.Hand;
			this.inp_CMT.IsScientific = false;
			this.inp_CMT.Location = new Point(30, 136);
			this.inp_CMT.Maximum = 1E+25;
			this.inp_CMT.Minimum = 0.0;
			this.inp_CMT.Name = "inp_CMT";
			this.inp_CMT.Precision = 4;
			this.inp_CMT.Size = new Size(654, 21);
			this.inp_CMT.TabIndex = 4;
			this.inp_CMT.TitleText = "隔室中活度积累的时间 t1";
			this.inp_CMT.UnitText = "h";
			this.inp_CMT.Value = "0";
			this.inp_CMT.ValueType = TextBoxValueType.Double_E;
			this.inp_CMT.Load += new EventHandler(this.inp_CMT_Load);
			this.inp_DCT.BackColor = Color.Transparent;
			this.inp_DCT.Cursor = Cursors.Hand;
			this.inp_DCT.IsScientific = false;
			this.inp_DCT.Location = new Point(30, 187);
			this.inp_DCT.Maximum = 1E+25;
			this.inp_DCT.Minimum = 0.0;
			this.inp_DCT.Name = "inp_DCT";
			this.inp_DCT.Precision = 4;
			this.inp_DCT.Size = new Size(654, 21);
			this.inp_DCT.TabIndex = 5;
			this.inp_DCT.TitleText = "滞留的时间 t2";
			this.inp_DCT.UnitText = "h";
			this.inp_DCT.Value = "0";
			this.inp_DCT.ValueType = TextBoxValueType.Double_E;
			this.inp_DCT.Load += new EventHandler(this.inp_DCT_Load);
			this.inp_OAR.ErrorText = "输入数据的数量应等于0。";
			this.inp_OAR.HasError = true;
			this.inp_OAR.InpNum = 0;
			this.inp_OAR.IsScientific = false;
			this.inp_OAR.Location = new Point(30, 238);
			this.inp_OAR.Maximum = 99999.0;
			this.inp_OAR.Minimum = 0.0;
			this.inp_OAR.Name = "inp_OAR";
			this.inp_OAR.Precision = 4;
			this.inp_OAR.Size = new Size(654, 100);
			this.inp_OAR.TabIndex = 14;
			this.inp_OAR.TitleText = "各类元素从冷却剂到空气的输出系数 K1.K2.K3";
			this.inp_OAR.Value = "";
			this.inp_OAR.Load += new EventHandler(this.inp_OAR_Load);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.Controls.Add(this.inp_OAR);
			base.Controls.Add(this.inp_DCT);
			base.Controls.Add(this.inp_CMT);
			base.Controls.Add(this.inp_BLF);
			base.Controls.Add(this.inp_BV);
			base.Name = "InpPanel_BX1A";
			base.ResumeLayout(false);
		}
	}
}
