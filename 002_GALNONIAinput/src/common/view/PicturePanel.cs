/*
 * Base panel for a docked picture area: a group box fills the control and holds a bottom-aligned
 * tab control, which subclasses fill by overriding LoadPicture, called from Active.
 */
using GALNONIA.main.fun;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALNONIA.input.common.fun;

namespace GALNONIA.input.common.view
{
    public class PicturePanel : UserControl
    {
        protected IDEManager _ide;
        protected CalcPanelManager _calcPanelManager;
        private GroupBox groupBox_chart;
        private ImageList imageList_result;
        protected TabControl tc_picture;
        private IContainer components = null;

        public PicturePanel()
        {
            InitializeComponent();
        }

        public void Active()
        {
            LoadPicture();
        }
        /// <summary>
        /// Only this constructor sets _ide and _calcPanelManager; after the parameterless one, both
        /// stay null.
        /// </summary>
        public PicturePanel(CalcPanelManager calcPanelManager)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            _ide = IDEManager.GetInstance();
            _calcPanelManager = calcPanelManager;
        }

        /// <summary>
        /// Empty here, so Active does nothing unless a subclass overrides this.
        /// </summary>
        protected virtual void LoadPicture()
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PicturePanel));
            this.groupBox_chart = new GroupBox();
            this.tc_picture = new TabControl();
            this.imageList_result = new ImageList(this.components);
            this.groupBox_chart.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_chart
            // 
            this.groupBox_chart.Controls.Add(this.tc_picture);
            this.groupBox_chart.Dock = DockStyle.Fill;
            this.groupBox_chart.Location = new Point(0, 0);
            this.groupBox_chart.Margin = new Padding(4, 4, 4, 4);
            this.groupBox_chart.Name = "groupBox_chart";
            this.groupBox_chart.Padding = new Padding(4, 4, 4, 4);
            this.groupBox_chart.Size = new Size(533, 375);
            this.groupBox_chart.TabIndex = 0;
            this.groupBox_chart.TabStop = false;
            this.groupBox_chart.Text = "设备图";
            // 
            // tc_picture
            // 
            this.tc_picture.Alignment = TabAlignment.Bottom;
            this.tc_picture.Dock = DockStyle.Fill;
            this.tc_picture.Location = new Point(4, 22);
            this.tc_picture.Margin = new Padding(4, 4, 4, 4);
            this.tc_picture.Name = "tc_picture";
            this.tc_picture.SelectedIndex = 0;
            this.tc_picture.Size = new Size(525, 349);
            this.tc_picture.TabIndex = 1;
            // 
            // imageList_result
            // 
            this.imageList_result.ImageStream = (ImageListStreamer)resources.GetObject("imageList_result.ImageStream");
            this.imageList_result.TransparentColor = Color.Transparent;
            this.imageList_result.Images.SetKeyName(0, "cng.jpg");
            this.imageList_result.Images.SetKeyName(1, "cnl.jpg");
            this.imageList_result.Images.SetKeyName(2, "GALEg.jpg");
            this.imageList_result.Images.SetKeyName(3, "GALEl.jpg");
            // 
            // PicturePanel
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_chart);
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "PicturePanel";
            this.Size = new Size(533, 375);
            this.groupBox_chart.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
