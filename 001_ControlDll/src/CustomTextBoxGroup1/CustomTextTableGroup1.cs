/*
 * A user control that shows a title label, a two-column grid (a read-only 1-based index and an
 * editable value) and an error icon with a tooltip. InpNum builds the rows. Value joins the value
 * cells into one comma-separated string, or splits such a string back into them. Validate parses
 * each piece as a double, checks it against Minimum and Maximum, and writes the message to
 * ErrorText. The ErrorText setter drives HasError, which turns the title red or black and shows or
 * hides the icon. Set InpNum before Value, because the Value setter requires the piece count to
 * equal the row count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ControlDll.CustomTextBoxGroup1
{
    /// <summary>
    /// 自定义数据输入控件表
    /// </summary>
    [ToolboxItem(true)]
    public partial class CustomTextTableGroup1 : System.Windows.Forms.UserControl
    {
        private int _inpNum = 0;
        private bool _hasError = false;
        private string _errorText = "";
        /// <summary>
        /// Maximum and Minimum both start at 0, so until they are set the range test 0 &lt;= d
        /// &lt;= 0 passes only for 0.
        /// </summary>
        private double _maximum = 0;
        private double _minimum = 0;
        private int _precision = 4;
        private bool _isScientific = false;
        /// <summary>
        /// Rewritten by every get and set of Value; nothing else reads it.
        /// </summary>
        private string _value = "0";

        /// <summary>
        /// Assigned by datagridyf_EditingControlShowing each time a cell editor is shown.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomTextTableGroup1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataGridView Validated事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_Validated(object sender, EventArgs e)
        {
            // Validate already sets the icon through ErrorText and HasError; this branch repeats
            // that from _hasError.
            Validate();
            if (_hasError)
            {
                errorIcon.Show();
            }
            else
            {
                errorIcon.Hide();
            }
        }

        /// <summary>
        /// 检查数据，结果放在HasError,ErrorText中
        /// </summary>
        public void Validate()
        {
            // Clearing first means that when CausesValidation is false, any earlier error is wiped
            // and HasError becomes false before the early return.
            ErrorText = null;
            if (!this.CausesValidation)
            {
                return;
            }
            Func<string, double, double, string> validate = GetValidateFunc();
            // The Value getter rebuilds the string from the grid cells, so this checks what is in
            // the cells now, not the last string that was assigned.
            ErrorText = validate(Value, _minimum, _maximum);
        }

        #region 控件属性设置

        /// <summary>
        /// 设置控件数据个数
        /// </summary>
        [Category("数据"), Description("控件数据的数量")]
        public int InpNum
        {
            get { return _inpNum; }
            set
            {
                // Old rows and their values are dropped even when the count does not change; a
                // count of zero or less leaves the grid empty.
                dataGridView.Rows.Clear();
                _inpNum = value;
                for (int i = 0; i < _inpNum; i++)
                {
                    // AllowUserToAddRows is false, so there is no placeholder row and index equals
                    // i; InpNum = 3 gives index cells 1, 2 and 3 with empty value cells.
                    int index = dataGridView.Rows.Add();
                    dataGridView.Rows[index].Cells[0].Value = index + 1;
                }
            }
        }

        /// <summary>
        /// 控件标题
        /// </summary>
        [Category("外观"), Description("控件标题名称"), DefaultValue("")]
        public string TitleText
        {
            get { return title.Text; }
            set { title.Text = value; }
        }

        /// <summary>
        /// 设置控件最大值
        /// </summary>
        [Category("数据"), Description("控件数据值最大值")]
        public double Maximum
        {
            get { return _maximum; }
            set { _maximum = value; }
        }

        /// <summary>
        /// 设置控件最小值
        /// </summary>
        [Category("数据"), Description("控件数据值最小值")]
        public double Minimum
        {
            get { return _minimum; }
            set { _minimum = value; }
        }

        /// <summary>
        /// 设置控件数据精度
        /// </summary>
        [Category("数据"), Description("控件数据值精度")]
        public int Precision
        {
            get { return _precision; }
            set { _precision = value; }
        }

        /// <summary>
        /// 控制数据是否以科学计数法表示
        /// </summary>
        [Category("数据"), Description("控件数据值是否以科学计数法表示")]
        public bool IsScientific
        {
            get { return _isScientific; }
            set { _isScientific = value; }
        }

        /// <summary>
        /// 控件数据值
        /// </summary>
        [Category("外观"), Description("控件数据值"), DefaultValue("Nav")]
        public string Value
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    // An empty cell adds nothing but its comma, so cells "1", "", "3" give "1,,3".
                    string dataValue = (string)dataGridView.Rows[i].Cells[1].Value;
                    sb.Append(dataValue).Append(",");
                }
                // TrimEnd removes every trailing comma, so cells "1", "", "" give "1"; that has
                // one piece for three rows, and ValidateDouble reports it as a count error.
                _value = sb.ToString().TrimEnd(',');
                return _value;
            }
            set
            {
                _value = value;
                // Split is called on the assigned string, so it must not be null.
                string[] values = _value.Split(',');
                bool isCorrect = values.Length == dataGridView.Rows.Count;
                // With a count mismatch, for example "1,2,3" for 2 rows, only the error is set;
                // the cells keep their old values and Validate does not run.
                if (!isCorrect)
                {
                    ErrorText = "输入数据的数量应等于" + InpNum + "。";
                    return;
                }
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    // Surrounding spaces are removed, so " 2" is stored as "2".
                    dataGridView.Rows[i].Cells[1].Value = values[i].Trim();
                }
                Validate();
            }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorText
        {
            get { return _errorText; }
            set
            {
                _errorText = value;
                // Both null and "" count as no error.
                HasError = !String.IsNullOrEmpty(_errorText);
            }
        }

        /// <summary>
        /// 是否存在错误
        /// </summary>
        public bool HasError
        {
            get { return _hasError; }
            set
            {
                _hasError = value;
                if (_hasError)
                {
                    _hasError = true;
                    title.ForeColor = Color.Red;
                    // The tooltip takes _errorText, so set the message through ErrorText; setting
                    // HasError = true directly keeps whatever text was there before.
                    errorText.SetToolTip(errorIcon, _errorText);
                    errorIcon.Show();
                }
                else
                {
                    _hasError = false;
                    title.ForeColor = Color.Black;
                    errorText.SetToolTip(errorIcon, "");
                    errorIcon.Hide();
                }
            }
        }
        #endregion

        #region 验证方法

        /// <summary>
        /// 验证方法
        /// </summary>
        /// <returns></returns>
        private Func<string, double, double, string> GetValidateFunc()
        {
            // ValidateDouble is the only rule that can be returned.
            return ValidateDouble;
        }

        /// <summary>
        /// 检查数据类型为DOUBLE的数值是否满足要求
        /// </summary>
        /// <param name="valueSource"></param>
        /// <param name="minimun"></param>
        /// <param name="maximun"></param>
        /// <returns></returns>
        private string ValidateDouble(string valueSource, double minimun, double maximun)
        {
            string text = null;
            string[] doubles;
            int length = 0;
            doubles = valueSource.Split(',');
            length = doubles.Length;
            // This compares the piece count with InpNum, not with the grid's row count; the two
            // are equal after InpNum is set.
            if (length != InpNum)
            {
                return TitleText + "输入的数据数量应该为。" + InpNum;
            }
            foreach (string s in doubles)
            {
                double d;
                // This double.TryParse overload uses the current culture; an empty piece fails and
                // returns the format message at once.
                bool isDouble = double.TryParse(s, out d);
                if (!isDouble)
                {
                    return "请输入浮点类型格式的数据。";
                }
                // Bounds are inclusive. A range miss does not stop the loop, so a later piece that
                // does not parse replaces it: with 0–10, "5,12,x" gives the format message and
                // "5,12" gives the range message.
                if (!(minimun <= d && d <= maximun))
                {
                    text = "输入的数据值应该在：" + minimun + "-" + maximun + "范围之间";
                }
            }
            // Null when every piece parses and is in range, which clears ErrorText.
            return text;
        }
        #endregion

        #region DataGridView相关方法

        /// <summary>
        /// 编辑单元格时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void datagridyf_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // The cast holds because both columns are text box columns.
            CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
            CellEdit.SelectAll();
            //给数据单元格里的文本框添加按键触发事件（主要用来控制只能输入数字）
            CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);

        }

        /// <summary>
        ///  单元格按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            //确定表格中鼠标所在行列
            Point c = dataGridView.CurrentCellAddress;

            //判断只有满足1列才执行下面判断
            if (c.X == 1)
            {
                //判断输入的是否是数字、小数点、退格、回车
                if ((Convert.ToInt32(e.KeyChar) < 48 || Convert.ToInt32(e.KeyChar) > 57) && (Convert.ToInt32(e.KeyChar) != 46 && Convert.ToInt32(e.KeyChar) != 8) && Convert.ToInt32(e.KeyChar) != 13)
                {
                    // In column 1, the value column, any key other than digits (codes 48–57), '.'
                    // (46), backspace (8) or Enter (13) is swallowed.
                    e.Handled = true;
                }
                //判断输入的是小数点
                else if (Convert.ToInt32(e.KeyChar) == 46)
                {
                    // '.' is swallowed here as well, so typing can enter only digits, backspace
                    // and Enter; a minus sign is already stopped by the test above.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 结束编辑单元格数据时验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void datagridyf_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }
        #endregion
    }
}
