/*
 * Hosts a device-configuration dialog plus two input panels for a calculation setup.
 * InpForm_DeviceConf keeps a clone of a device, picks an edit panel by its DeviceType when it
 * loads, and on OK takes the device back from that panel only after the panel has written its
 * fields successfully. InpPanel_DORAST0 toggles between importing an input file and manual entry,
 * and records the choice and the file path on the calc panel manager. InpPanel_DORAST1 fills combo
 * boxes with labelled enum values, writes the group counts into the manager's DorastInfo as they
 * change, and loads every field back from parsed source text in InitParas.
 */
using System;
using System.Windows.Forms;
using GALNONIA.input.DORAST.view.inp.device;
using GALNONIA.input.DORAST.info;

namespace GALNONIA.input.DORAST.view.inp
{
    public partial class InpForm_DeviceConf : Form
    {
        #region 构造函数
        /// <summary>
        /// With this constructor _device stays null, so Device must be set before the form loads,
        /// because LoadDeviceInfo reads _device.
        /// </summary>
        public InpForm_DeviceConf()
        {
            InitializeComponent();
        }
        #endregion

        #region 公共函数
        public InpForm_DeviceConf(Device_DORAST device)
        {
            InitializeComponent();
            // The form keeps the result of Clone, not the caller's reference; the caller sees the
            // edited device only by reading Device after the dialog returns OK.
            _device = (Device_DORAST)device.Clone();
        }
        #endregion

        #region 事件
        private void InpForm_DeviceConf_Load(object sender, EventArgs e)
        {
            LoadDeviceInfo();
        }

        private void LoadDeviceInfo()
        {
            // Only one panel may sit in Panel1, because btn_ok_Click reads Controls[0]. The title
            // swap works once only: after the first replace the "#devName" placeholder is gone.
            splitContainer.Panel1.Controls.Clear();
            this.Text = this.Text.Replace("#devName", _device.DevName);
            // Each DeviceType maps to its own panel and subclass cast, so the cast throws
            // InvalidCastException if the object's runtime type does not match its DeviceType. An
            // unlisted type reaches default and the exception leaves the Load handler.
            switch (_device.DeviceType)
            {
                case DeviceType.FPA:
                    splitContainer.Panel1.Controls.Add(new InpPanel_FPA((Device_FPA)_device));
                    break;
                case DeviceType.APA:
                    splitContainer.Panel1.Controls.Add(new InpPanel_APA((Device_APA)_device));
                    break;
                case DeviceType.BX1A:
                    splitContainer.Panel1.Controls.Add(new InpPanel_BX1A((Device_BX1A)_device));
                    break;
                case DeviceType.TK1A:
                    splitContainer.Panel1.Controls.Add(new InpPanel_TK1A((Device_TK1A)_device));
                    break;
                case DeviceType.SCS1A:
                    splitContainer.Panel1.Controls.Add(new InpPanel_SCS1A((Device_SCS1A)_device));
                    break;
                case DeviceType.SCS2A:
                    splitContainer.Panel1.Controls.Add(new InpPanel_SCS2A((Device_SCS2A)_device));
                    break;
                case DeviceType.TK2A:
                    splitContainer.Panel1.Controls.Add(new InpPanel_TK2A((Device_TK2A)_device));
                    break;
                case DeviceType.BX2A:
                    splitContainer.Panel1.Controls.Add(new InpPanel_BX2A((Device_BX2A)_device));
                    break;
                case DeviceType.VTCB:
                    splitContainer.Panel1.Controls.Add(new InpPanel_VTCB((Device_VTCB)_device));
                    break;
                case DeviceType.GPFB:
                    splitContainer.Panel1.Controls.Add(new InpPanel_GPFB((Device_GPFB)_device));
                    break;
                case DeviceType.WPF2B:
                    splitContainer.Panel1.Controls.Add(new InpPanel_WPF2B((Device_WPF2B)_device));
                    break;
                case DeviceType.WPF1B:
                    splitContainer.Panel1.Controls.Add(new InpPanel_WPF1B((Device_WPF1B)_device));
                    break;
                case DeviceType.TK4B:
                    splitContainer.Panel1.Controls.Add(new InpPanel_TK4B((Device_TK4B)_device));
                    break;
                case DeviceType.TK1C:
                    splitContainer.Panel1.Controls.Add(new InpPanel_TK1C((Device_TK1C)_device));
                    break;
                case DeviceType.TK2C:
                    splitContainer.Panel1.Controls.Add(new InpPanel_TK2C((Device_TK2C)_device));
                    break;
                case DeviceType.TK3C:
                    splitContainer.Panel1.Controls.Add(new InpPanel_TK3C((Device_TK3C)_device));
                    break;
                case DeviceType.RS2D:
                    splitContainer.Panel1.Controls.Add(new InpPanel_RS2D((Device_RS2D)_device));
                    break;
                default:
                    throw new Exception("没有该设备信息。");
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// After OK this returns the device taken from the panel, not the clone made in the
        /// constructor; the setter is the way to supply a device when the parameterless constructor
        /// was used.
        /// </summary>
        public Device_DORAST Device
        {
            get { return _device; }
            set { _device = value; }
        }
        #endregion

        #region 事件
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Index 0 is the panel added by LoadDeviceInfo; if it is not an InpPanel_Device, `as`
            // yields null and the dialog stays open without a result.
            device.InpPanel_Device panel = splitContainer.Panel1.Controls[0] as device.InpPanel_Device;
            if (panel != null)
            {
                // When the panel refuses its input, DialogResult is left unset, so the modal
                // dialog stays open for correction.
                if (!panel.FillDataToInfo())
                {
                    return;
                }
                _device = panel.Device;
            }
            else
            {
                return;
            }
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // The button already carries DialogResult.Cancel and is the form's CancelButton, so
            // Esc also ends here; Dispose then tears down the form along with the hosted panel.
            Dispose();
        }
        #endregion
    }

