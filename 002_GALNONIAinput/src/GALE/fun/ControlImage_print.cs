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
        /// 把面板(连同其上的图片和表格)画到一张同样大小的位图上。
        /// </summary>
        public static Bitmap GetPanel(Panel panel)
        {
            Bitmap bitmap = new Bitmap(panel.Width, panel.Height);
            panel.DrawToBitmap(bitmap, new Rectangle(0, 0, panel.Width, panel.Height));
            return bitmap;
        }
    }
}
