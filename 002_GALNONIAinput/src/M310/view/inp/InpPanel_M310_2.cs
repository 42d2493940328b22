/*
 * Nuclide input page that holds three nuclide sub-panels on tabs: kind 1 for iodine and noble
 * gases, kind 2 for corrosion products, kind 3 for fission products. The public constructor
 * supplies its own title, and the two derived pages pass theirs through the protected constructor,
 * so all three pages share the same layout and differ only in their group box text. The sub-panels
 * are exposed through read-only properties.
 */
using System.Windows.Forms;
using GALNONIA.input.common.view;
using GALNONIA.input.M310.fun;

namespace GALNONIA.input.M310.view.inp
{
    /// <summary>
    /// 核素输入页：0.55 GBq碘当量（气态文件1、液态case B文件1）
    /// </summary>
    public class InpPanel_M310_2 : InpPanel
    {
        /// <summary>
        /// Private setters: the sub-panels are created once in the constructor and only read
        /// afterwards.
        /// </summary>
        public InpPanel_M310_nuclides InpPanel_M310_nuclides1 { get; private set; }
        public InpPanel_M310_nuclides InpPanel_M310_nuclides2 { get; private set; }
        public InpPanel_M310_nuclides InpPanel_M310_nuclides3 { get; private set; }

        public InpPanel_M310_2(CalcPanelManager_M310 calcPanelManager)
            : this(calcPanelManager, "核素输入（0.55GBq碘当量）")
        {
        }

        protected InpPanel_M310_2(CalcPanelManager_M310 calcPanelManager, string title)
            : base(calcPanelManager)
        {
            InpPanel_M310_nuclides1 = new InpPanel_M310_nuclides(1);
            InpPanel_M310_nuclides2 = new InpPanel_M310_nuclides(2);
            InpPanel_M310_nuclides3 = new InpPanel_M310_nuclides(3);

            // The tab order must follow the kind numbers, since each tab is filled by index from
            // the matching sub-panel.
            var tabControl = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom };
            tabControl.TabPages.Add(new TabPage("碘及惰性气体"));
            tabControl.TabPages.Add(new TabPage("腐蚀产物"));
            tabControl.TabPages.Add(new TabPage("裂变产物"));
            tabControl.TabPages[0].Controls.Add(InpPanel_M310_nuclides1);
            tabControl.TabPages[1].Controls.Add(InpPanel_M310_nuclides2);
            tabControl.TabPages[2].Controls.Add(InpPanel_M310_nuclides3);
            var groupBox = new GroupBox { Text = title, Dock = DockStyle.Fill };
            groupBox.Controls.Add(tabControl);
            this.Controls.Add(groupBox);
        }
    }

    /// <summary>
    /// 核素输入页：4.44 GBq碘当量（气态文件2、液态case B文件2）
    /// </summary>
    public sealed class InpPanel_M310_3 : InpPanel_M310_2
    {
        /// <summary>
        /// Same layout as the base page; only the title differs.
        /// </summary>
        public InpPanel_M310_3(CalcPanelManager_M310 calcPanelManager)
            : base(calcPanelManager, "核素输入（4.44GBq碘当量）")
        {
        }
    }

    /// <summary>
    /// 核素输入页：37 GBq碘当量（气态文件3、液态case B文件3）
    /// </summary>
    public sealed class InpPanel_M310_4 : InpPanel_M310_2
    {
        public InpPanel_M310_4(CalcPanelManager_M310 calcPanelManager)
            : base(calcPanelManager, "核素输入（37GBq碘当量）")
        {
        }
    }
}
