using System.Data;
using System.Windows.Forms;

namespace ControlDll.CustomDataGridView
{
    /// <summary>
    /// 自定义表格控件: a DataGridView that shows the DataTable it is given, read only.
    /// </summary>
    public class CustomDataGridView : DataGridView
    {
        public CustomDataGridView()
        {
        }

        public CustomDataGridView(DataTable table)
        {
            this.ReadOnly = true;
            this.AllowUserToAddRows = false;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.DataSource = table;
        }

        /// <summary>
        /// Shows the table with the numbers of its first columnCount columns, in its first rowCount
        /// rows, in scientific notation with precision decimals (2 gives 1.23E-05). Rows after
        /// rowCount keep their text as read.
        /// </summary>
        public CustomDataGridView(DataTable table, int precision, int columnCount, int rowCount)
            : this(table)
        {
            string format = "0." + new string('0', precision) + "E+00";
            this.CellFormatting += (sender, e) =>
            {
                double number;
                if (e.RowIndex < rowCount && e.ColumnIndex < columnCount
                    && e.Value is string && double.TryParse((string)e.Value, out number))
                {
                    e.Value = number.ToString(format);
                    e.FormattingApplied = true;
                }
            };
        }
    }
}
