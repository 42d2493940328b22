/*
 * Lets the user build an ordered list of devices from a catalogue of device types split into four
 * category lists, and hands that list back when the dialog is confirmed. The constructor copies
 * the caller's devices, and Load fills the four catalogue lists and the tree of chosen devices.
 * Adding, either by double-clicking a catalogue entry or with add-all, creates a new device by
 * type name and appends it both to _selectedDevices and to the tree. Up, down and double-click
 * removal change the tree, and OK rebuilds _selectedDevices from the tree's node order so callers
 * read it through SelectedDevices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using GALNONIA.input.DORAST.fun;
using GALNONIA.input.DORAST.info;
using GALNONIA.main.info;

namespace GALNONIA.input.DORAST.view.inp
{
    public partial class SelectDeviceForm : Form
    {
        /// <summary>
        /// Working list of chosen devices, meant to stay index-aligned with the tree nodes; the
        /// caller's list is never written to.
        /// </summary>
        private List<Device_DORAST> _selectedDevices;
        private CalcPanelManager_DORAST calcPanelManager_DORAST;
        /// <summary>
        /// Holds the device catalogue read by InitDeviceList; the second constructor replaces this
        /// default with the manager's instance.
        /// </summary>
        private CalcProgramInfo calcProgramInfo = new CalcProgramInfo();

        public SelectDeviceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller's list is not kept: a new list is filled with each device's Clone result, so
        /// removals and reorders here leave the caller's list as it was.
        /// </summary>
        public SelectDeviceForm(List<Device_DORAST> selectedDevices, CalcPanelManager_DORAST _calcPanelManager_DORAST)
        {
            InitializeComponent();
            calcPanelManager_DORAST = _calcPanelManager_DORAST;
            calcProgramInfo = calcPanelManager_DORAST._calcProgramInfo;
            _selectedDevices = new List<Device_DORAST>();

            //复制
            foreach (Device_DORAST device in selectedDevices)
            {
                _selectedDevices.Add((Device_DORAST)device.Clone());
            }
        }

        /// <summary>
        /// The catalogue lists must be filled before the tree, and both need the fields set by the
        /// constructor.
        /// </summary>
        private void SelectProjectForm_Load(object sender, EventArgs e)
        {
            InitDeviceList();
            InitSelectedDeviceList();
        }

        /// <summary>
        /// Sorts each catalogue entry into one of four lists by its DeviceType, keeping catalogue
        /// order within each list. Each item carries the catalogue Device in Tag and uses the image
        /// key registered in the image list. Any category outside the four cases throws
        /// ArgumentOutOfRangeException, which stops the form from loading.
        /// </summary>
        private void InitDeviceList()
        {
            ListViewItem item;
            foreach (Device device in calcProgramInfo.DevicesType)
            {
                item = new ListViewItem(DeviceInfo.Name(device.DeviceName), "Dorastd.png") {Tag = device};
                switch (device.DeviceType)
                {
                    case DeviceCategory.ACCUMULATION:
                        accu_deviceList.Items.Add(item);
                        break;
                    case DeviceCategory.PURIFICATION:
                        purf_deviceList.Items.Add(item);
                        break;
                    case DeviceCategory.DISCHARGE:
                        disc_deviceList.Items.Add(item);
                        break;
                    case DeviceCategory.RELEASE:
                        rele_deviceList.Items.Add(item);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

        }

        /// <summary>
        /// Node text comes from the device's DevName here, while nodes added later take the
        /// catalogue item's display text.
        /// </summary>
        private void InitSelectedDeviceList()
        {
            TreeNode item;
            foreach (Device_DORAST device in _selectedDevices)
            {
                item = new TreeNode(device.DevName) {ImageKey = "Dorastd.png", Tag = device };
                tv_selectedDevice.Nodes.Add(item);
            }
        }
        /// <summary>
        /// DialogResult is not set here, so a caller checking for OK sees no confirmation.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Walks the four lists in the fixed order accumulation, purification, discharge, release,
        /// appending a new instance for every entry. Existing selections are kept, so pressing it
        /// twice adds every type twice.
        /// </summary>
        private void button_addAll_Click(object sender, EventArgs e)
        {
            ListViewItem item;
            Device devs;
            Device_DORAST _device;
            TreeNode tnitem;
            foreach (ListViewItem tlitem in accu_deviceList.Items)
            {
                item = tlitem;
                devs = (Device)item.Tag;
                // The unit class is found by name, "GALNONIA.input.DORAST.info.Device_" followed by
                // DeviceName, inside the assembly "GALNONIA", ignoring case. For a DeviceName of "X"
                // this gives "GALNONIA.input.DORAST.info.Device_X". Every catalogue entry needs such a
                // class deriving from Device_DORAST.
                _device = (Device_DORAST)Assembly.Load("GALNONIA").CreateInstance("GALNONIA.input.DORAST.info.Device_" + devs.DeviceName, true);
                // The catalogue DeviceName string becomes the new instance's DeviceType.
                _device.DeviceType = devs.DeviceName;
                _selectedDevices.Add(_device);
                tnitem = new TreeNode(item.Text) { ImageKey = item.ImageKey, Tag = _device };
                tv_selectedDevice.Nodes.Add(tnitem);
            }
            foreach (ListViewItem tlitem in purf_deviceList.Items)
            {
                item = tlitem;
                devs = (Device)item.Tag;
                _device = (Device_DORAST)Assembly.Load("GALNONIA").CreateInstance("GALNONIA.input.DORAST.info.Device_" + devs.DeviceName, true);
                _device.DeviceType = devs.DeviceName;
                _selectedDevices.Add(_device);
                tnitem = new TreeNode(item.Text) { ImageKey = item.ImageKey, Tag = _device };
                tv_selectedDevice.Nodes.Add(tnitem);
            }
            foreach (ListViewItem tlitem in disc_deviceList.Items)
            {
                item = tlitem;
                devs = (Device)item.Tag;
                _device = (Device_DORAST)Assembly.Load("GALNONIA").CreateInstance("GALNONIA.input.DORAST.info.Device_" + devs.DeviceName, true);
                _device.DeviceType = devs.DeviceName;
                _selectedDevices.Add(_device);
                tnitem = new TreeNode(item.Text) { ImageKey = item.ImageKey, Tag = _device };
                tv_selectedDevice.Nodes.Add(tnitem);
            }
            foreach (ListViewItem tlitem in rele_deviceList.Items)
            {
                item = tlitem;
                devs = (Device)item.Tag;
                _device = (Device_DORAST)Assembly.Load("GALNONIA").CreateInstance("GALNONIA.input.DORAST.info.Device_" + devs.DeviceName, true);
                _device.DeviceType = devs.DeviceName;
                _selectedDevices.Add(_device);
                tnitem = new TreeNode(item.Text) { ImageKey = item.ImageKey, Tag = _device };
                tv_selectedDevice.Nodes.Add(tnitem);
            }
        }

        /// <summary>
        /// Both collections are cleared together to keep list indexes matching node indexes.
        /// </summary>
        private void button_removeAll_Click(object sender, EventArgs e)
        {
            _selectedDevices.Clear();
            tv_selectedDevice.Nodes.Clear();
        }

        private void treeView_selectedPram_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on empty space hits no node, and nothing is removed.
            if (tv_selectedDevice.SelectedNode == null)
                return;
            if (tv_selectedDevice.GetNodeAt(tv_selectedDevice.PointToClient(Control.MousePosition)) == null)
                return;
            // The index is read before the node is removed, because Remove detaches the node and
            // shifts the later nodes' indexes.
            _selectedDevices.RemoveAt(tv_selectedDevice.SelectedNode.Index);
            tv_selectedDevice.SelectedNode.Remove();
        }

        /// <summary>
        /// Up and down swap Tag and Text between nodes without touching _selectedDevices, so the
        /// list is rebuilt from the node tags here and the result follows the tree's visible order.
        /// If the form was shown with ShowDialog, setting DialogResult also closes it.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            _selectedDevices.Clear();
            foreach (TreeNode node in tv_selectedDevice.Nodes)
            {
                _selectedDevices.Add((Device_DORAST)node.Tag);
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// After OK this holds the devices in tree order; after Cancel it holds whatever the
        /// working list held at that moment.
        /// </summary>
        public List<Device_DORAST> SelectedDevices
        {
            get { return _selectedDevices; }
            set { _selectedDevices = value; }
        }

        /// <summary>
        /// Moves the selected entry up by swapping Text and Tag with the previous node instead of
        /// moving nodes. Image keys are not swapped, which works because every node added in this
        /// form uses the same key. Example: with nodes A, B, C and B selected, the result is B, A,
        /// C with the first node selected.
        /// </summary>
        private void btn_up_Click(object sender, EventArgs e)
        {
            if (tv_selectedDevice.SelectedNode == null)
                return;
            if (tv_selectedDevice.SelectedNode.Index != 0)
            {
                TreeNode node = tv_selectedDevice.SelectedNode;
                TreeNode up = node.PrevNode;
                if (up == null)
                    return;
                string strTemp = up.Text;
                object objTemp = up.Tag;
                up.Tag = node.Tag;
                up.Text = node.Text;
                node.Tag = objTemp;
                node.Text = strTemp;

                // Selection follows the moved entry so repeated clicks keep moving it.
                tv_selectedDevice.SelectedNode = up;
            }
            // Returning focus to the tree keeps the selection highlighted after the button click.
            tv_selectedDevice.Focus();
        }

        /// <summary>
        /// Mirror of btn_up_Click: the last node cannot move down, and otherwise Text and Tag are
        /// swapped with the next node and the selection follows. Example: A, B, C with B selected
        /// becomes A, C, B.
        /// </summary>
        private void btn_down_Click(object sender, EventArgs e)
        {
            if (tv_selectedDevice.SelectedNode == null)
                return;
            if (tv_selectedDevice.SelectedNode.Index != tv_selectedDevice.Nodes.Count - 1)
            {
                TreeNode node = tv_selectedDevice.SelectedNode;
                TreeNode down = node.NextNode;
                if (down == null)
                    return;
                String strTemp = down.Text;
                Object objTemp = down.Tag;
                down.Tag = node.Tag;
                down.Text = node.Text;
                node.Tag = objTemp;
                node.Text = strTemp;

                tv_selectedDevice.SelectedNode = down;
            }
            tv_selectedDevice.Focus();
        }

        /// <summary>
        /// Each double-click creates a fresh instance of the clicked type and appends it to the end
        /// of both the list and the tree, so the same type can be chosen more than once. The other
        /// three handlers below do the same for their own list.
        /// </summary>
        private void rele_doubleclick(object sender, EventArgs e)
        {
            ListViewItem item;
            Device devs;
            Device_DORAST item1;
            TreeNode item2;
            item = rele_deviceList.SelectedItems[0];
            devs = (Device)item.Tag;
            item1 = (Device_DORAST)Assembly.Load("GALNONIA").CreateInstance("GALNONIA.input.DORAST.info.Device_" + devs.DeviceName, true);
            item1.DeviceType = devs.DeviceName;
            _selectedDevices.Add(item1);
            item2 = new TreeNode(item.Text) { ImageKey = item.ImageKey, Tag = item1 };
            tv_selectedDevice.Nodes.Add(item2);
        }
        private void disc_doubleclick(object sender, EventArgs e)
        {
            ListViewItem item;
            Device devs;
            Device_DORAST item1;
            TreeNode item2;
            item = disc_deviceList.SelectedItems[0];
            devs = (Device)item.Tag;
            item1 = (Device_DORAST)Assembly.Load("GALNONIA").CreateInstance("GALNONIA.input.DORAST.info.Device_" + devs.DeviceName, true);
            item1.DeviceType = devs.DeviceName;
            _selectedDevices.Add(item1);
            item2 = new TreeNode(item.Text) { ImageKey = item.ImageKey, Tag = item1 };
            tv_selectedDevice.Nodes.Add(item2);
        }
        private void purf_doubleclick(object sender, EventArgs e)
        {
            ListViewItem item;
            Device devs;
            Device_DORAST item1;
            TreeNode item2;
            item = purf_deviceList.SelectedItems[0];
            devs = (Device)item.Tag;
            item1 = (Device_DORAST)Assembly.Load("GALNONIA").CreateInstance("GALNONIA.input.DORAST.info.Device_" + devs.DeviceName, true);
            item1.DeviceType = devs.DeviceName;
            _selectedDevices.Add(item1);
            item2 = new TreeNode(item.Text) { ImageKey = item.ImageKey, Tag = item1 };
            tv_selectedDevice.Nodes.Add(item2);
        }
        private void accu_doubleclick(object sender, EventArgs e)
        {
            ListViewItem item;
            Device devs;
            Device_DORAST item1;
            TreeNode item2;
            item = accu_deviceList.SelectedItems[0];
            devs = (Device)item.Tag;
            item1 = (Device_DORAST)Assembly.Load("GALNONIA").CreateInstance("GALNONIA.input.DORAST.info.Device_" + devs.DeviceName, true);
            item1.DeviceType = devs.DeviceName;
            _selectedDevices.Add(item1);
            item2 = new TreeNode(item.Text) { ImageKey = item.ImageKey, Tag = item1 };
            tv_selectedDevice.Nodes.Add(item2);
        }
    }
}
