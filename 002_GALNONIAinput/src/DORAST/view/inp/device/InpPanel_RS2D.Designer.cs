namespace GALNONIA.input.DORAST.view.inp.device
{
	public class InpPanel_RS2D : InpPanel_Device
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public InpPanel_RS2D()
		{
			InitializeComponent();
		}
		
		//公共构造函数
		public InpPanel_RS2D(GALNONIA.input.DORAST.info.Device_RS2D device) : base((GALNONIA.input.DORAST.info.Device_DORAST)device)
		{
			InitializeComponent();
			
			//初始化扩展控件
			InitExtraInfo(device);
			
			//初始化模块信息
			InitInfo(this.Controls);
		}
		//初始化面板
		public void InitExtraInfo(GALNONIA.input.DORAST.info.Device_RS2D device) {
			
		}
		private void inp_VOI_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_STL_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_EOI_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_EMI_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_EAI_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_RVI_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_RAI_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_VMI_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_LDR_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_CDR_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_SFA_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_FF_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_VF_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_BF_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_BV_Load(object sender, System.EventArgs e)
		{
		}
		private void inp_IPR_Load(object sender, System.EventArgs e)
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
			this.inp_RAI = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_VMI = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_LDR = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_CDR = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_SFA = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_FF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_VF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_BF = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_BV = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_IPR = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_VOI = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_STL = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_EOI = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_EMI = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_EAI = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.inp_RVI = new ControlDll.CustomTextBoxGroup.CustomTextBoxGroup();
			this.SuspendLayout();
			// 
			// inp_RAI
			// 
			this.inp_RAI.BackColor = System.Drawing.Color.Transparent;
			this.inp_RAI.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_RAI.IsScientific = false;
			this.inp_RAI.Location = new System.Drawing.Point(30, 358);
			this.inp_RAI.Maximum = 1E+25D;
			this.inp_RAI.Minimum = 0D;
			this.inp_RAI.Name = "inp_RAI";
			this.inp_RAI.Precision = 4;
			this.inp_RAI.Size = new System.Drawing.Size(652, 21);
			this.inp_RAI.TabIndex = 22;
			this.inp_RAI.TitleText = "再循环过滤器中气溶胶碘沉积净化系数 E1";
			this.inp_RAI.UnitText = "";
			this.inp_RAI.Value = "0";
			this.inp_RAI.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_RAI.Load += new System.EventHandler(this.inp_RAI_Load);
			// 
			// inp_VMI
			// 
			this.inp_VMI.BackColor = System.Drawing.Color.Transparent;
			this.inp_VMI.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_VMI.IsScientific = false;
			this.inp_VMI.Location = new System.Drawing.Point(30, 298);
			this.inp_VMI.Maximum = 1E+25D;
			this.inp_VMI.Minimum = 0D;
			this.inp_VMI.Name = "inp_VMI";
			this.inp_VMI.Precision = 4;
			this.inp_VMI.Size = new System.Drawing.Size(652, 21);
			this.inp_VMI.TabIndex = 20;
			this.inp_VMI.TitleText = "进到隔室空气的分子碘的份额（从挥发碘） Dmo";
			this.inp_VMI.UnitText = "";
			this.inp_VMI.Value = "0";
			this.inp_VMI.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_VMI.Load += new System.EventHandler(this.inp_VMI_Load);
			// 
			// inp_LDR
			// 
			this.inp_LDR.BackColor = System.Drawing.Color.Transparent;
			this.inp_LDR.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_LDR.IsScientific = false;
			this.inp_LDR.Location = new System.Drawing.Point(30, 208);
			this.inp_LDR.Maximum = 1E+25D;
			this.inp_LDR.Minimum = 0D;
			this.inp_LDR.Name = "inp_LDR";
			this.inp_LDR.Precision = 4;
			this.inp_LDR.Size = new System.Drawing.Size(652, 21);
			this.inp_LDR.TabIndex = 19;
			this.inp_LDR.TitleText = "碘 从局部污染表面（泄漏位置）的解吸系数 Kds";
			this.inp_LDR.UnitText = "1/h";
			this.inp_LDR.Value = "0";
			this.inp_LDR.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_LDR.Load += new System.EventHandler(this.inp_LDR_Load);
			// 
			// inp_CDR
			// 
			this.inp_CDR.BackColor = System.Drawing.Color.Transparent;
			this.inp_CDR.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_CDR.IsScientific = false;
			this.inp_CDR.Location = new System.Drawing.Point(30, 238);
			this.inp_CDR.Maximum = 1E+25D;
			this.inp_CDR.Minimum = 0D;
			this.inp_CDR.Name = "inp_CDR";
			this.inp_CDR.Precision = 4;
			this.inp_CDR.Size = new System.Drawing.Size(652, 21);
			this.inp_CDR.TabIndex = 18;
			this.inp_CDR.TitleText = "从隔室河设备表面非非污染泄漏的解吸系数 Kd";
			this.inp_CDR.UnitText = "1/h";
			this.inp_CDR.Value = "0";
			this.inp_CDR.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_CDR.Load += new System.EventHandler(this.inp_CDR_Load);
			// 
			// inp_SFA
			// 
			this.inp_SFA.BackColor = System.Drawing.Color.Transparent;
			this.inp_SFA.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_SFA.IsScientific = false;
			this.inp_SFA.Location = new System.Drawing.Point(30, 148);
			this.inp_SFA.Maximum = 1E+25D;
			this.inp_SFA.Minimum = 0D;
			this.inp_SFA.Name = "inp_SFA";
			this.inp_SFA.Precision = 4;
			this.inp_SFA.Size = new System.Drawing.Size(652, 21);
			this.inp_SFA.TabIndex = 17;
			this.inp_SFA.TitleText = "隔室设备和表面的表面积 S";
			this.inp_SFA.UnitText = "m^2";
			this.inp_SFA.Value = "0";
			this.inp_SFA.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_SFA.Load += new System.EventHandler(this.inp_SFA_Load);
			// 
			// inp_FF
			// 
			this.inp_FF.BackColor = System.Drawing.Color.Transparent;
			this.inp_FF.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_FF.IsScientific = false;
			this.inp_FF.Location = new System.Drawing.Point(30, 118);
			this.inp_FF.Maximum = 1E+25D;
			this.inp_FF.Minimum = 0D;
			this.inp_FF.Name = "inp_FF";
			this.inp_FF.Precision = 4;
			this.inp_FF.Size = new System.Drawing.Size(652, 21);
			this.inp_FF.TabIndex = 16;
			this.inp_FF.TitleText = "再循环时，进入有过滤系统的隔室的流量 D3";
			this.inp_FF.UnitText = "m^3/h";
			this.inp_FF.Value = "0";
			this.inp_FF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_FF.Load += new System.EventHandler(this.inp_FF_Load);
			// 
			// inp_VF
			// 
			this.inp_VF.BackColor = System.Drawing.Color.Transparent;
			this.inp_VF.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_VF.IsScientific = false;
			this.inp_VF.Location = new System.Drawing.Point(30, 88);
			this.inp_VF.Maximum = 1E+25D;
			this.inp_VF.Minimum = 0D;
			this.inp_VF.Name = "inp_VF";
			this.inp_VF.Precision = 4;
			this.inp_VF.Size = new System.Drawing.Size(652, 21);
			this.inp_VF.TabIndex = 15;
			this.inp_VF.TitleText = "隔室空气进入排污系统的流量 D2";
			this.inp_VF.UnitText = "m^3/h";
			this.inp_VF.Value = "0";
			this.inp_VF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_VF.Load += new System.EventHandler(this.inp_VF_Load);
			// 
			// inp_BF
			// 
			this.inp_BF.BackColor = System.Drawing.Color.Transparent;
			this.inp_BF.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_BF.IsScientific = false;
			this.inp_BF.Location = new System.Drawing.Point(30, 58);
			this.inp_BF.Maximum = 1E+25D;
			this.inp_BF.Minimum = 0D;
			this.inp_BF.Name = "inp_BF";
			this.inp_BF.Precision = 4;
			this.inp_BF.Size = new System.Drawing.Size(652, 21);
			this.inp_BF.TabIndex = 14;
			this.inp_BF.TitleText = "放射性物质向隔室泄漏的流量 D1";
			this.inp_BF.UnitText = "m^3/h";
			this.inp_BF.Value = "0";
			this.inp_BF.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_BF.Load += new System.EventHandler(this.inp_BF_Load);
			// 
			// inp_BV
			// 
			this.inp_BV.BackColor = System.Drawing.Color.Transparent;
			this.inp_BV.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_BV.IsScientific = false;
			this.inp_BV.Location = new System.Drawing.Point(30, 28);
			this.inp_BV.Maximum = 1E+25D;
			this.inp_BV.Minimum = 0D;
			this.inp_BV.Name = "inp_BV";
			this.inp_BV.Precision = 4;
			this.inp_BV.Size = new System.Drawing.Size(652, 21);
			this.inp_BV.TabIndex = 13;
			this.inp_BV.TitleText = "隔室容积 V";
			this.inp_BV.UnitText = "m^3";
			this.inp_BV.Value = "0";
			this.inp_BV.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_BV.Load += new System.EventHandler(this.inp_BV_Load);
			// 
			// inp_IPR
			// 
			this.inp_IPR.BackColor = System.Drawing.Color.Transparent;
			this.inp_IPR.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_IPR.IsScientific = false;
			this.inp_IPR.Location = new System.Drawing.Point(30, 178);
			this.inp_IPR.Maximum = 1E+25D;
			this.inp_IPR.Minimum = 0D;
			this.inp_IPR.Name = "inp_IPR";
			this.inp_IPR.Precision = 4;
			this.inp_IPR.Size = new System.Drawing.Size(652, 21);
			this.inp_IPR.TabIndex = 29;
			this.inp_IPR.TitleText = "气态碘和液态碘的分布系数 Kb";
			this.inp_IPR.UnitText = "";
			this.inp_IPR.Value = "0";
			this.inp_IPR.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_IPR.Load += new System.EventHandler(this.inp_IPR_Load);
			// 
			// inp_VOI
			// 
			this.inp_VOI.BackColor = System.Drawing.Color.Transparent;
			this.inp_VOI.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_VOI.IsScientific = false;
			this.inp_VOI.Location = new System.Drawing.Point(30, 328);
			this.inp_VOI.Maximum = 1E+25D;
			this.inp_VOI.Minimum = 0D;
			this.inp_VOI.Name = "inp_VOI";
			this.inp_VOI.Precision = 4;
			this.inp_VOI.Size = new System.Drawing.Size(652, 21);
			this.inp_VOI.TabIndex = 28;
			this.inp_VOI.TitleText = "进到隔室空气的有机碘的份额（从挥发碘） Dop";
			this.inp_VOI.UnitText = "";
			this.inp_VOI.Value = "0";
			this.inp_VOI.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_VOI.Load += new System.EventHandler(this.inp_VOI_Load);
			// 
			// inp_STL
			// 
			this.inp_STL.BackColor = System.Drawing.Color.Transparent;
			this.inp_STL.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_STL.IsScientific = false;
			this.inp_STL.Location = new System.Drawing.Point(30, 268);
			this.inp_STL.Maximum = 1E+25D;
			this.inp_STL.Minimum = 0D;
			this.inp_STL.Name = "inp_STL";
			this.inp_STL.Precision = 4;
			this.inp_STL.Size = new System.Drawing.Size(652, 21);
			this.inp_STL.TabIndex = 27;
			this.inp_STL.TitleText = "泄漏变成蒸汽去的份额 Db";
			this.inp_STL.UnitText = "";
			this.inp_STL.Value = "0";
			this.inp_STL.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_STL.Load += new System.EventHandler(this.inp_STL_Load);
			// 
			// inp_EOI
			// 
			this.inp_EOI.BackColor = System.Drawing.Color.Transparent;
			this.inp_EOI.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_EOI.IsScientific = false;
			this.inp_EOI.Location = new System.Drawing.Point(30, 478);
			this.inp_EOI.Maximum = 1E+25D;
			this.inp_EOI.Minimum = 0D;
			this.inp_EOI.Name = "inp_EOI";
			this.inp_EOI.Precision = 4;
			this.inp_EOI.Size = new System.Drawing.Size(652, 21);
			this.inp_EOI.TabIndex = 26;
			this.inp_EOI.TitleText = "排污系统过滤器中有机碘的沉积系数 F3";
			this.inp_EOI.UnitText = "";
			this.inp_EOI.Value = "0";
			this.inp_EOI.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_EOI.Load += new System.EventHandler(this.inp_EOI_Load);
			// 
			// inp_EMI
			// 
			this.inp_EMI.BackColor = System.Drawing.Color.Transparent;
			this.inp_EMI.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_EMI.IsScientific = false;
			this.inp_EMI.Location = new System.Drawing.Point(30, 448);
			this.inp_EMI.Maximum = 1E+25D;
			this.inp_EMI.Minimum = 0D;
			this.inp_EMI.Name = "inp_EMI";
			this.inp_EMI.Precision = 4;
			this.inp_EMI.Size = new System.Drawing.Size(652, 21);
			this.inp_EMI.TabIndex = 25;
			this.inp_EMI.TitleText = "排污系统过滤器中分子碘的沉积系数 F2";
			this.inp_EMI.UnitText = "";
			this.inp_EMI.Value = "0";
			this.inp_EMI.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_EMI.Load += new System.EventHandler(this.inp_EMI_Load);
			// 
			// inp_EAI
			// 
			this.inp_EAI.BackColor = System.Drawing.Color.Transparent;
			this.inp_EAI.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_EAI.IsScientific = false;
			this.inp_EAI.Location = new System.Drawing.Point(30, 418);
			this.inp_EAI.Maximum = 1E+25D;
			this.inp_EAI.Minimum = 0D;
			this.inp_EAI.Name = "inp_EAI";
			this.inp_EAI.Precision = 4;
			this.inp_EAI.Size = new System.Drawing.Size(652, 21);
			this.inp_EAI.TabIndex = 24;
			this.inp_EAI.TitleText = "排污系统过滤器中气溶胶碘的沉积系数 F1";
			this.inp_EAI.UnitText = "";
			this.inp_EAI.Value = "0";
			this.inp_EAI.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_EAI.Load += new System.EventHandler(this.inp_EAI_Load);
			// 
			// inp_RVI
			// 
			this.inp_RVI.BackColor = System.Drawing.Color.Transparent;
			this.inp_RVI.Cursor = System.Windows.Forms.Cursors.Hand;
			this.inp_RVI.IsScientific = false;
			this.inp_RVI.Location = new System.Drawing.Point(30, 388);
			this.inp_RVI.Maximum = 1E+25D;
			this.inp_RVI.Minimum = 0D;
			this.inp_RVI.Name = "inp_RVI";
			this.inp_RVI.Precision = 4;
			this.inp_RVI.Size = new System.Drawing.Size(652, 21);
			this.inp_RVI.TabIndex = 23;
			this.inp_RVI.TitleText = "再循环过滤器中挥发碘的沉积净化系数 E2";
			this.inp_RVI.UnitText = "";
			this.inp_RVI.Value = "0";
			this.inp_RVI.ValueType = ControlDll.CustomTextBoxGroup.TextBoxValueType.REAL;
			this.inp_RVI.Load += new System.EventHandler(this.inp_RVI_Load);
			// 
			// InpPanel_RS2D
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.Controls.Add(this.inp_IPR);
			this.Controls.Add(this.inp_VOI);
			this.Controls.Add(this.inp_STL);
			this.Controls.Add(this.inp_EOI);
			this.Controls.Add(this.inp_EMI);
			this.Controls.Add(this.inp_EAI);
			this.Controls.Add(this.inp_RVI);
			this.Controls.Add(this.inp_RAI);
			this.Controls.Add(this.inp_VMI);
			this.Controls.Add(this.inp_LDR);
			this.Controls.Add(this.inp_CDR);
			this.Controls.Add(this.inp_SFA);
			this.Controls.Add(this.inp_FF);
			this.Controls.Add(this.inp_VF);
			this.Controls.Add(this.inp_BF);
			this.Controls.Add(this.inp_BV);
			this.Name = "InpPanel_RS2D";
			this.Size = new System.Drawing.Size(700, 540);
			this.ResumeLayout(false);
		}
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_RAI;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_VMI;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_LDR;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_CDR;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_SFA;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_FF;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_VF;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_BF;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_BV;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_IPR;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_VOI;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_STL;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_EOI;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_EMI;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_EAI;
		private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_RVI;
		#endregion
	}
}
