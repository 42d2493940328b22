using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlDll.CustomComboBoxGroup
{
    /// <summary>
    /// Labelled drop-down list with the title, the list and the unit label side by side. The value
    /// is the index of the chosen item, -1 while none is chosen, which is the error it flags.
    /// </summary>
    [ToolboxItem(true)]
    public partial class CustomComboBoxGroup : UserControl
    {
        private bool _hasError = false;
        private double _maximum = 0d;
        private double _minimum = 0d;
        private int _precision = 4;
        private ComboBoxValueType _valueType = ComboBoxValueType.INTEGER;
        private bool _isScientific = false;

        public CustomComboBoxGroup()
        {
            InitializeComponent();
        }

        private void comboBox_Validated(object sender, EventArgs e)
        {
            _hasError = Value < 0;
            title.ForeColor = _hasError ? Color.Red : Color.Black;
        }

        /// <summary>
        /// 控件是否存在数据错误
        /// </summary>
        public bool HasError
        {
            get { return _hasError; }
        }
        /// <summary>
        /// 控件选项
        /// </summary>
        [Description("控件选项"), Category("数据"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComboBox.ObjectCollection ComboBox_Items
        {
            get { return this.comboBox.Items; }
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
        public ComboBoxValueType ValueType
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
        /// 控件数据值: the index of the chosen item, -1 for none
        /// </summary>
        [Description("控件数据值"), Category("外观"), DefaultValue(-1)]
        public int Value
        {
            get { return this.comboBox.SelectedIndex; }
            set { this.comboBox.SelectedIndex = value; }
        }
    }
}
