/*
 * Declares the CNRADREL graphical output panel, a partial subclass of PicturePanel that holds
 * sizing settings and WinForms controls for two drawing regions. The single-phase region has gas
 * and liquid split containers, two picture boxes and two panels, 22 grids with 22 labels, and six
 * output grids with six labels. The two-phase region has 22 grids with 22 labels, and two output
 * grids with two labels. The constructor hands the calc panel manager to the base class, then
 * calls InitializeComponent. Picture loading goes through the LoadPicture override, which
 * delegates to LoadPictureData and catches any exception so it does not reach the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GALNONIA.exception;
using GALNONIA.input.common.view;
using GALNONIA.input.common.fun;

namespace GALNONIA.input.CNRADREL.view.picture
{
    /// <summary>
    /// 图形输出面板。<br></br>
    /// 父类：PicturePanel。
    /// </summary>
    public partial class PicturePanel_CNRADREL : PicturePanel
    {
        #region 基本输出内容和格式控制变量

        /// <summary>
        /// Starts empty, not null, so code can add to or loop over it before any format entries are
        /// loaded.
        /// </summary>
        private List<string> fileMap = new List<string>();  //控制文件输入输出格式对应关系
        /// <summary>
        /// Starts as an empty string, so a check for 600 or 800 matches neither until a value is
        /// assigned.
        /// </summary>
        private string nuclidePara = "";  //核素组参数，决定图例边框尺寸，600指级联混合，800指核素混合
        private string headString = "";  //输出文件内容开头
        /// <summary>
        /// These four integer sizes have no initializer, so each stays 0 until code assigns it; a
        /// layout built before that gets zero gas and liquid dimensions.
        /// </summary>
        private int height_gas; //Gas所需高度
        private int length_gas; //Gas所需长度
        private int height_liq; //Liq所需高度
        private int length_liq; //Liq所需长度
        /// <summary>
        /// Gas and liquid start with the same height and width pair, but they are separate fields,
        /// so either phase can be changed without affecting the other.
        /// </summary>
        private double heightReal_gas = 12.70;  //Gas绘图实际像素点
        private double lengthReal_gas = 17.80;  //Gas绘图实际像素点
        private double heightReal_liq = 12.70;  //Liq绘图实际像素点
        private double lengthReal_liq = 17.80;  //Liq绘图实际像素点
        private int lengthIn_gas = 1330;   //双相、单相气体图片中部输入边框的总长度
        private int lengthIn_liq = 2066;   //液相图片中部输入边框的总长度
        /// <summary>
        /// Has no initializer, so it is null until a path is assigned.
        /// </summary>
        private string inpFilePath;
        #endregion

        #region 绘图变量定义

        #region 一相区域绘制

        /// <summary>
        /// The gas and liquid split containers are built when the object is constructed, so both
        /// exist even if only one phase is shown.
        /// </summary>
        SplitContainer container_gas = new SplitContainer();
        SplitContainer container_liq = new SplitContainer();

        PictureBox pictureBox1 = new PictureBox();
        PictureBox pictureBox2 = new PictureBox();

        Panel panel1 = new Panel();
        Panel panel2 = new Panel();


        /// <summary>
        /// 22 single-phase grids, matched in count by labela1 to labela22 below.
        /// </summary>
        DataGridView grida1 = new DataGridView();
        DataGridView grida2 = new DataGridView();
        DataGridView grida3 = new DataGridView();
        DataGridView grida4 = new DataGridView();
        DataGridView grida5 = new DataGridView();
        DataGridView grida6 = new DataGridView();
        DataGridView grida7 = new DataGridView();
        DataGridView grida8 = new DataGridView();
        DataGridView grida9 = new DataGridView();
        DataGridView grida10 = new DataGridView();
        DataGridView grida11 = new DataGridView();
        DataGridView grida12 = new DataGridView();
        DataGridView grida13 = new DataGridView();
        DataGridView grida14 = new DataGridView();
        DataGridView grida15 = new DataGridView();
        DataGridView grida16 = new DataGridView();
        DataGridView grida17 = new DataGridView();
        DataGridView grida18 = new DataGridView();
        DataGridView grida19 = new DataGridView();
        DataGridView grida20 = new DataGridView();
        DataGridView grida21 = new DataGridView();
        DataGridView grida22 = new DataGridView();

        Label labela1 = new Label();
        Label labela2 = new Label();
        Label labela3 = new Label();
        Label labela4 = new Label();
        Label labela5 = new Label();
        Label labela6 = new Label();
        Label labela7 = new Label();
        Label labela8 = new Label();
        Label labela9 = new Label();
        Label labela10 = new Label();
        Label labela11 = new Label();
        Label labela12 = new Label();
        Label labela13 = new Label();
        Label labela14 = new Label();
        Label labela15 = new Label();
        Label labela16 = new Label();
        Label labela17 = new Label();
        Label labela18 = new Label();
        Label labela19 = new Label();
        Label labela20 = new Label();
        Label labela21 = new Label();
        Label labela22 = new Label();

        /// <summary>
        /// fontSize and rowHeight start at fixed values and are not tied to any one grid.
        /// </summary>
        private int fontSize = 10;
        private double rowHeight = 0.2;

        /// <summary>
        /// Six single-phase output grids, matched in count by labeloa1 to labeloa6.
        /// </summary>
        DataGridView outa1 = new DataGridView();
        DataGridView outa2 = new DataGridView();
        DataGridView outa3 = new DataGridView();
        DataGridView outa4 = new DataGridView();
        DataGridView outa5 = new DataGridView();
        DataGridView outa6 = new DataGridView();

        Label labeloa1 = new Label();
        Label labeloa2 = new Label();
        Label labeloa3 = new Label();
        Label labeloa4 = new Label();
        Label labeloa5 = new Label();
        Label labeloa6 = new Label();
        #endregion

        #region 两相区域绘制

        /// <summary>
        /// The two-phase region repeats the single-phase layout of 22 grids and 22 labels, but has
        /// only two output grids and two output labels.
        /// </summary>
        DataGridView gridb1 = new DataGridView();
        DataGridView gridb2 = new DataGridView();
        DataGridView gridb3 = new DataGridView();
        DataGridView gridb4 = new DataGridView();
        DataGridView gridb5 = new DataGridView();
        DataGridView gridb6 = new DataGridView();
        DataGridView gridb7 = new DataGridView();
        DataGridView gridb8 = new DataGridView();
        DataGridView gridb9 = new DataGridView();
        DataGridView gridb10 = new DataGridView();
        DataGridView gridb11 = new DataGridView();
        DataGridView gridb12 = new DataGridView();
        DataGridView gridb13 = new DataGridView();
        DataGridView gridb14 = new DataGridView();
        DataGridView gridb15 = new DataGridView();
        DataGridView gridb16 = new DataGridView();
        DataGridView gridb17 = new DataGridView();
        DataGridView gridb18 = new DataGridView();
        DataGridView gridb19 = new DataGridView();
        DataGridView gridb20 = new DataGridView();
        DataGridView gridb21 = new DataGridView();
        DataGridView gridb22 = new DataGridView();

        Label labelb1 = new Label();
        Label labelb2 = new Label();
        Label labelb3 = new Label();
        Label labelb4 = new Label();
        Label labelb5 = new Label();
        Label labelb6 = new Label();
        Label labelb7 = new Label();
        Label labelb8 = new Label();
        Label labelb9 = new Label();
        Label labelb10 = new Label();
        Label labelb11 = new Label();
        Label labelb12 = new Label();
        Label labelb13 = new Label();
        Label labelb14 = new Label();
        Label labelb15 = new Label();
        Label labelb16 = new Label();
        Label labelb17 = new Label();
        Label labelb18 = new Label();
        Label labelb19 = new Label();
        Label labelb20 = new Label();
        Label labelb21 = new Label();
        Label labelb22 = new Label();

        DataGridView outb1 = new DataGridView();
        DataGridView outb2 = new DataGridView();
        Label labelob1 = new Label();
        Label labelob2 = new Label();
        #endregion

        #endregion

        /// <summary>
        /// Stays null unless something assigns a container.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The base constructor runs first with calcPanelManager, so base state is ready before
        /// InitializeComponent runs.
        /// </summary>
        public PicturePanel_CNRADREL(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoadPictureData is the only call inside the try. Any exception it throws is reported and
        /// not rethrown, so the caller continues as if loading had ended.
        /// </summary>
        protected override void LoadPicture()
        {
            try
            {
                LoadPictureData();
            }
            catch (Exception e)
            {
                // The fixed message asks the user to check the output file's path or format. The
                // exception's own message is added after a line break so the specific cause still
                // shows.
                PlatException.ShowError("加载图片错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + e.Message);
            }
        }
    }
}
