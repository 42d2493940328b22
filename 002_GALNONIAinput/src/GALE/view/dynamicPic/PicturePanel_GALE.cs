/*
 * Defines a PicturePanel subclass that keeps two parallel sets of state, one marked _gas and one
 * marked _liq. Each set has integer sizes, double "Real" sizes with defaults, string lists, input
 * and output file paths, and a split container, picture box and unit combo box. Numbered series of
 * DataGridView and Label controls sit beside them. The constructor passes the CalcPanelManager to
 * the base class and then runs InitializeComponent. Loading goes through the LoadPicture override,
 * which delegates to LoadPictureData and reports any exception through PlatException.ShowError
 * instead of letting it propagate.
 */
using GALNONIA.exception;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlDll;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
namespace GALNONIA.input.GALE.view.dynamicPic
{
    public partial class PicturePanel_GALE : PicturePanel
    {
        /// <summary>
        /// These int sizes are held apart from the double heightReal/lengthReal fields below, so a
        /// change to one pair does not update the other.
        /// </summary>
        private int height_gas;
        private int length_gas;
        private int height_liq;
        private int length_liq;
        private int lengthIn_gas;
        private int lengthIn_liq;
        /// <summary>
        /// Both the _gas and _liq "Real" pairs start at the same values, 12.7 and 17.8, so the two
        /// sides hold identical sizes until one of them is reassigned.
        /// </summary>
        private double heightReal_gas = 12.7;
        private double lengthReal_gas = 17.8;
        private double heightReal_liq = 12.7;
        private double lengthReal_liq = 17.8;
        /// <summary>
        /// These lists have no initializer and stay null until assigned, so any read before then
        /// needs a null check.
        /// </summary>
        private List<string> fileGasMap;
        private List<string> fileLiqMap;

        /// <summary>
        /// Input paths, like the output paths below, are null until set.
        /// </summary>
        private string inpGasFilePath ;
        private string inpLiqFilePath ;
    
        private string outFilePath_gas;
        private string outFilePath_liq;

        /// <summary>
        /// Shared defaults that are not split by side: a font size of 9 and a row height of 0.2.
        /// </summary>
        private int fontSize = 9;
        private double rowHeight = 0.2;


        /// <summary>
        /// Every control from here down is created by a field initializer. In C# these initializers
        /// run before the base(calcPanelManager) call, so the objects already exist while the
        /// PicturePanel constructor runs, before InitializeComponent.
        /// </summary>
        private SplitContainer container_gas = new SplitContainer();
        private SplitContainer container_liq = new SplitContainer();

        private PictureBox pictureBox1 = new PictureBox();
        private PictureBox pictureBox2 = new PictureBox();

        private ComboBox unitSelect_gas = new ComboBox();
        private ComboBox unitSelect_liq = new ComboBox();

        private Panel panel1 = new Panel();

        private Panel panel2 = new Panel();

        /// <summary>
        /// The grida series has 12 grids (grida1 to grida12), and the labela series below has the
        /// same count of 12.
        /// </summary>
        private DataGridView grida1 = new DataGridView();
        private DataGridView grida2 = new DataGridView();

        private DataGridView grida3 = new DataGridView();
        private DataGridView grida4 = new DataGridView();
        private DataGridView grida5 = new DataGridView();
        private DataGridView grida6 = new DataGridView();
        private DataGridView grida7 = new DataGridView();
        private DataGridView grida8 = new DataGridView();
        private DataGridView grida9 = new DataGridView();
        private DataGridView grida10 = new DataGridView();
        private DataGridView grida11 = new DataGridView();
        private DataGridView grida12 = new DataGridView();

        private Label labela1 = new Label();
        private Label labela2 = new Label();
        private Label labela3 = new Label();
        private Label labela4 = new Label();
        private Label labela5 = new Label();
        private Label labela6 = new Label();
        private Label labela7 = new Label();
        private Label labela8 = new Label();
        private Label labela9 = new Label();
        private Label labela10 = new Label();
        private Label labela11 = new Label();
        private Label labela12 = new Label();


        //输出信息的控件 气相
        private DataGridView outa1 = new DataGridView();
        private DataGridView outa2 = new DataGridView();
        private DataGridView outa3 = new DataGridView();
        private DataGridView outa4 = new DataGridView();
        private DataGridView outa5 = new DataGridView();
        private DataGridView outa6 = new DataGridView();
        private DataGridView outa7 = new DataGridView();

