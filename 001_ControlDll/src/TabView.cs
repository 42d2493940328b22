using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ControlDll
{
    /// <summary>
    /// Fills the multi-view containers (charts, tables, pictures): one tab page per key, holding
    /// the control made from its value, filling the page.
    /// </summary>
    internal static class TabView
    {
        internal static void Fill<T>(UserControl container, Dictionary<string, T> views, Func<T, Control> toControl)
        {
            TabControl tabControl = new TabControl();
            tabControl.Dock = DockStyle.Fill;
            foreach (KeyValuePair<string, T> view in views)
            {
                TabPage page = new TabPage(view.Key);
                Control control = toControl(view.Value);
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                tabControl.TabPages.Add(page);
            }
            container.Controls.Add(tabControl);
        }
    }
}
