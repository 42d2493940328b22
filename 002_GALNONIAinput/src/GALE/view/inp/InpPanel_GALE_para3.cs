/*
 * Shows cards 12 to 14 of the input file: a drain flow, three decontamination factors, and two
 * times and a release fraction. Only the drain flow can switch between two units. InitParas stores
 * its card value in data1, and selectChangeU12 rebuilds the text from data1, multiplying by
 * 0.0001577 for the second unit entry.
 */
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNONIA.input.GALE.view.inp
{
    public partial class InpPanel_GALE_para3 : InpPanel
    {
        /// <summary>
        /// Drain flow in the card's own units; the displayed text is always derived from this
        /// value.
        /// </summary>
        private double data1;

        public InpPanel_GALE_para3()
        {
            InitializeComponent();
        }

        public InpPanel_GALE_para3(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
        }

        public override void InitUnit(int unit)
        {
            this.u12.SelectedIndex = unit;
        }

        public override void InitParas(List<string> fileMap)
        {
            try
            {
                this.u12.SelectedIndex = ((fun.CalcPanelManager_GALE)_calcPanelManager).unit;
                this.inp12.Value = (CalcDataHandle.HandleDecimal(42, 8, fileMap[11])).ToString();
                // The lines in fileMap[12] and fileMap[13] each supply three fields, read at
                // different positions of the same line.
                this.inp13a1.Value = (CalcDataHandle.HandleDecimal(21, 8, fileMap[12])).ToString();
                this.inp13a2.Value = (CalcDataHandle.HandleDecimal(34, 8, fileMap[12])).ToString();
                this.inp13a3.Value = (CalcDataHandle.HandleDecimal(47, 8, fileMap[12])).ToString();
                this.inp14a1.Value = (CalcDataHandle.HandleDecimal(28, 6, fileMap[13])).ToString();
                this.inp14a2.Value = (CalcDataHandle.HandleDecimal(48, 6, fileMap[13])).ToString();
                this.inp14a3.Value = (CalcDataHandle.HandleDecimal(72, 6, fileMap[13])).ToString();
                this.data1 = Double.Parse(this.inp12.Value);
                if (((fun.CalcPanelManager_GALE)_calcPanelManager).ChineseUnit)
                {
                    // Example: a card value of 1000 shows as 0.1577 while data1 stays 1000.
                    this.inp12.Value = (this.data1 * 0.0001577).ToString();
                }
            }
            catch (Exception)
            {
                // Any failure while reading cards 12 to 14 surfaces as this one message.
                throw new Exception("输入文件第12-14输入卡格式错误。");
            }
        }

        private void selectChangeU12(object sender, EventArgs e)
        {
            // With two entries, SelectedIndex != 1 marks a switch back to the first entry, so the
            // text being replaced was in the converted unit.
            this.data1 = CalcDataHandle.BaseValueOf(this.inp12.Value, this.data1, 0.0001577, this.u12.SelectedIndex != 1);
            if (this.u12.SelectedIndex == 1)
                this.inp12.Value = (this.data1 * 0.0001577).ToString();
            else
                this.inp12.Value = this.data1.ToString();
        }
    }
}
