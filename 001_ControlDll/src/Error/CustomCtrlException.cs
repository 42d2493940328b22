/*
 * An exception type that keeps its own message field, plus static and instance helpers that show a
 * modal error box with an OK button and an error icon.
 */
using System;
using System.Windows.Forms;

namespace ControlDll.Error
{
    public class CustomCtrlException : Exception
    {
        private string _errMessage;

        /// <summary>
        /// The message is not passed to the base Exception, so Exception.Message returns the
        /// default text.
        /// </summary>
        public CustomCtrlException(string errMessage)
        {
            _errMessage = errMessage;
        }

        public static void ShowError(string errText)
        {
            MessageBox.Show(errText, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowError(string errText, string errMessage)
        {
            MessageBox.Show(errText + "\n错误原因：" + errMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowError()
        {
            MessageBox.Show(_errMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
