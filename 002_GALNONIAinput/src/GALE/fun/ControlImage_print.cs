/*
 * Renders a scrollable panel and its visible children into one bitmap sized to the panel's full
 * content. It recurses through child controls and adds up their offsets on the way down.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZgkeLib
{
    /// <summary>
    /// 把控件画成图片，用于导出动态图。
    /// </summary>
    public static class ControlImage_print
    {
        /// <summary>
        /// 把面板连同其上的图片和表格画到一张位图上，位图与面板的全部内容(含滚动到视野外的部分)同样大小。
        /// </summary>
        public static Bitmap GetPanel(Panel panel)
        {
            Rectangle all = panel.DisplayRectangle;
            Bitmap bitmap = new Bitmap(all.Width, all.Height);
            // Child Left/Top values already include the scroll shift, and DisplayRectangle's X/Y
            // carry the same shift negated. Starting at (-X, -Y) therefore puts everything back at
            // its unscrolled position.
            Draw(panel, bitmap, new Point(-all.X, -all.Y));
            return bitmap;
        }

        /// <summary>
        /// 先画控件本身，再按从下到上的次序画其子控件(Mono的DrawToBitmap不画子控件)。
        /// </summary>
        private static void Draw(Control control, Bitmap bitmap, Point offset)
        {
            control.DrawToBitmap(bitmap, new Rectangle(offset, control.Size));
            // Controls[0] is frontmost in z-order, so drawing from the last index paints front
            // controls last and on top. Invisible children are skipped together with their
            // subtrees.
            for (int i = control.Controls.Count - 1; i >= 0; i--)
            {
                Control child = control.Controls[i];
                if (child.Visible)
                    Draw(child, bitmap, new Point(offset.X + child.Left, offset.Y + child.Top));
            }
        }
    }
}
