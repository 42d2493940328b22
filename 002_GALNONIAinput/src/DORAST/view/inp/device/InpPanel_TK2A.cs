/*
 * Builds the TK2A device input panel: the device constructor creates the designer controls, sets
 * the table entry counts, then hands the controls to InitInfo.
 */
using System.Windows.Forms;

namespace GALNONIA.input.DORAST.view.inp.device
{
    public partial class InpPanel_TK2A : InpPanel_Device
    {
        public InpPanel_TK2A()
        {
            InitializeComponent();
        }
        public InpPanel_TK2A(info.Device_TK2A device):base(device)
        {
            InitializeComponent();
            InitExtraInfo(device);
            InitInfo(this.Controls);
        }

        public void InitExtraInfo(info.Device_TK2A device)
        {
            // Runs after InitializeComponent, which sets both counts to 0; PDR expects device.EGN
            // entries, SDR three.
            this.inp_PDR.InpNum = device.EGN;
            this.inp_SDR.InpNum = 3;
        }
    }
}
