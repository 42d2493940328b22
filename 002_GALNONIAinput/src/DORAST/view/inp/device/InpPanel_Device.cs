/*
 * A base input panel that binds its controls to a Device_DORAST through reflection. Each control's
 * name, minus its first four characters, is used as a property name on the device. InitInfo copies
 * property values into text box groups, combo box groups and table groups. FillDataToInfo parses
 * the control values and writes them back, returning false if any control reported an error or any
 * parse or property set failed. Disabled controls are skipped in both directions, and _device must
 * be set before either method runs.
 */
using ControlDll.CustomComboBoxGroup;
using ControlDll.CustomTextBoxGroup;
using GALNONIA.input.DORAST.info;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace GALNONIA.input.DORAST.view.inp.device
{
    /// <summary>
    /// 器件选项卡
    /// </summary>
    public class InpPanel_Device : UserControl
    {
        #region Fields

        /// <summary>
        /// 器件参数
        /// </summary>
        protected Device_DORAST _device;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// 初始化器件选项卡。
        /// </summary>
        public InpPanel_Device()
        {
            InitializeComponent();
        }

        public InpPanel_Device(Device_DORAST device)
        {
            InitializeComponent();
            _device = device;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Replacing the device only changes the target of later InitInfo or FillDataToInfo calls;
        /// the controls are not refreshed by this setter.
        /// </summary>
        public Device_DORAST Device
        {
            get { return _device; }
            set { _device = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// 通过信息对象初始化控件组。
        /// </summary>
        protected void InitInfo(ControlCollection controls)
        {
            // Only the direct children of the given collection are visited, with no recursion.
            // Callers can pass a nested container's controls here, whereas FillDataToInfo always
            // walks this panel's own Controls.
            foreach (Control control in controls)
            {
                if (!control.Enabled)
                {
                    continue;
                }
                if (control is CustomTextBoxGroup)
                {
                    var tbg = control as CustomTextBoxGroup;
                    //判断控件名称
                    string name = tbg.Name.Substring(4, tbg.Name.Length - 4);

                    // For example, a control named "tbg_WPF" maps to property "WPF". A name
                    // shorter than four characters makes Substring throw, and InitInfo has no
                    // catch, so that exception stops the loop.
                    switch (tbg.ValueType)
                    {
                        // Range-typed boxes are neither filled here nor written back in
                        // FillDataToInfo.
                        case TextBoxValueType.Range:
                            break;

                        case TextBoxValueType.Double:
                            // The cast unboxes the result, so the property must return exactly
                            // double; an int property here throws InvalidCastException.
                            var doubleValue = (double)_device.GetType().InvokeMember(
                                                  name,
                                                  BindingFlags.GetProperty,
                                                  null,
                                                  _device,
                                                  null);
                            tbg.Value = doubleValue.ToString();
                            break;

                        case TextBoxValueType.Int:
                            var intValue = (int)_device.GetType().InvokeMember(
                                                  name,
                                                  BindingFlags.GetProperty,
                                                  null,
                                                  _device,
                                                  null);
                            tbg.Value = intValue.ToString();
                            break;

                        default:
                            // Any other value type aborts InitInfo, leaving the remaining controls
                            // unfilled.
                            throw new ArgumentOutOfRangeException();
                    }
                }
                else if (control is CustomComboBoxGroup)
                {
                    var ccbg = control as CustomComboBoxGroup;
                    //判断控件名称
                    string name = ccbg.Name.Substring(4, ccbg.Name.Length - 4);
                    // The property must return int, and that value is assigned to the combo's
                    // Value unchanged.
                    var i = (int)_device.GetType().InvokeMember(name, BindingFlags.GetProperty, null, _device, null);
                    ccbg.Value = i;
                }
                else if (control is CustomTextTableGroup)
                {
                    var ctg = control as CustomTextTableGroup;
                    // Errors left from earlier input are cleared before the table is reloaded from
                    // the device.
                    ctg.ErrorText = null;
                    //判断控件名称
                    string name = ctg.Name.Substring(4, ctg.Name.Length - 4);
                    // Reading the property can have side effects; for Device_VTCB's OCR it pads an
                    // empty list with zeros first.
                    var list = (List<double>)_device.GetType().InvokeMember(name, BindingFlags.GetProperty, null, _device, null);
                    StringBuilder sb = new StringBuilder();
                    foreach (double d in list)
                    {
                        sb.Append(d.ToString()).Append(",");
                    }
                    // For example, [1.5, 2] builds "1.5,2," and trims to "1.5,2". An empty list
                    // gives an empty string, so the table keeps its previous text.
                    string tbValue = sb.ToString().TrimEnd(',');
                    if (!string.IsNullOrEmpty(tbValue))
                    {
                        ctg.Value = tbValue;
                    }
                }
            }
        }

        /// <summary>
        /// 填数据到目标对象中
        /// </summary>
        /// <returns>是否无错保存，true，没有错误，false，有错误 </returns>
        public bool FillDataToInfo()
        {
            // Despite its name, noError becomes true once any error is seen, and the method
            // returns its negation.
            bool noError = false;
            foreach (Control control in Controls)
            {
                if (!control.Enabled)
                {
                    continue;
                }
                try
                {
                    if (control is CustomTextBoxGroup)
                    {
                        var tbg = control as CustomTextBoxGroup;
                        // A flagged control is still parsed and written if its text parses, so
                        // HasError only affects the result, not the write.
                        if (tbg.HasError)
                        {
                            noError = true;
                        }
                        //判断控件名称
                        string propertyName = tbg.Name.Substring(4, tbg.Name.Length - 4);

                        switch (tbg.ValueType)
                        {
                            case TextBoxValueType.Range:
                                break;

                            case TextBoxValueType.Double:
                                // Double.Parse uses the current culture. Text that does not parse
                                // throws into the catch below, and the property keeps its old
                                // value.
                                _device.GetType().InvokeMember(
                                    propertyName,
                                    BindingFlags.SetProperty,
                                    null,
                                    _device,
                                    new object[] { Double.Parse(tbg.Value) });
                                break;

                            case TextBoxValueType.Int:
                                _device.GetType().InvokeMember(
                                    propertyName,
                                    BindingFlags.SetProperty,
                                    null,
                                    _device,
                                    new object[] { Int32.Parse(tbg.Value) });
                                break;

                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    if (control is CustomTextTableGroup)
                    {
                        var ctg = control as CustomTextTableGroup;
                        if (ctg.HasError)
                        {
                            noError = true;
                        }
                        //判断控件名称
                        string propertyName = ctg.Name.Substring(4, ctg.Name.Length - 4);
                        // For example, "1.5,2" becomes [1.5, 2.0], and the setter swaps in this
                        // new list object. An empty value yields one empty piece, double.Parse
                        // throws, and the error is recorded.
                        string[] values = ctg.Value.Split(',');
                        List<double> tableVale = new List<double>();
                        foreach (string value in values)
                        {
                            tableVale.Add(double.Parse(value));
                        }
                        _device.GetType().InvokeMember(
                                    propertyName,
                                    BindingFlags.SetProperty,
                                    null,
                                    _device,
                                    new object[] { tableVale });
                    }

                    if (control is CustomComboBoxGroup)
                    {
                        var ccbg = control as CustomComboBoxGroup;
                        if (ccbg.HasError)
                        {
                            noError = true;
                        }
                        //判断控件名称
                        string propertyName = ccbg.Name.Substring(4, ccbg.Name.Length - 4);
                        int value = ccbg.Value;
                        // The int from the combo is passed to the setter, so the target property
                        // must accept int.
                        _device.GetType().InvokeMember(
                                    propertyName,
                                    BindingFlags.SetProperty,
                                    null,
                                    _device,
                                    new object[] { value });
                    }
                }
                catch (Exception)
                {
                    // A failure on one control marks the result as failed but does not stop the
                    // loop or undo properties already set. A false result can therefore leave the
                    // device partly updated.
                    noError = true;
                    continue;
                }
            }
            return !noError;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // InpPanel_Device
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InpPanel_Device";
            this.Size = new System.Drawing.Size(700, 400);
            this.ResumeLayout(false);
        }

        #endregion 组件设计器生成的代码

        #endregion Methods
    }
}
