/*
 * Panel of five non-negative numeric fields, each with four-decimal precision, for a filter
 * device's flows, volume and krypton and xenon absorption coefficients. The device constructor
 * builds the fields, runs the device-specific hook, then passes the finished control collection to
 * the base class.
 */
using GALNONIA.input.DORAST.info;
using System;
using System.Windows.Forms;

namespace GALNONIA.input.DORAST.view.inp.device
{
    /// <summary>
    /// 过滤器
    /// </summary>
    public partial class InpPanel_GPFB : InpPanel_Device
    {
        /// <summary>
        /// Builds the fields with no device bound.
        /// </summary>
        public InpPanel_GPFB()
        {
            InitializeComponent();
        }

        public InpPanel_GPFB(Device_GPFB device)
            : base(device)
        {
            InitializeComponent();

            InitExtraInfo(device);

            // Runs after InitializeComponent, since Controls holds the five fields only from then
            // on.
            InitInfo(Controls);
        }

        #region 初始化

        /// <summary>
        /// 相当于构造方法
        /// </summary>
        public void InitExtraInfo(Device_GPFB device)
        { }

        #endregion

        #region 事件

        private void inp_SRX_Load(object sender, EventArgs e)
        {

        }

        private void inp_GIF_Load(object sender, EventArgs e)
        {

        }

        private void inp_GFV_Load(object sender, EventArgs e)
        {

        }

        private void inp_TAF_Load(object sender, EventArgs e)
        {

        }

        private void inp_SRK_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
