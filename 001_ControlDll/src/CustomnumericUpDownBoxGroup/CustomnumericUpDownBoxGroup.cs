/*
 * A user control that wraps a NumericUpDown, with a title label inside a panel, a unit label and
 * an error icon with a tooltip. Value reads and writes the inner box directly. When the inner box
 * raises Validated, Validate compares Value with this control's own Minimum and Maximum. The
 * ErrorText setter then turns the title and the box text red or black, and the handler shows or
 * hides the icon. CausesValidation is copied to the inner box. ValidataType, ValueType, Precision
 * and IsScientific are only stored here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlDll.CustomnumericUpDownBoxGroup
{
    /// <summary>
    /// CustomnumericUpDownBoxGroup
    /// </summary>
    [ToolboxItem(true)]
    public partial class CustomnumericUpDownBoxGroup : UserControl
    {
        /// <summary>
        /// Both bounds start at 0, so until they are set only a Value of 0 passes the check.
        /// </summary>
        private decimal _maximum;
        private decimal _minimum;
        /// <summary>
        /// Read and written by both Precision and precision.
        /// </summary>
        private int _precision;
        private ValidataType _validataType = ValidataType.VALUE;
        private numericUpDownValueType _valueType;
        private bool _hasError = false;
        private string _errorText = "";
        private bool _isScientific = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomnumericUpDownBoxGroup()
        {
            InitializeComponent();
            // The ErrorText setter never shows or hides the icon; only numericUpDown_Validated
            // does, so the icon stays hidden until the first validation.
            errorIcon.Hide();
            numericUpDown.Validated += new EventHandler(numericUpDown_Validated);
        }

        /// <summary>
        /// NumericUpDown Control  Validated事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_Validated(object sender, EventArgs e)
        {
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
            // When validation is off, only _hasError is cleared; the red colours and the tooltip
            // from an earlier failure stay as they were.
            if (!CausesValidation)
            {
                _hasError = false;
            }
            else
            {
                Func<decimal, decimal, decimal, string> validate = GetValidateFunc();
                // With Minimum 1 and Maximum 10, a Value of 0 gives the range message, and a Value
                // of 5 gives null, which clears the error.
                ErrorText = validate(Value, _minimum, _maximum);
            }
        }

        /// <summary>
        /// 是否存在错误
        /// </summary>
        public bool HasError { get { return _hasError; } }

        #region 控件属性设置

        /// <summary>
        /// 设置控件数据验证类型
        /// </summary>
        [Category("外观"), Description("控件数据校验类型"), DefaultValue(ValidataType.VALUE)]
        public ValidataType ValidataType
        {
            get { return _validataType; }
            set { _validataType = value; }
        }

        /// <summary>
        /// 设置控件数据标题
        /// </summary>
        [Category("外观"), Description("控件标题名称"), DefaultValue("")]
        public string TitleText
        {
            get { return title.Text; }
            set { title.Text = value; }
        }

        /// <summary>
        /// 设置单位
        /// </summary>
        public string UnitText
        {
            get { return unit.Text; }
            set { unit.Text = value; }
        }

        /// <summary>
        /// 设置控件最大值
        /// </summary>
        [Category("数据"), Description("控件数据值最大值")]
        public decimal Maximum
        {
            get { return _maximum; }
            set
            {
                _maximum = value;
                // This only ever widens the inner box. NumericUpDown's default Maximum is 100, so
                // setting 500 raises it to 500, but setting 50 leaves it at 100; values from 51 to
                // 100 can then be entered and fail the check.
                if (value > numericUpDown.Maximum)
                {
                    numericUpDown.Maximum = value;
                }
            }
        }

        /// <summary>
        /// 设置控件最小值
        /// </summary>
        [Category("数据"), Description("控件数据值最小值")]
        public decimal Minimum
        {
            get { return _minimum; }
            // Never passed to the inner box, whose default Minimum of 0 still limits what can be
            // entered.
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
        /// 设置控件数据类型
        /// </summary>
        [Category("数据"), Description("控件数据值类型")]
        public numericUpDownValueType ValueType
        {
            get { return _valueType; }
            set { _valueType = value; }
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
        /// 设置类型为double时的小数精度
        /// </summary>
        [Category("精度"), Description("如果是实数，请输入小数位数"), DefaultValue("0")]
        public int precision
        {
            // A second accessor over the same _precision field as Precision; a change through
            // either shows in both.
            get { return _precision; }
            set { _precision = value; }
        }

        /// <summary>
        /// 设置控件数据值
        /// </summary>
        [Category("外观"), Description("控件数据值"), DefaultValue("Nav")]
        public decimal Value
        {
            get { return numericUpDown.Value; }
            // Maximum and Minimum here feed the error check. The inner box keeps its own limits,
            // widened only when Maximum rises above them, and NumericUpDown throws
            // ArgumentOutOfRangeException for a value outside them.
            set { numericUpDown.Value = value; }
        }

        /// <summary>
        /// The new modifier hides the base property, so the copy to the inner box happens only when
        /// the property is set through this class's type, not through a Control reference.
        /// </summary>
        public new bool CausesValidation
        {
            get
            {
                return base.CausesValidation;
            }
            set
            {
                base.CausesValidation = value;
                numericUpDown.CausesValidation = value;
            }
        }

        private string ErrorText
        {
            get { return _errorText; }
            set
            {
                _errorText = value;
                if (!string.IsNullOrEmpty(_errorText))
                {
                    _hasError = true;
                    title.ForeColor = Color.Red;
                    numericUpDown.ForeColor = Color.Red;
                    // The else branch below does not touch the tooltip, so it keeps the last
                    // message while the icon is hidden.
                    errorText.SetToolTip(errorIcon, value);
                }
                else
                {
                    _hasError = false;
                    title.ForeColor = Color.Black;
                    numericUpDown.ForeColor = Color.Black;
                }
            }
        }

        #endregion


        #region
        private Func<decimal, decimal, decimal, string> GetValidateFunc()
        {
            return ValidateDouble;
        }

        /// <summary>
        /// 检查数据类型为DOUBLE的数值是否满足要求
        /// </summary>
        /// <param name="value"></param>
        /// <param name="minimun"></param>
        /// <param name="maximun"></param>
        /// <returns></returns>
        private string ValidateDouble(decimal value, decimal minimun, decimal maximun)
        {
            string text = null;

            // Both bounds are inclusive: with 1–10, the values 1 and 10 pass and 10.01 fails.
            if (!(minimun <= value && value <= maximun))
            {
                text = "输入的数据值应该在：" + minimun + "-" + maximun + "范围之间";
            }
            return text;
        }


        #endregion
    }
}
