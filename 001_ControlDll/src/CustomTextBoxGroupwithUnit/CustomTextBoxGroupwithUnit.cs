/*
 * A labelled numeric input with a title, a plain text box, a combo box and a warning icon in one
 * row, which checks the text once the box finishes validation. The constructor hides the icon and
 * hooks the text box's Validated event. The handler calls Validate, which passes Value and the
 * bounds to ValidateDouble. The ErrorText setter turns the message into the _hasError flag and the
 * red or black colours, and the handler then shows or hides the icon. Every ValueType here is
 * checked as a double, and no key filter is attached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlDll.CustomTextBoxGroup;

namespace ControlDll.CustomTextBoxGroupwithUnit
{
    [ToolboxItem(true)]
    public partial class CustomTextBoxGroupwithUnit : UserControl
    {
        private ValidataType _validataType = ValidataType.VALUE;
        /// <summary>
        /// Set by the ErrorText setter, and cleared by Validate when validation is off.
        /// </summary>
        private bool _hasError = false;
        private string _errorText = "";
        /// <summary>
        /// Both bounds default to 0, so only a value of exactly 0 passes until they are set.
        /// </summary>
        private double _maximum = 0d;
        private double _minimum = 0d;
        private int _precision = 4;
        private TextBoxValueType _valueType = TextBoxValueType.DOUBLE;
        private bool _isScientific = false;

        public CustomTextBoxGroupwithUnit()
        {
            InitializeComponent();
            // The icon stays hidden until the first check finds an error.
            this.errorIcon.Hide();
            textBox.Validated += new EventHandler(textBox_Validated);
        }
        private void textBox_Validated(object sender, EventArgs e)
        {
            // Validate runs first, because it updates the _hasError flag that the branch reads.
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
            if (!this.CausesValidation)
            {
                // Only the flag is cleared; the colours and tooltip left by an earlier message
                // stay as they were.
                this._hasError=false;
                return;
            }
            
            var validataFunc = GetValidateFunc();
            // ValidateDouble returns null on success, which the ErrorText setter treats as no
            // error.
            ErrorText = validataFunc(Value, _minimum, _maximum);
        }
        /// <summary>
        /// 控件是否存在数据错误
        /// </summary>
        public bool HasError
        {
            get { return _hasError; }
        }
        /// <summary>
        /// 控件数据值校验类型
        /// </summary>
        [Description("控件数据校验类型"), Category("外观"), DefaultValue(ValidataType.VALUE)]
        public ValidataType ValidataType
        {
            get { return _validataType; }
            set{_validataType = value; }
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
        /// 控件数据值类型
        /// </summary>
        [Description("控件数据值类型"), Category("数据")]
        public TextBoxValueType ValueType
        {
            get { return this._valueType; }
            set { this._valueType = value; }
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
        /// <summary>
        /// 控件数据值
        /// </summary>
        [Description("控件数据值"), Category("外观"), DefaultValue("Nav")]
        public String Value
        {
            get { return this.textBox.Text; }
            // Setting Value writes the text box directly and does not run validation.
            set { this.textBox.Text = value; }
        }
        /// <summary>
        /// 通知用户控件已验证处于取消状态
        /// </summary>
        public new bool CausesValidation
        {
            get { return base.CausesValidation; }
            // The inner text box takes the same setting as the control.
            set { base.CausesValidation = value;this.textBox.CausesValidation = value; }
        }
        private string ErrorText
        {
            get
            {
                return _errorText;
            }
            set
            {
                _errorText = value;
                // Null and empty both count as no error and turn the title and text black.
                if (!string.IsNullOrEmpty(_errorText))
                {
                    _hasError = true;
                    title.ForeColor = Color.Red;
                    textBox.ForeColor = Color.Red;
                    // The message becomes the icon's tooltip, so it shows when the user hovers
                    // over the icon.
                    this.errorText.SetToolTip(this.errorIcon, value);
                }
                else
                {
                    _hasError = false;
                    title.ForeColor = Color.Black;
                    textBox.ForeColor = Color.Black;
                }
            }
        }
        private Func<string, double, double, string> GetValidateFunc()
        {
            return ValidateDouble;
        }

        private string ValidateDouble(string value, double minimun, double maximun)
        {
            string str = null;
            double value1;
            // Unparsable text, such as "abc", returns the format message before the range test.
            bool Result = double.TryParse(value, out value1);
            if (!Result)
            {
                return "请输入浮点类型格式的数据。";
            }
            // Both bounds are inclusive: with 0 to 10, "10" passes and "10.5" fails. If Minimum is
            // greater than Maximum, nothing passes.
            Result = (minimun <= value1 && maximun >= value1);
            if (!Result)
            {
                str = "输入的数据值应该在：" + minimun + "-" + maximun + "范围之间";
            }
            return str;
        }

        private void errorText_Popup(object sender, PopupEventArgs e)
        {

        }
    }
}