    public sealed partial class InpPanel_DORAST0 : common.view.InpPanel
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public InpPanel_DORAST0(fun.CalcPanelManager_DORAST calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            _calcPanelManager = calcPanelManager;
            textBox_inp.Text = null;
            // Every new panel starts with no input file recorded; this needs CalcUnitInfos to hold
            // at least one unit.
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
        }
        #endregion

        #region 事件
        /// <summary>
        /// Both radio buttons are wired to this handler, so a single toggle runs it twice, once for
        /// the button losing the check and once for the button gaining it. Every run derives its
        /// state from radioButton_fileInp.Checked, so both runs leave the same result.
        /// </summary>
        private void groupBox_fileInp_EnableChanged(object sender, EventArgs e)
        {
            groupBox_fileInp.Enabled = radioButton_fileInp.Checked;
            _calcPanelManager.IsFileInp = radioButton_fileInp.Checked;
            textBox_inp.Text = null;
            // Switching modes always drops any file chosen earlier, so a stale path cannot survive
            // a change of mode.
            _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Clear();
            textBox_inp.Text = null;
            if (radioButton_fileInp.Checked)
            {
                // In import mode no file is set until the user picks one with the browse button.
                textBox_inp.Text = null;
                ((fun.CalcPanelManager_DORAST)_calcPanelManager).InpFileText = null;
            }
            else
            {
                // Manual mode points at the unit's first default file name inside the project's
                // <DisplayName>\InputFile folder, e.g. Path\Calc1\InputFile\<name>. The folder
                // must already exist, or CreateText throws DirectoryNotFoundException.
                string filename = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.CalcProgramInfo.DisplayName
                    + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
                // An empty file is created only when none exists, so an existing file keeps its
                // content; Close releases the handle that CreateText opens.
                if (!System.IO.File.Exists(filename))
                    System.IO.File.CreateText(filename).Close();
                ((fun.CalcPanelManager_DORAST)_calcPanelManager).InpFileText = filename;
                textBox_inp.Text = null;
            }
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Input Files (*.DOR)|*.DOR|Input Files (*.DAT)|*.DAT|Input Files (*.INP)|*.inp";
            // Cancelling the dialog leaves the text box and InpFileText unchanged.
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                textBox_inp.Text = openFileDialog.FileName;
                ((fun.CalcPanelManager_DORAST)_calcPanelManager).InpFileText = textBox_inp.Text;
            }
        }
        #endregion

    }

    public sealed partial class InpPanel_DORAST1 : common.view.InpPanel
    {
        #region 构造函数
        public InpPanel_DORAST1(fun.CalcPanelManager_DORAST calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            // InitSelectItems runs before _manager is assigned, and the SelectedIndex changes
            // inside it fire the handlers. The handlers therefore cast _calcPanelManager
            // themselves instead of reading _manager, which is still null at that point.
            InitSelectItems();
            _manager = _calcPanelManager as fun.CalcPanelManager_DORAST;
        }

        private void InitSelectItems()
        {
            _optModeList.Add(new System.Collections.DictionaryEntry("稳态", OptMode.STEADY));
            _optModeList.Add(new System.Collections.DictionaryEntry("瞬态", OptMode.TRANSIENT));
            _optModeList.Add(new System.Collections.DictionaryEntry("其他工况", OptMode.OTHER));
            // Each item is a DictionaryEntry, so "Key" shows the label and "Value" yields the
            // enum. This is what lets InitParas select an item by assigning the enum to
            // SelectedValue.
            inp_OptMode.DataSource = _optModeList;
            inp_OptMode.DisplayMember = "Key";
            inp_OptMode.ValueMember = "Value";

            _dataBaseList.Add(new System.Collections.DictionaryEntry("ENDF", DataBase.ENDF));
            _dataBaseList.Add(new System.Collections.DictionaryEntry("BETA", DataBase.BETA));
            inp_DataBase.DataSource = _dataBaseList;
            inp_DataBase.DisplayMember = "Key";
            inp_DataBase.ValueMember = "Value";

            // Index 0 is "6" in both lists, so Gmn and Egn start at 6 through the change handlers.
            inp_Gmn.SelectedIndex = 0;
            inp_Egn.SelectedIndex = 0;
        }

        private System.Collections.ArrayList _optModeList = new System.Collections.ArrayList();
        private System.Collections.ArrayList _sourceItemList = new System.Collections.ArrayList();
        private System.Collections.ArrayList _dataBaseList = new System.Collections.ArrayList();
        #endregion
        #region 公共函数
        public override void InitParas(string source)
        {
            try
            {
                info.DorastInfo dorastInfo = _manager.DorastInfo;
                // The source text is parsed into the manager's DorastInfo object, and every
                // control below is then loaded from it.
                fun.CalcDataHandle_DORAST.GetTotalDataBlk(source, ref dorastInfo);

                int year = 0;
                int month = 0;
                int day = 0;
                // The stored date is split into parts; an out-of-range part makes the DateTime
                // constructor throw, and the catch below turns that into the format error.
                GALNONIA.common.StringTool.GetDateDetail(dorastInfo.Date, out year, out month, out day);
                inp_Date.Value = new DateTime(year, month, day);
                inp_Name.Value = dorastInfo.Name;
                inp_Describution.Value = dorastInfo.Describution;
                inp_OptMode.SelectedValue = dorastInfo.OptMode;
                inp_DataBase.SelectedValue = dorastInfo.DataBase;
                // Items are strings, so the counts are converted to strings to match them; a
                // matching selection also fires the change handler, which writes the same value
                // back.
                inp_Gmn.SelectedItem = dorastInfo.Gmn.ToString();
                inp_Egn.SelectedItem = dorastInfo.Egn.ToString();
            }
            catch (Exception)
            {
                // Any failure in parsing or filling, whatever its cause, surfaces as the same
                // format message, and the original exception is not kept.
                throw new GALNONIA.exception.PlatException("输入文件格式错误。");
            }
        }
        #endregion
        #region 事件
        private void inp_gmn_SelectedIndexChanged(object sender, EventArgs e)
        {
            fun.CalcPanelManager_DORAST manager = _calcPanelManager as fun.CalcPanelManager_DORAST;
            // The items are only "6" and "7", so the parse succeeds whenever an item is selected.
            manager.DorastInfo.Gmn = int.Parse(inp_Gmn.SelectedItem.ToString());
        }

        private void inp_DataBase_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void inp_SourceItem_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void inp_OptMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void inp_Date_ValueChanged(object sender, EventArgs e)
        {

        }

        private void inp_Egn_SelectedIndexChanged(object sender, EventArgs e)
        {
            fun.CalcPanelManager_DORAST manager = _calcPanelManager as fun.CalcPanelManager_DORAST;
            // The items are only "6" and "8", so the parse succeeds whenever an item is selected.
            manager.DorastInfo.Egn = int.Parse(inp_Egn.SelectedItem.ToString());
        }
        #endregion

        #region 成员变量
        /// <summary>
        /// This is a typed reference to the same manager as _calcPanelManager, assigned at the end
        /// of the constructor.
        /// </summary>
        private fun.CalcPanelManager_DORAST _manager;

        private ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_Name;
        private System.Windows.Forms.DateTimePicker inp_Date;
        private System.Windows.Forms.Label label1;
        public ControlDll.CustomTextBoxGroup.CustomTextBoxGroup inp_Describution;
        private System.Windows.Forms.ComboBox inp_OptMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox inp_DataBase;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox inp_Egn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox inp_Gmn;
        private System.Windows.Forms.Label label5;
        #endregion
    }
}
