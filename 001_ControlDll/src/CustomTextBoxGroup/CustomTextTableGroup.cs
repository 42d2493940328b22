/*
 * A user control that collects a set number of numeric values in a grid, with a read-only index
 * column and an editable value column, and exposes them as one comma-joined Value string. Setting
 * InpNum rebuilds the rows and revalidates. When the grid raises Validated, Validate splits Value,
 * checks the count and then each entry against inclusive bounds. The resulting message goes to
 * ErrorText, whose setter drives HasError, and HasError's setter recolours the title and updates
 * the tooltip and icon. Assigning Value a comma list fills the cells in row order, but only when
 * the count matches the rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ControlDll.CustomTextBoxGroup
{
    [ToolboxItem(true)]
    public partial class CustomTextTableGroup : UserControl
    {
        /// <summary>
        /// Both bounds start at 0, so until they are set only entries equal to 0 pass the range
        /// check.
        /// </summary>
        private double _maximum = 0d;
        private double _minimum = 0d;
        private int _precision = 4;
        private bool _isScientific = false;

        public CustomTextTableGroup()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the row count last set through InpNum; ValidateDouble compares the split count
        /// against it.
        /// </summary>
        int _inpNum=0;
        private void dataGridView_Validated(object sender, EventArgs e)
        {
            // Validate updates _hasError through ErrorText and HasError before the branch below
            // reads it.
            this.Validate();
            if (_hasError)
            {
                this.errorIcon.Show();
            }
            else
            {
                this.errorIcon.Hide();
            }
        }
        /// <summary>
        /// 校验数据
        /// </summary>
        public new void Validate()
        {
            // ErrorText is reset first, so with validation switched off the control ends up with
            // no error shown.
            ErrorText = null;
            if (!this.CausesValidation)
            {   
                return;
            }
            var validataFunc = GetValidateFunc();
            // Reading Value rebuilds the joined string from the grid cells on every call.
            ErrorText = validataFunc(Value, _minimum, _maximum);
        }
        /// <summary>
        /// 控件数据的数量
        /// </summary>
        [Description("控件数据的数量"),Category("数据")]
        public int InpNum
        {
            get { return _inpNum;}
            set {
                _inpNum = value;
                // Clearing all rows throws away any values already typed before the rows are
                // rebuilt.
                this.dataGridView.Rows.Clear();
                for (int i = 0; i < _inpNum; i++)
                {
                    var index = this.dataGridView.Rows.Add();
                    // Rows.Add returns the new row's index, and the index column shows it plus
                    // one: InpNum 3 gives 1, 2, 3.
                    this.dataGridView.Rows[index].Cells[0].Value = index + 1;
                }
                // New cells are empty, so Value reads as "". For InpNum 3 that splits into one
                // piece and the count message appears at once. For InpNum 1 the single empty piece
                // fails to parse instead.
                this.Validate();
            }
        }
        /// <summary>
        /// 控件标题名称
        /// </summary>
        [Description("控件标题名称"), Category("外观"), DefaultValue("")]
        public string TitleText
        {
            get { return this.title.Text; }
            set { this.title.Text = value; }
        }
        /// <summary>
        /// 控件数据值最大值
        /// </summary>
        [Description("控件数据值最大值"), Category("数据")]
        public double Maximum
        {
            get { return _maximum; }
            set { _maximum = value; }
        }
        /// <summary>
        /// 控件数据值最小值
        /// </summary>
        [Description("控件数据值最小值"), Category("数据")]
        public double Minimum
        {
            get { return _minimum; }
            set { _minimum = value; }
        }

        /// <summary>        
        /// 控件数据值精度
        /// </summary>
        [Description("控件数据值精度"), Category("数据")]
        public int Precision
        {
            get { return _precision; }
            set { this._precision = value; }
        }
        /// <summary>
        /// 控件数据值是否以科学计数法表示
        /// </summary>
        [Description("控件数据值是否以科学计数法表示"), Category("数据")]
        public bool IsScientific
        {
            get { return this._isScientific; }
            set { this._isScientific = value; }
        }
        private string _value = "";
        /// <summary>
        /// 控件数据值
        /// </summary>
        [Description("控件数据值"), Category("外观"), DefaultValue("Nav")]
        public string Value
        {
            get {
                StringBuilder strBuilder = new StringBuilder();
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    string str =(string)dataGridView.Rows[i].Cells[1].Value;
                    strBuilder.Append(str).Append(",");
                }
                // TrimEnd removes every trailing comma. With cells "1", "2" and an empty one,
                // "1,2,," becomes "1,2", so the count check fails, while an empty middle cell
                // keeps its place, as in "1,,3".
                _value = strBuilder.ToString().TrimEnd(',');
                return _value; 
            }
            set
            {
                _value = value;
                var strs = _value.Split(',');
                // The number of pieces must equal the number of rows. On a mismatch, such as "1,2"
                // for three rows, only ErrorText is set and the cells keep their old contents.
                var Result = strs.Length == dataGridView.Rows.Count;
                if (!Result)
                {
                    // This goes through the ErrorText and HasError setters, so the red title and
                    // the icon appear without a call to Validate.
                    ErrorText = "输入数据的数量应等于" + InpNum+ "。";
                    return;
                }
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    // Each piece is trimmed, so "1, 2, 3" stores "1", "2" and "3".
                    dataGridView.Rows[i].Cells[1].Value = strs[i].Trim(); 
                }
            }
        }
        private string _errorText = "";
        /// <summary>
        /// 通知用户控件已验证处于取消状态
        /// </summary>
        public new bool CausesValidation
        {
            get { return base.CausesValidation; }
            // Only the control's own setting changes here; the grid keeps its own
            // CausesValidation.
            set { base.CausesValidation = value; }
        }
        public string ErrorText
        {
            get
            {
                return _errorText;
            }
            set
            {
                _errorText = value;
                // A null or empty message means no error.
                HasError = !string.IsNullOrEmpty(_errorText);
            }
        }
        private bool _hasError = false;
        /// <summary>
        /// 控件是否存在数据错误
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
                    // The tooltip takes _errorText, which the ErrorText setter stores before it
                    // sets HasError.
                    this.errorText.SetToolTip(this.errorIcon, this._errorText);
                    this.errorIcon.Show();
                }
                else
                {
                    _hasError = false;
                    title.ForeColor = Color.Black;
                    // Clearing the tooltip keeps an old message from showing once the error is
                    // gone.
                    this.errorText.SetToolTip(this.errorIcon, "");
                    this.errorIcon.Hide();
                }
            }
        }
        private Func<string, double, double, string> GetValidateFunc()
        {
            // The grid has a single checker, so every entry is treated as a double.
            return ValidateDouble;
        }
        private string ValidateDouble(string valueSource, double minimun, double maximun)
        {
            string str = null;
            string[] datas = valueSource.Split(',');
            var Result = datas.Length == InpNum;
            if (!Result)
            {
                // A wrong count returns before any entry is parsed.
                return TitleText + "输入的数据数量应该为。"+InpNum;
            }
            foreach (var strData in datas)
            {
                double value;
                Result = double.TryParse(strData, out value);
                if (!Result)
                {
                    // The first entry that fails to parse returns at once.
                    return "请输入浮点类型格式的数据。";
                }
                Result = (minimun <= value && maximun >= value);
                if (!Result)
                {
                    // A range failure does not stop the loop, so a later parse failure replaces
                    // it: with bounds 0 to 10, "20,abc" returns the format message.
                    str = "输入的数据值应该在：" + minimun + "-" + maximun + "范围之间";
                }
            }
            return str;
        }
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
        public DataGridViewTextBoxEditingControl CellEdit = null;
        private void datagridyf_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Keeps the editing control in CellEdit and selects its text, so that typing replaces
            // it, and sends its keys to Cells_KeyPress.
            CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
            CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
        }
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            Point point = dataGridView.CurrentCellAddress;
            // X is the column index, so only the value column is filtered and the index column is
            // left alone.
            if (point.X == 1)
            {
                // Codes 48 to 57 are digits, 46 is '.', 8 is backspace and 13 is Enter. Because
                // the dot is refused in the inner branch, only digits, backspace and Enter get
                // through, so signs and decimal points cannot be typed.
                if ((Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) <= 57) || Convert.ToInt32(e.KeyChar) == 46 /*.*/ || Convert.ToInt32(e.KeyChar) == 8/*回退*/||Convert.ToInt32(e.KeyChar)==13)
                {
                    if (Convert.ToInt32(e.KeyChar) == 46)//不允许输入"."
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    //屏蔽除0-9之外的字符
                    e.Handled = true;
                }
            }    
        }
        private void datagridyf_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
    }
}
