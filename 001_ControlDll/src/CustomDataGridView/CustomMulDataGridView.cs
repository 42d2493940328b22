using System.Collections.Generic;
using System.Windows.Forms;

namespace ControlDll.CustomDataGridView
{
    /// <summary>
    /// 多表格控件: one tab per table, titled by its key.
    /// </summary>
    public class CustomMulDataGridView : UserControl
    {
        public CustomMulDataGridView(Dictionary<string, CustomDataGridView> grids)
        {
            TabView.Fill(this, grids, grid => grid);
        }
    }

    /// <summary>
    /// 多组表格控件: one tab per group key, holding that group's tables one tab each.
    /// </summary>
    public class CustomMulDataGridView2 : UserControl
    {
        public CustomMulDataGridView2(Dictionary<string, Dictionary<string, CustomDataGridView>> grids)
        {
            TabView.Fill(this, grids, group => new CustomMulDataGridView(group));
        }
    }

    /// <summary>
    /// 多组表格控件 (the cases of one release): laid out as CustomMulDataGridView2.
    /// </summary>
    public class CustomMulDataGridView3 : CustomMulDataGridView2
    {
        public CustomMulDataGridView3(Dictionary<string, Dictionary<string, CustomDataGridView>> grids)
            : base(grids)
        {
        }
    }
}
