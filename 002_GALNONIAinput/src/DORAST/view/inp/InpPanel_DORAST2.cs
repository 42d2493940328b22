/*
 * Shows the devices in the manager's DorastInfo in a read-only grid with their type, name and
 * configured state. InitParas empties the list, has CalcDataHandle_DORAST read the input text's
 * device block into it and redraws. The select button swaps in the list chosen in
 * SelectDeviceForm, and the configure button or a cell double-click edits the current row's
 * device. The grid is always rebuilt from the list, which holds the data.
 */
using System;
using System.Windows.Forms;
using GALNONIA.input.common.view;
using GALNONIA.input.DORAST.fun;
using GALNONIA.input.DORAST.info;

namespace GALNONIA.input.DORAST.view.inp
{
    /// <summary>
    /// 设备列表面板：选择设备、配置设备
    /// </summary>
    public sealed class InpPanel_DORAST2 : InpPanel
    {
        /// <summary>
        /// 设备列表（保存时以其行数判断是否有设备）
        /// </summary>
        public static DataGridView devicelist;

        private CalcPanelManager_DORAST _manager;
        private Button button_select;
        private Button button_conf;

        public InpPanel_DORAST2(CalcPanelManager_DORAST calcPanelManager)
            : base(calcPanelManager)
        {
            _manager = calcPanelManager;
            InitializeComponent();
        }

        /// <summary>
        /// 读取输入文件中的设备数据块
        /// </summary>
        public override void InitParas(string source)
        {
            DorastInfo dorastInfo = _manager.DorastInfo;
            dorastInfo.DeviceList.Clear();
            CalcDataHandle_DORAST.GetDeviceDataBlk(source, ref dorastInfo);
            FillDeviceList();
        }

        private void FillDeviceList()
        {
            // Rows are cleared and then added in list order, so grid row i shows list element i,
            // which button_conf_Click relies on.
            devicelist.Rows.Clear();
            foreach (Device_DORAST device in _manager.DorastInfo.DeviceList)
            {
                devicelist.Rows.Add(device.DeviceType.ToString(), device.DevName, device.IsConfed ? "已配置" : "未配置");
            }
        }

        private void button_select_Click(object sender, EventArgs e)
        {
            SelectDeviceForm form = new SelectDeviceForm(_manager.DorastInfo.DeviceList, _manager);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                foreach (Device_DORAST device in form.SelectedDevices)
                {
                    // 新选择的设备分群数为0，取总参数中的分群数
                    if (!device.IsConfed)
                    {
                        device.EGN = _manager.DorastInfo.Egn;
                        device.GMN = _manager.DorastInfo.Gmn;
                    }
                }
                // The list is replaced only on OK; cancelling keeps the old list and its devices.
                _manager.DorastInfo.DeviceList = form.SelectedDevices;
                FillDeviceList();
            }
        }

        private void button_conf_Click(object sender, EventArgs e)
        {
            if (devicelist.CurrentRow == null)
            {
                return;
            }
            int index = devicelist.CurrentRow.Index;
            // The row index is used directly as the list index; the edited device is stored back
            // at the same position and marked configured only when the dialog returns OK.
            InpForm_DeviceConf form = new InpForm_DeviceConf(_manager.DorastInfo.DeviceList[index]);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                form.Device.IsConfed = true;
                _manager.DorastInfo.DeviceList[index] = form.Device;
                FillDeviceList();
            }
        }

        private void InitializeComponent()
        {
            devicelist = new DataGridView();
            button_select = new Button();
            button_conf = new Button();
            SuspendLayout();
            // 
            // devicelist
            // 
            devicelist.AllowUserToAddRows = false;
            devicelist.AllowUserToDeleteRows = false;
            devicelist.ReadOnly = true;
            devicelist.RowHeadersVisible = false;
            devicelist.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            devicelist.MultiSelect = false;
            devicelist.Columns.Add("type", "设备类型");
            devicelist.Columns.Add("name", "设备名称");
            devicelist.Columns.Add("state", "状态");
            devicelist.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            devicelist.Location = new System.Drawing.Point(20, 50);
            devicelist.Size = new System.Drawing.Size(660, 330);
            devicelist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            devicelist.Name = "devicelist";
            devicelist.CellDoubleClick += new DataGridViewCellEventHandler(button_conf_Click);
            // 
            // button_select
            // 
            button_select.Location = new System.Drawing.Point(20, 15);
            button_select.Size = new System.Drawing.Size(90, 25);
            button_select.Name = "button_select";
            button_select.Text = "选择设备";
            button_select.Click += new EventHandler(button_select_Click);
            // 
            // button_conf
            // 
            button_conf.Location = new System.Drawing.Point(120, 15);
            button_conf.Size = new System.Drawing.Size(90, 25);
            button_conf.Name = "button_conf";
            button_conf.Text = "配置设备";
            button_conf.Click += new EventHandler(button_conf_Click);
            // 
            // InpPanel_DORAST2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(devicelist);
            Controls.Add(button_select);
            Controls.Add(button_conf);
            Name = "InpPanel_DORAST2";
            Size = new System.Drawing.Size(706, 404);
            ResumeLayout(false);
        }
    }
}
