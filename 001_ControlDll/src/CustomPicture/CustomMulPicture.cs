using System.Collections.Generic;
using System.Windows.Forms;

namespace ControlDll.CustomPicture
{
    /// <summary>
    /// 多图片控件: one tab per picture panel, titled by its key.
    /// </summary>
    public class CustomMulPicture : UserControl
    {
        public CustomMulPicture(Dictionary<string, Panel> pictures)
        {
            TabView.Fill(this, pictures, picture => picture);
        }
    }
}
