/*
 * A user control that lays out a title label, a bordered inner text box, a unit label and a
 * warning icon in one row, and checks the typed value when the inner box finishes validation. The
 * constructor hides the icon and hooks the inner box's Validated event. That handler calls
 * Validate, which gets a checker from GetValidateFunc and passes it Value and the two bounds. The
 * checker's message goes to the ErrorText setter, which sets _hasError and recolours the title and
 * text. The handler then shows or hides the icon from that flag, while a KeyPress filter limits
 * which characters can be typed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlDll.CustomTextBoxGroup
{
    [ToolboxItem(true)]
    public partial class CustomTextBoxGroup : UserControl
    {
        /// <summary>
        /// Labelled numeric box with the title, the inner text box, the unit label and the warning
        /// icon side by side. The value is checked as a double against inclusive bounds each time
        /// the inner box is validated; a 字符串 box takes any text and is not checked.
        /// </summary>
        private ValidataType _validataType = ValidataType.VALUE;
        /// <summary>
        /// Set by the ErrorText setter, and cleared by Validate when validation is switched off;
        /// HasError only reads it.
        /// </summary>
        private bool _hasError = false;
        private string _errorText = "";
        /// <summary>
        /// Both bounds start at 0, so until they are set only a value equal to 0 passes: with
        /// Minimum 0 and Maximum 0, "5" gets the range message.
        /// </summary>
        private double _maximum = 0d;
        private double _minimum = 0d;
        private int _precision = 4;
        /// <summary>
        /// With the default DOUBLE, both the key filter and the numeric check are active until
        /// ValueType is set to 字符串.
        /// </summary>
        private TextBoxValueType _valueType = TextBoxValueType.DOUBLE;
        private bool _isScientific = false;

        public CustomTextBoxGroup()
        {
            InitializeComponent();
            // Starting hidden means a new control shows no warning before its first validation.
            this.errorIcon.Hide();
            // The check runs when the inner box raises Validated as focus leaves it, not on every
            // keystroke.
            textBox.Validated += new EventHandler(textBox_Validated);
        }
        private void textBox_Validated(object sender, EventArgs e)
        {
            // Validate has to run first, because it updates the _hasError flag that the branch
            // below reads.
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
            // Here only the flag is cleared; the colours and tooltip last set through ErrorText
            // stay as they were, and the Validated handler hides the icon.
            if (!this.CausesValidation)
            {
                this._hasError=false;
                return;
            }
            
            var validataFunc = GetValidateFunc();
            // A passing value makes the checker return null, which the ErrorText setter treats as
            // no error and uses to turn the text black again.
            ErrorText = validataFunc(Value, _minimum, _maximum);
        }
        /// <summary>
        /// 控件是否存在数据错误
        /// </summary>
        public bool HasError
        {
            // Reflects the result of the latest Validate call, or false before any call.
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
        public string UnitText
        {
            get { return this.unit.Text; }
            set { this.unit.Text = value; }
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
            // Reads and writes the inner box's text directly, and setting it does not run
            // validation.
            get { return this.textBox.Text; }
            set { this.textBox.Text = value; }
        }
        /// <summary>
        /// 通知用户控件已验证处于取消状态
        /// </summary>
        public new bool CausesValidation
        {
            get { return base.CausesValidation; }
            // The inner box takes the same setting, so the group and its box agree on whether they
            // validate.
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
                // A null message and an empty message both count as no error.
                if (!string.IsNullOrEmpty(_errorText))
                {
                    _hasError = true;
                    title.ForeColor = Color.Red;
                    textBox.ForeColor = Color.Red;
                    // The message is attached as the icon's tooltip, so the user reads it by
                    // hovering over the icon.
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
            // Every value but a 字符串 one is checked as a double.
            if (_valueType == TextBoxValueType.字符串)
            {
                // For 字符串 the checker ignores its arguments and returns null, so such a box never
                // reports an error.
                return (valueSource, minimun, maximun) => null;
            }
            return ValidateDouble;
        }

        private string ValidateDouble(string valueSource, double minimun, double maximun)
        {
            string str = null;
            double value;
            // Parsing uses the current culture. For example, "1e3" parses to 1000, while "abc"
            // fails and returns the format message before any range test.
            bool Result = double.TryParse(valueSource, out value);
            if (!Result)
            {
                return "请输入浮点类型格式的数据。";
            }
            // Both bounds are inclusive: with Minimum 0 and Maximum 10, "0" and "10" pass and
            // "10.5" fails. If Minimum is greater than Maximum, no value passes.
            Result = (minimun <= value && maximun >= value);
            if (!Result)
            {
                str = "输入的数据值应该在：" + minimun + "-" + maximun + "范围之间";
            }
            return str;
        }
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A 字符串 box takes every key. Otherwise only digits, backspace (8), '.', '+', '-', 'E'
            // and 'e' get through. Any other key is swallowed by setting Handled.
            if (_valueType == TextBoxValueType.字符串)
            {
                return;
            }
            // The empty branch leaves an allowed key with Handled still false, so it reaches the
            // box.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8 || e.KeyChar == '.' || e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar=='E' || e.KeyChar=='e')
            {
                 
            }
            else
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.')
            {
                // A '.' typed into an empty box is refused, so the text cannot start with a dot.
                if (textBox.Text.Length <= 0)
                    e.Handled = true;
                else
                {
                    float oldf = 0,f=0;
                    bool b1 = false,b2=false;
                    b1 = float.TryParse(textBox.Text, out oldf);
                    // The test appends the dot to the end of the current text and tries to parse
                    // the result.
                    b2 = float.TryParse(textBox.Text + e.KeyChar.ToString(), out f);
                    // For example, "1.5" parses but "1.5." does not, so a second dot is refused.
                    // If the current text does not parse either, as with "-", the dot is let
                    // through. If "12." parses, Handled keeps its earlier false.
                    if (b2 == false)
                    {
                        if (b1 == true)
                            e.Handled = true;
                        else
                            e.Handled = false;
                    }
                }
            }
        }
    }
}
