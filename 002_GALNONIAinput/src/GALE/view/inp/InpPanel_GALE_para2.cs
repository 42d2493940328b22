/*
 * Shows cards 7 to 11 of the input file as editable fields. Three of them (total steam flow, water
 * mass and blowdown flow) can be shown in either of two units. InitParas fills every field from
 * the card lines and keeps the three convertible values in data1 to data3. Each unit handler then
 * rebuilds its field's text from that stored value, multiplying by a fixed factor when the second
 * unit entry is selected.
 */
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNONIA.input.GALE.view.inp
{
    public partial class InpPanel_GALE_para2 : InpPanel
    {
        /// <summary>
        /// Values as read from the cards, in the file's own units; unit switches convert from
        /// these, taking up the displayed text only when the user has edited it, so toggling back
        /// and forth cannot accumulate rounding.
        /// </summary>
        private double data1;
        private double data2;
        private double data3;

        public InpPanel_GALE_para2()
        {
            InitializeComponent();
        }

        public InpPanel_GALE_para2(CalcPanelManager calcPanelManager) : base(calcPanelManager)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selects the same entry in all three unit lists, and each change fires the matching
        /// handler, which rewrites its field from the stored value.
        /// </summary>
        public override void InitUnit(int unit)
        {
            this.u7.SelectedIndex = unit;
            this.u8.SelectedIndex = unit;
            this.u9a1.SelectedIndex = unit;
        }

        public override void InitParas(List<string> fileMap)
        {
            try
            {
                // Handlers fired by these index changes run before the new card values exist;
                // their output is replaced by the assignments that follow.
                this.u7.SelectedIndex = ((fun.CalcPanelManager_GALE)_calcPanelManager).unit;
                this.u8.SelectedIndex = ((fun.CalcPanelManager_GALE)_calcPanelManager).unit;
                this.u9a1.SelectedIndex = ((fun.CalcPanelManager_GALE)_calcPanelManager).unit;
                this.inp7.Value = (CalcDataHandle.HandleDecimal(73, 8, fileMap[6])).ToString();
                this.inp8.Value = (CalcDataHandle.HandleDecimal(73, 8, fileMap[7])).ToString();
                // The card line in fileMap[8] supplies both the blowdown flow and the integer
                // choice of blowdown treatment for the combo box.
                this.inp9a1.Value = (CalcDataHandle.HandleDecimal(37, 8, fileMap[8])).ToString();
                this.inp9a2.Value = (CalcDataHandle.HandleInt(80, 1, fileMap[8]));
                this.inp10.Value = (CalcDataHandle.HandleDecimal(73, 8, fileMap[9])).ToString();
                this.inp11.Value = (CalcDataHandle.HandleDecimal(73, 8, fileMap[10])).ToString();
                // Parsing the text just written keeps data1 to data3 in the card's own units; a
                // parse failure, or a fileMap with too few lines, ends in the catch below.
                this.data1 = Double.Parse(this.inp7.Value);
                this.data2 = Double.Parse(this.inp8.Value);
                this.data3 = Double.Parse(this.inp9a1.Value);
                // ChineseUnit decides the conversion here separately from the unit index chosen
                // above; e.g. data1 = 2 shows 907.2 (2 × 453.6) while data1 stays 2.
                if (((fun.CalcPanelManager_GALE)_calcPanelManager).ChineseUnit)
                {
                    this.inp7.Value = (this.data1 * 453.6).ToString();
                    this.inp8.Value = (this.data2 * 0.4536).ToString();
                    this.inp9a1.Value = (this.data3 * 0.4536).ToString();
                }
            }
            catch (Exception)
            {
                // Every failure while reading cards 7 to 11 surfaces as this one message, and the
                // caught exception is not passed on.
                throw new Exception("输入文件第7-11输入卡格式错误。");
            }
        }

        /// <summary>
        /// Rebuilds the text from data1 each time, first taking up any value the user typed, so
        /// switching back restores the exact stored value.
        /// </summary>
        private void selectChangeU7(object sender, EventArgs e)
        {
            // With two unit entries, SelectedIndex != 1 means the switch went to the first entry,
            // so the text being replaced was in the converted unit; e.g. data1 = 2 shows 907.2
            // under the second entry and 2 again under the first.
            this.data1 = CalcDataHandle.BaseValueOf(this.inp7.Value, this.data1, 453.6, this.u7.SelectedIndex != 1);
            if (this.u7.SelectedIndex == 1)
                this.inp7.Value = (this.data1 * 453.6).ToString();
            else
                this.inp7.Value = this.data1.ToString();
        }

        private void selectChangeU8(object sender, EventArgs e)
        {
            // Same scheme with factor 0.4536: data2 = 100 shows 45.36 under the second entry and
            // 100 under the first.
            this.data2 = CalcDataHandle.BaseValueOf(this.inp8.Value, this.data2, 0.4536, this.u8.SelectedIndex != 1);
            if (this.u8.SelectedIndex == 1)
                this.inp8.Value = (this.data2 * 0.4536).ToString();
            else
                this.inp8.Value = this.data2.ToString();
        }

        private void selectChangeU9a1(object sender, EventArgs e)
        {
            // Same scheme for the blowdown flow, also with factor 0.4536.
            this.data3 = CalcDataHandle.BaseValueOf(this.inp9a1.Value, this.data3, 0.4536, this.u9a1.SelectedIndex != 1);
            if (this.u9a1.SelectedIndex == 1)
                this.inp9a1.Value = (this.data3 * 0.4536).ToString();
            else
                this.inp9a1.Value = this.data3.ToString();
        }
    }
}
