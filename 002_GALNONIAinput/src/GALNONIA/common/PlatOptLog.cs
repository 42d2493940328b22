/*
 * Shows modal message boxes with fixed captions and icons. ShowOkOrCancel offers Yes and No
 * buttons, so its result is DialogResult.Yes or DialogResult.No.
 */
using System.Windows.Forms;

namespace GALNONIA.common
{
    /// <summary>
    /// 平台提示消息
    /// </summary>
    public static class PlatOptLog
    {
        public static void ShowSuccess(string text)
        {
            MessageBox.Show(text, @"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowError(string text)
        {
            MessageBox.Show(text, @"错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowOkOrCancel(string text)
        {
            return MessageBox.Show(text, @"提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
