/*
 * Builds the TK3C device input panel of five text boxes: the device constructor calls the base,
 * creates the controls, runs InitExtraInfo, then calls InitInfo.
 */
using System;
using System.Windows.Forms;

namespace GALNONIA.input.DORAST.view.inp.device
{
    public partial class InpPanel_TK3C : InpPanel_Device
    {
        public InpPanel_TK3C()
        {
            InitializeComponent();
        }

        public InpPanel_TK3C(info.Device_TK3C device)
            : base(device)
        {
            InitializeComponent();
            InitExtraInfo(device);
            InitInfo(this.Controls);
        }

        /// <summary>
        /// Sets nothing, since no control here needs a per-device count.
        /// </summary>
        public void InitExtraInfo(info.Device_TK3C device)
        {
        }

        /// <summary>
        /// InitializeComponent subscribes these empty handlers, so deleting one means removing its
        /// subscription there too.
        /// </summary>
        private void inp_CF_Load(object sender, EventArgs e)
        {

        }

        private void inp_DN_Load(object sender, EventArgs e)
        {

        }

        private void inp_DIT_Load(object sender, EventArgs e)
        {

        }

        private void inp_DV_Load(object sender, EventArgs e)
        {

        }

        private void inp_CMT_Load(object sender, EventArgs e)
        {
        }
    }
}
