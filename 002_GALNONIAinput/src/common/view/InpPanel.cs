/*
 * Base class for input wizard panels. It holds the CalcPanelManager handed to the second
 * constructor for subclasses to use. Subclasses override the InitParas overloads to fill
 * themselves from input-file lines, whole text or the four liquid sources, InitUnit to switch
 * units, and Active when shown. Every base implementation is empty.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GALNONIA.input.common.fun;

namespace GALNONIA.input.common.view
{
    /// <summary>
    /// 输入向导面板的基类
    /// </summary>
    public class InpPanel : UserControl
    {
        protected CalcPanelManager _calcPanelManager;

        /// <summary>
        /// This constructor leaves _calcPanelManager null and Dock unchanged, so subclasses built
        /// this way cannot reach the manager.
        /// </summary>
        public InpPanel()
        {
        }

        public InpPanel(CalcPanelManager calcPanelManager)
        {
            _calcPanelManager = calcPanelManager;
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 用输入文件的各行填充面板
        /// </summary>
        public virtual void InitParas(List<string> fileMap)
        {
        }

        /// <summary>
        /// 用输入文件的文本填充面板
        /// </summary>
        public virtual void InitParas(string source)
        {
        }

        /// <summary>
        /// 用液态输入文件填充面板
        /// </summary>
        public virtual void InitParas_Liq(string source0, string source1, string source2, string source3)
        {
        }

        /// <summary>
        /// 切换单位
        /// </summary>
        public virtual void InitUnit(int unit)
        {
        }

        /// <summary>
        /// 面板显示时调用
        /// </summary>
        public virtual void Active()
        {
        }
    }
}
