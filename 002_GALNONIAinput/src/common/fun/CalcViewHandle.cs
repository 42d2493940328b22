/*
 * Builds the read-only, monospaced, scrollable text box that shows a result file's contents,
 * filling its parent.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALNONIA.input.common.fun
{
    /// <summary>
    /// 各计算模块共用的结果显示
    /// </summary>
    public static partial class CalcViewHandle
    {
        /// <summary>
        /// 以只读文本显示结果文件
        /// </summary>
        public static Control CreateResultText(string path)
        {
            TextBox textBox = new TextBox();
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.WordWrap = false;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.Font = new Font(FontFamily.GenericMonospace, 9F);
            textBox.Dock = DockStyle.Fill;
            // The file is read once, when the control is built. An error from ReadFile passes to
            // the caller, and later changes to the file are not shown.
            textBox.Text = CalcDataHandle.ReadFile(path);
            return textBox;
        }
    }
}
