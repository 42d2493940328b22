/*
 * Defines the platform's exception type, which keeps its message for later display, plus static
 * helpers that show an error text in a modal message box.
 */
using System;
using System.Windows.Forms;

namespace GALNONIA.exception
{
    //平台自定义异常类型
    public class PlatException : Exception
    {
        readonly string _errMessage;

        public PlatException(string errMessage)
            : base(errMessage)
        {
            _errMessage = errMessage;
        }
        /// <summary>
        /// 提示错误消息
        /// </summary>
        /// <param name="errText"></param>
        public static void ShowError(string errText)
        {
            MessageBox.Show(errText, @"错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows the reason on its own line after a label, below the main text.
        /// </summary>
        public static void ShowError(string errText,string errMessage)
        {
            MessageBox.Show(errText+"\n错误原因："+errMessage, @"错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowError()
        {
            MessageBox.Show(_errMessage, @"错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
