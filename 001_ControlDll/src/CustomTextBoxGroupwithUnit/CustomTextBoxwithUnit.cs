/*
 * A TextBox that draws its own black one-pixel border on top of the window after normal painting.
 * WndProc lets the base class handle each message first. For WM_PAINT and message 0x133 it gets
 * the whole-window device context, draws the rectangle when BorderStyle is FixedSingle, and then
 * releases the context.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace ControlDll.CustomTextBoxGroupwithUnit
{
    [ToolboxItem(true)]
    public partial class CustomTextBoxwithUnit : TextBox
    {
        [DllImport("user32.DLL")]
        extern static IntPtr GetWindowDC(IntPtr hWnd);
        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        private readonly Color _borderColor = Color.Black;
        public CustomTextBoxwithUnit()
        {
        }
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0xF/*0xf == WM_PAINT*/ || m.Msg == 0x133)
            {
                IntPtr p = GetWindowDC(m.HWnd);
                // A zero handle means there is no context, so the method returns without drawing
                // or releasing anything.
                if (p.ToInt32() == 0)
                {
                    return;
                }
                if (this.BorderStyle == BorderStyle.FixedSingle) //1px边框
                {
                    Pen pen = new Pen(_borderColor, 1);
                    using (Graphics g = Graphics.FromHdc(p))
                    {
                        g.SmoothingMode = SmoothingMode.AntiAlias; //消除锯齿
                        // Subtracting 1 keeps the right and bottom edges inside the window: for a
                        // 182 by 21 box the rectangle spans 0 to 181 across and 0 to 20 down.
                        g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                        pen.Dispose();
                    }
                }
                m.Result = IntPtr.Zero;
                // The context taken with GetWindowDC is released after every message that draws.
                ReleaseDC(m.HWnd, p);
            }
        }
    }
}