        /// <summary>
        /// Seven labels, the same count as outa1 to outa7 above.
        /// </summary>
        private Label labeloa1 = new Label();
        private Label labeloa2 = new Label();
        private Label labeloa3 = new Label();
        private Label labeloa4 = new Label();
        private Label labeloa5 = new Label();
        private Label labeloa6 = new Label();
        private Label labeloa7 = new Label();


        //显示液相输入信息
        private DataGridView gridb1 = new DataGridView();
        /// <summary>
        /// The gridb series has 28 grids in blocks of 2, 10, 6, 6 and 4, and labelb1 to labelb28
        /// repeat the same block sizes.
        /// </summary>
        private DataGridView gridb2 = new DataGridView();

        private DataGridView gridb3 = new DataGridView();
        private DataGridView gridb4 = new DataGridView();
        private DataGridView gridb5 = new DataGridView();
        private DataGridView gridb6 = new DataGridView();
        private DataGridView gridb7 = new DataGridView();
        private DataGridView gridb8 = new DataGridView();
        private DataGridView gridb9 = new DataGridView();
        private DataGridView gridb10 = new DataGridView();
        private DataGridView gridb11 = new DataGridView();
        private DataGridView gridb12 = new DataGridView();

        private DataGridView gridb13 = new DataGridView();
        private DataGridView gridb14 = new DataGridView();
        private DataGridView gridb15 = new DataGridView();
        private DataGridView gridb16 = new DataGridView();
        private DataGridView gridb17 = new DataGridView();
        private DataGridView gridb18 = new DataGridView();

        private DataGridView gridb19 = new DataGridView();
        private DataGridView gridb20 = new DataGridView();
        private DataGridView gridb21 = new DataGridView();
        private DataGridView gridb22 = new DataGridView();
        private DataGridView gridb23 = new DataGridView();
        private DataGridView gridb24 = new DataGridView();

        private DataGridView gridb25 = new DataGridView();
        private DataGridView gridb26 = new DataGridView();
        private DataGridView gridb27 = new DataGridView();
        private DataGridView gridb28 = new DataGridView();

        private Label labelb1 = new Label();
        private Label labelb2 = new Label();
        private Label labelb3 = new Label();
        private Label labelb4 = new Label();
        private Label labelb5 = new Label();
        private Label labelb6 = new Label();
        private Label labelb7 = new Label();
        private Label labelb8 = new Label();
        private Label labelb9 = new Label();
        private Label labelb10 = new Label();
        private Label labelb11 = new Label();
        private Label labelb12 = new Label();

        private Label labelb13 = new Label();
        private Label labelb14 = new Label();
        private Label labelb15 = new Label();
        private Label labelb16 = new Label();
        private Label labelb17 = new Label();
        private Label labelb18 = new Label();

        private Label labelb19 = new Label();
        private Label labelb20 = new Label();
        private Label labelb21 = new Label();
        private Label labelb22 = new Label();
        private Label labelb23 = new Label();
        private Label labelb24 = new Label();

        private Label labelb25 = new Label();
        private Label labelb26 = new Label();
        private Label labelb27 = new Label();
        private Label labelb28 = new Label();

        //输出信息的控件
        private DataGridView outb1 = new DataGridView();
        private DataGridView outb2 = new DataGridView();
        private DataGridView outb3 = new DataGridView();
        private DataGridView outb4 = new DataGridView();
        private DataGridView outb5 = new DataGridView();
        private DataGridView outb6 = new DataGridView();
        private DataGridView outb7 = new DataGridView();


        /// <summary>
        /// Seven labels, the same count as outb1 to outb7 above.
        /// </summary>
        private Label labelob1 = new Label();
        private Label labelob2 = new Label();
        private Label labelob3 = new Label();
        private Label labelob4 = new Label();
        private Label labelob5 = new Label();
        private Label labelob6 = new Label();
        private Label labelob7 = new Label();

        /// <summary>
        /// Starts as null and is not assigned in this code.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the manager the base PicturePanel constructor needs and forwards it unchanged.
        /// </summary>
        public PicturePanel_GALE (CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            // Runs only after the base constructor has finished, so anything the base constructor
            // does sees the field-initialized controls but none of InitializeComponent's work.
            InitializeComponent();          
        }
        protected override void LoadPicture()
        {

            // Wrapping the call keeps a failed load from escaping LoadPicture, so callers never
            // receive an exception from it.
            try
            {
                LoadPictureData();
            }
            catch (Exception e)
            {
                // Catches every exception type and shows a fixed message (check the output file's
                // path or format) followed by e.Message. Nothing is rethrown or rolled back, so
                // the panel keeps whatever partial state LoadPictureData left behind.
                PlatException.ShowError("加载图片错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + e.Message);

            }

        }





    }
}
