/*
 * Builds the two tabs of a picture-based input form, one over a liquid-path background image and
 * one over a gas-path image, then fills them from the first input file if there is one. Each tab
 * is a split container: a fixed top strip holds Save and Export buttons, and the lower part
 * scrolls an auto-sized picture box. Small DataGridViews and their header labels are placed on
 * that picture box at coordinates given in the image's reference units and scaled to its pixel
 * size. Input grids have a read-only name column, an editable value column and usually a read-only
 * unit column, and they report focus loss to a shared handler for their tab; output grids are
 * read-only in every column. The scale fields must be taken from each loaded image before any
 * control is positioned, and the input file is read only after both tabs exist.
 */
using System;
using System.Windows.Forms;
using GALNONIA.constant;
using GALNONIA.input.CNRADREL.fun;
using GALNONIA.input.common.view;
using System.Drawing;
using System.Drawing.Imaging;

namespace GALNONIA.input.CNRADREL.view.picture
{
    /// <summary>
    /// 图形化窗口
    /// </summary>
    public partial class PicturePanel_CNRADREL : PicturePanel
    {
        #region 加载方法      
        /// <summary>
        /// 加载图片数据
        /// </summary>
        private void LoadPictureData()
        {
            // Empties the tab control first, so each run ends with the two pages this method adds:
            // liquid first, gas second. Resetting nuclidePara and headString to empty means that
            // if no input file is found at the end, values from an earlier load are not kept.
            tc_picture.TabPages.Clear();
            nuclidePara = "";
            headString = "";


            // Every coordinate in this method uses the same units as these reference extents. A
            // horizontal value p becomes p / lengthReal * length pixels and a vertical value
            // becomes p / heightReal * height pixels, so 17.78 across or 12.7 down falls on the
            // image's right or bottom edge. The gas and liquid pairs hold the same numbers but are
            // kept separate so each image is scaled on its own.
            heightReal_gas = 12.7;
            lengthReal_gas = 17.78;
            heightReal_liq = 12.7;
            lengthReal_liq = 17.78;

            // These starting values come from the picture boxes' current sizes. Both pairs are
            // overwritten with the loaded images' pixel sizes before any control is placed, so
            // only the image dimensions reach the layout arithmetic.
            height_gas = pictureBox1.Height;
            length_gas =pictureBox1.Width;

            height_liq=pictureBox2.Height;
            length_liq=pictureBox2.Width;

            // lengthIn_* is later set to the same image width as length_*. That makes the font
            // factor fontSize * length / lengthIn exactly fontSize; the two fields only differ if
            // one of those assignments is changed.
            lengthIn_gas = pictureBox1.Width;
            lengthIn_liq = pictureBox2.Width;

            // Base point size for every grid on both tabs. With the width ratio at 1 it gives
            // Convert.ToInt32(9.0) = 9, so all grid text is 9 point.
            fontSize = 9;

        
            #region 创建液相表格
            /////创建Page2
            TabPage page2 = new TabPage("液相");
            // Background drawing for the liquid tab, read from an image folder under
            // SystemConst.ROOTPATH. Image.FromFile throws if the file is missing, which ends the
            // method before either tab page is added to tc_picture.
            string filePath1 = System.IO.Path.Combine(SystemConst.ROOTPATH, "image", "CNRADRELl.jpg");
            container_liq.Dock = DockStyle.Fill;
            // Horizontal orientation stacks Panel1 above Panel2. Panel1 is fixed at 40 pixels, so
            // resizing the window only changes the picture area, and the 25-pixel buttons placed
            // at y = 6 fit inside the strip (6 + 25 = 31, under 40).
            container_liq.Orientation =  System.Windows.Forms.Orientation.Horizontal;
            container_liq.SplitterDistance = 40; 
            container_liq.IsSplitterFixed = true; 
            container_liq.FixedPanel = FixedPanel.Panel1; //固定panel1
            container_liq.BackColor= System.Drawing.Color.White;
            // Clearing panel2 means pictureBox2 is added back at the end without any child left
            // from an earlier run. AutoScroll adds scroll bars whenever the image is larger than
            // the visible part of the tab.
            panel2.Controls.Clear();
            panel2.Dock = DockStyle.Fill;
            panel2.AutoScroll = true;
            panel2.BackColor = System.Drawing.Color.White;
            // With SizeMode AutoSize and AutoSize both set, the picture box takes the image's
            // pixel size. Its client coordinates then coincide with image pixels, so grids added
            // as its children line up with the drawing and scroll with it.
            pictureBox2.Image = Image.FromFile(filePath1); //挂载虚线方框
            pictureBox2.SizeMode=PictureBoxSizeMode.AutoSize;
            pictureBox2.AutoSize = true;
            ////取背景图的焦点
            pictureBox2.Click += new EventHandler(GetFocus2);
            // These three assignments replace the values taken from the picture box with the
            // image's own pixel size. They must stay before the first Location call below, because
            // every position, size, row height and column width on the liquid tab is scaled by
            // them.
            height_liq = pictureBox2.Image.Height;
            length_liq = pictureBox2.Image.Width;
            lengthIn_liq = pictureBox2.Image.Width;
            // Each block follows one pattern: a field label, a field grid and a new local label
            // are added to the picture box in that order. Earlier entries in a Controls collection
            // sit higher in the z-order, so the field label covering the grid's first row is drawn
            // on top of the grid, and the local label with the same rectangle lies behind it. This
            // first block holds the steam parameters: a title row and four value rows.
            Label _cjb1 = new Label();
            pictureBox2.Controls.Add(labelb1);
            pictureBox2.Controls.Add(gridb1);
            pictureBox2.Controls.Add(_cjb1);

            // Columns are cleared before being added, so running the method again leaves three
            // columns rather than six. Column 0 shows the parameter name, column 1 takes the
            // user's value and column 2 shows the unit; header texts are empty because the header
            // row is hidden.
            gridb1.Columns.Clear();
            gridb1.Columns.Add("C0", ""); //列D
            gridb1.Columns.Add("C1", "");//列E
            gridb1.Columns.Add("C2", ""); //列F

            // Only the name and unit columns are read-only, so the middle column is the one place
            // a user can type in this grid.
            gridb1.Columns[0].ReadOnly = true;
            gridb1.Columns[2].ReadOnly = true;
            gridb1.ColumnHeadersVisible = false;
            gridb1.RowHeadersVisible = false;
            // Hiding both header strips and the scroll bars, and turning off every add, delete,
            // reorder and resize action, makes the grid a fixed table whose pixel size comes
            // entirely from the Size, row heights and column widths set below.
            gridb1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb1.AllowUserToAddRows = false;
            gridb1.AllowUserToDeleteRows = false;
            gridb1.AllowUserToOrderColumns = false;
            gridb1.AllowUserToResizeColumns = false;
            gridb1.AllowUserToResizeRows = false;
            gridb1.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
            // Location scales the reference point (1.0, 1.44). With a 1778 by 1270 pixel image,
            // which gives 100 pixels per unit both ways, the grid's top-left lands at (100, 144).
            // Convert.ToInt32 rounds to the nearest integer, sending exact halves to the even
            // neighbour, whereas a plain cast would truncate.
            gridb1.Location = new System.Drawing.Point(Convert.ToInt32(1.0/lengthReal_liq*length_liq),Convert.ToInt32(1.44/heightReal_liq*height_liq));
            // The width 2.65 equals the column widths 1.55 + 0.6 + 0.5 set below, so with scroll
            // bars off the columns fill the grid exactly. Each value is rounded on its own, so the
            // pixel sum can differ from the grid width by one at some image sizes. At 100 pixels
            // per unit this grid is 265 by 105.
            gridb1.Size = new System.Drawing.Size(Convert.ToInt32(2.65/lengthReal_liq*length_liq),Convert.ToInt32(1.05/heightReal_liq*height_liq));
            // RowCount must be set before any Rows[i] is used. Indexes 0 to 4 are written below,
            // and a smaller count would make those accesses throw ArgumentOutOfRangeException.
            gridb1.RowCount = 5;
            // Each row is rowHeight reference units tall, scaled by the image height with the same
            // factor as vertical positions. The rows therefore keep their share of the drawing at
            // any image resolution.
            gridb1.Rows[0].Height = Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb1.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb1.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb1.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb1.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            // Column widths use the horizontal factor. At 100 pixels per unit they come to 155, 60
            // and 50 pixels, which sum to the grid's 265.
            gridb1.Columns[0].Width = Convert.ToInt32(1.55/lengthReal_liq*length_liq);
            gridb1.Columns[1].Width =  Convert.ToInt32(0.6/lengthReal_liq*length_liq);
            gridb1.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            // Row 0 holds the title text and rows 1 to 4 the parameter names: 流量 (flow), 凝结份额
            // (condensation fraction) and the two carry-over factors. The title cell is hidden by
            // labelb1, which is drawn over the first row.
            gridb1.Rows[0].Cells[0].Value = "蒸汽";
            gridb1.Rows[1].Cells[0].Value = "流量";
            gridb1.Rows[2].Cells[0].Value = "凝结份额";
            gridb1.Rows[3].Cells[0].Value = "碘蒸气携带因子";
            gridb1.Rows[4].Cells[0].Value = "其他核素蒸汽携带因子";
            gridb1.Rows[1].Cells[2].Value = "t/h";
            gridb1.Rows[1].Cells[2].Value = "GBq/t";
            // The size expression reduces to fontSize because length_liq and lengthIn_liq both
            // hold the image width. The (float)Convert.ToInt32 step would round away any fraction
            // if the ratio ever changed; for example 9 * 1.1 = 9.9 becomes 10.
            gridb1.DefaultCellStyle.Font = new System.Drawing.Font("", (float)Convert.ToInt32(fontSize * length_liq / lengthIn_liq));
            // A white selection background and black selection text on the read-only name and unit
            // columns mean clicking them shows no highlight. Only a selected value cell looks
            // selected.
            gridb1.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb1.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb1.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb1.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // When focus leaves this grid, EnterComplete_liq runs. Every liquid input grid uses
            // that same handler, while the output grids further down get no Leave handler.
            gridb1.Leave += new EventHandler(this.EnterComplete_liq);

            // The header label starts 0.01 right of and below the grid corner (1.01, 1.45 against
            // 1.0, 1.44) and is 0.02 narrower (2.63 against 2.65). It therefore sits just inside
            // the grid border on the left, top and right while covering the first row; its height
            // is one rowHeight.
            labelb1.Location = new System.Drawing.Point(Convert.ToInt32(1.01/lengthReal_liq*length_liq),Convert.ToInt32(1.45/heightReal_liq*height_liq));
            labelb1.Size = new System.Drawing.Size(Convert.ToInt32(2.63/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb1.Text= "蒸汽";
            labelb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The LightBlue background with centred text marks the title band over the white
            // cells, which keep the grid's default style.
            labelb1.BackColor = System.Drawing.Color.LightBlue;
            _cjb1.Location = new System.Drawing.Point(Convert.ToInt32(1.01/lengthReal_liq*length_liq),Convert.ToInt32(1.45/heightReal_liq*height_liq));
            _cjb1.Size = new System.Drawing.Size(Convert.ToInt32(2.63/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb1.Text = "蒸汽";
            _cjb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb1.BackColor = System.Drawing.Color.LightBlue;
            // Within this method only gridb1 is connected to dataGridView1_EditingControlShowing.
            // That event fires when a cell's editing control is about to appear, so it only
            // affects edits in this grid.
            gridb1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);

            // Blowdown block (排污流): a two-row grid whose title row names the stream and whose
            // single value row takes a flow in t/h.
            Label _cjb2 = new Label();
            pictureBox2.Controls.Add(labelb2);
            pictureBox2.Controls.Add(gridb2);
            pictureBox2.Controls.Add(_cjb2);

            gridb2.Columns.Clear();
            gridb2.Columns.Add("C0", ""); //列D
            gridb2.Columns.Add("C1", "");//列E
            gridb2.Columns.Add("C2", ""); //列F

            gridb2.Columns[0].ReadOnly = true;
            gridb2.Columns[2].ReadOnly = true;
            gridb2.ColumnHeadersVisible = false;
            gridb2.RowHeadersVisible = false;
            gridb2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb2.AllowUserToAddRows = false;
            gridb2.AllowUserToDeleteRows = false;
            gridb2.AllowUserToOrderColumns = false;
            gridb2.AllowUserToResizeColumns = false;
            gridb2.AllowUserToResizeRows = false;
            gridb2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the reference point (2.30, 3.45) puts this grid's top-left at
            // (230, 345) pixels, below the steam grid, which ends at 1.44 + 1.05 = 2.49.
            gridb2.Location = new System.Drawing.Point(Convert.ToInt32(2.30/lengthReal_liq*length_liq),Convert.ToInt32(3.45/heightReal_liq*height_liq));
            // Width 1.35 equals the columns 0.55 + 0.5 + 0.3, and height 0.45 fits two rows; at
            // 100 pixels per unit the grid is 135 by 45.
            gridb2.Size = new System.Drawing.Size(Convert.ToInt32(1.35/lengthReal_liq*length_liq),Convert.ToInt32(0.45/heightReal_liq*height_liq));
            gridb2.ColumnHeadersVisible = false;
            gridb2.RowHeadersVisible = false;
            gridb2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // Two rows: index 0 for the title and index 1 for the flow. Rows[1] is the only row
            // whose middle cell takes input.
            gridb2.RowCount = 2;
            gridb2.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb2.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb2.Columns[0].Width = Convert.ToInt32(0.55/lengthReal_liq*length_liq);
            gridb2.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            gridb2.Columns[2].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            // Title and row names go into the read-only first column. The title cell is covered by
            // labelb2, so the label's text is what the user sees.
            gridb2.Rows[0].Cells[0].Value = "排污流";
            gridb2.Rows[1].Cells[0].Value = "流量";
            gridb2.Rows[1].Cells[2].Value = "t/h";
            // This grid and every later grid name the 宋体 family explicitly; the size still works
            // out to 9 points as above.
            gridb2.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb2.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb2.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb2.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb2.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // Leaving this grid also triggers EnterComplete_liq, so one handler runs whichever
            // liquid grid was edited.
            gridb2.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb2 at (2.31, 3.46) with width 1.33 keeps the same 0.01 inset and 0.02 narrowing
            // against the grid's (2.30, 3.45) and 1.35.
            labelb2.Location = new System.Drawing.Point(Convert.ToInt32(2.31/lengthReal_liq*length_liq),Convert.ToInt32(3.46/heightReal_liq*height_liq));
            labelb2.Size = new System.Drawing.Size(Convert.ToInt32(1.33/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb2.Text= "排污流";
            labelb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb2.BackColor = System.Drawing.Color.LightBlue;
            _cjb2.Location = new System.Drawing.Point(Convert.ToInt32(2.31/lengthReal_liq*length_liq),Convert.ToInt32(3.46/heightReal_liq*height_liq));
            _cjb2.Size = new System.Drawing.Size(Convert.ToInt32(1.33/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb2.Text = "排污流";
            _cjb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb2.BackColor = System.Drawing.Color.LightBlue;

            // Primary-to-secondary leakage block (一二次侧泄漏): three rows, a title and two leak rates,
            // each with kg/h in the unit column.
            Label _cjb3 = new Label();
            pictureBox2.Controls.Add(labelb3);
            pictureBox2.Controls.Add(gridb3);
            pictureBox2.Controls.Add(_cjb3);

            gridb3.Columns.Clear();
            gridb3.Columns.Add("C0", ""); //列D
            gridb3.Columns.Add("C1", "");//列E
            gridb3.Columns.Add("C2", ""); //列F

            gridb3.Columns[0].ReadOnly = true;
            gridb3.Columns[2].ReadOnly = true;
            gridb3.ColumnHeadersVisible = false;
            gridb3.RowHeadersVisible = false;
            gridb3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb3.AllowUserToAddRows = false;
            gridb3.AllowUserToDeleteRows = false;
            gridb3.AllowUserToOrderColumns = false;
            gridb3.AllowUserToResizeColumns = false;
            gridb3.AllowUserToResizeRows = false;
            gridb3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Placed at (1.85, 4.55), which is (185, 455) pixels at 100 pixels per unit, under the
            // blowdown grid, which ends at 3.45 + 0.45 = 3.90.
            gridb3.Location = new System.Drawing.Point(Convert.ToInt32(1.85/lengthReal_liq*length_liq),Convert.ToInt32(4.55/heightReal_liq*height_liq));
            // Height 0.65 serves three rows. Across these blocks each extra row adds 0.2 to the
            // grid height: 0.45 for two rows, 0.65 for three, 0.85 for four, 1.05 for five.
            gridb3.Size = new System.Drawing.Size(Convert.ToInt32(1.80/lengthReal_liq*length_liq),Convert.ToInt32(0.65/heightReal_liq*height_liq));
            // Three rows, so indexes 0 to 2 are valid for the heights and values below.
            gridb3.RowCount = 3;
            gridb3.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb3.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb3.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb3.Columns[0].Width = Convert.ToInt32(1.0/lengthReal_liq*length_liq);
            gridb3.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_liq*length_liq);
            gridb3.Columns[2].Width =  Convert.ToInt32(0.4/lengthReal_liq*length_liq);
            // Row 1 takes the year-round leak rate (常年泄漏率) and row 2 the maximum additional leak
            // rate (最大附加泄漏率); both share the kg/h unit written into column 2.
            gridb3.Rows[0].Cells[0].Value = "一二次侧泄漏";
            gridb3.Rows[1].Cells[0].Value = "常年泄漏率";
            gridb3.Rows[2].Cells[0].Value = "最大附加泄漏率";
            gridb3.Rows[1].Cells[2].Value = "kg/h";
            gridb3.Rows[2].Cells[2].Value = "kg/h";
            gridb3.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb3.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb3.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb3.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb3.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb3.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb3 sits at (1.86, 4.56) with width 1.78 against the grid's (1.85, 4.55) and
            // 1.80, again 0.01 inside the left, top and right edges.
            labelb3.Location = new System.Drawing.Point(Convert.ToInt32(1.86/lengthReal_liq*length_liq),Convert.ToInt32(4.56/heightReal_liq*height_liq));
            labelb3.Size = new System.Drawing.Size(Convert.ToInt32(1.78/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb3.Text= "一二次侧泄漏";
            labelb3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb3.BackColor = System.Drawing.Color.LightBlue;
            _cjb3.Location = new System.Drawing.Point(Convert.ToInt32(1.86/lengthReal_liq*length_liq),Convert.ToInt32(4.56/heightReal_liq*height_liq));
            _cjb3.Size = new System.Drawing.Size(Convert.ToInt32(1.78/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb3.Text = "一二次侧泄漏";
            _cjb3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb3.BackColor = System.Drawing.Color.LightBlue;

            // Letdown block (下泄流): a title row and one flow row in kg/h, built like the blowdown
            // grid but at a different spot on the drawing.
            Label _cjb4 = new Label();
            pictureBox2.Controls.Add(labelb4);
            pictureBox2.Controls.Add(gridb4);
            pictureBox2.Controls.Add(_cjb4);

            gridb4.Columns.Clear();
            gridb4.Columns.Add("C0", ""); //列D
            gridb4.Columns.Add("C1", "");//列E
            gridb4.Columns.Add("C2", ""); //列F

            gridb4.Columns[0].ReadOnly = true;
            gridb4.Columns[2].ReadOnly = true;
            gridb4.ColumnHeadersVisible = false;
            gridb4.RowHeadersVisible = false;
            gridb4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb4.AllowUserToAddRows = false;
            gridb4.AllowUserToDeleteRows = false;
            gridb4.AllowUserToOrderColumns = false;
            gridb4.AllowUserToResizeColumns = false;
            gridb4.AllowUserToResizeRows = false;
            gridb4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (2.2, 5.85) becomes (220, 585) pixels at 100 pixels per unit,
            // under the leakage grid, which ends at 4.55 + 0.65 = 5.20.
            gridb4.Location = new System.Drawing.Point(Convert.ToInt32(2.2/lengthReal_liq*length_liq),Convert.ToInt32(5.85/heightReal_liq*height_liq));
            // Width 1.45 equals the columns 0.55 + 0.5 + 0.4 set below; height 0.45 is the two-row
            // value.
            gridb4.Size = new System.Drawing.Size(Convert.ToInt32(1.45/lengthReal_liq*length_liq),Convert.ToInt32(0.45/heightReal_liq*height_liq));
            gridb4.RowCount = 2;
            gridb4.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb4.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb4.Columns[0].Width = Convert.ToInt32(0.55/lengthReal_liq*length_liq);
            gridb4.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            gridb4.Columns[2].Width =  Convert.ToInt32(0.4/lengthReal_liq*length_liq);
            // Only the flow in row 1 is entered; the row-0 title cell is covered by labelb4.
            gridb4.Rows[0].Cells[0].Value = "下泄流";
            gridb4.Rows[1].Cells[0].Value = "流量";
            gridb4.Rows[1].Cells[2].Value = "kg/h";
            gridb4.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb4.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb4.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb4.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb4.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb4.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb4 at (2.21, 5.86) with width 1.43 follows the usual 0.01 inset against the
            // grid's (2.2, 5.85) and 1.45.
            labelb4.Location = new System.Drawing.Point(Convert.ToInt32(2.21/lengthReal_liq*length_liq),Convert.ToInt32(5.86/heightReal_liq*height_liq));
            labelb4.Size = new System.Drawing.Size(Convert.ToInt32(1.43/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb4.Text= "下泄流";
            labelb4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb4.BackColor = System.Drawing.Color.LightBlue;
            _cjb4.Location = new System.Drawing.Point(Convert.ToInt32(2.21/lengthReal_liq*length_liq),Convert.ToInt32(5.86/heightReal_liq*height_liq));
            _cjb4.Size = new System.Drawing.Size(Convert.ToInt32(1.43/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb4.Text = "下泄流";
            _cjb4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb4.BackColor = System.Drawing.Color.LightBlue;

            // Filter decontamination factor block (过滤器去污因子): a two-row grid with only two columns,
            // because a decontamination factor has no unit.
            Label _cjb5 = new Label();
            pictureBox2.Controls.Add(labelb5);
            pictureBox2.Controls.Add(gridb5);
            pictureBox2.Controls.Add(_cjb5);

            // Only C0 and C1 are added here, so indexes 0 and 1 are the only valid column indexes
            // in this grid; code that reads a unit column from it would go out of range.
            gridb5.Columns.Clear();
            gridb5.Columns.Add("C0", ""); //列D
            gridb5.Columns.Add("C1", "");//列E


            // With two columns, marking column 0 read-only leaves column 1 as the only editable
            // column.
            gridb5.Columns[0].ReadOnly = true;


            gridb5.ColumnHeadersVisible = false;
            gridb5.RowHeadersVisible = false;
            gridb5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb5.AllowUserToAddRows = false;
            gridb5.AllowUserToDeleteRows = false;
            gridb5.AllowUserToOrderColumns = false;
            gridb5.AllowUserToResizeColumns = false;
            gridb5.AllowUserToResizeRows = false;
            gridb5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (433, 599), to the right of the letdown grid,
            // which ends at 2.2 + 1.45 = 3.65.
            gridb5.Location = new System.Drawing.Point(Convert.ToInt32(4.33/lengthReal_liq*length_liq),Convert.ToInt32(5.99/heightReal_liq*height_liq));
            // Width 1.20 equals the two columns 0.7 + 0.5. This grid's height is 0.42 rather than
            // the 0.45 used by most two-row grids.
            gridb5.Size = new System.Drawing.Size(Convert.ToInt32(1.20/lengthReal_liq*length_liq),Convert.ToInt32(0.42/heightReal_liq*height_liq));
            gridb5.RowCount = 2;
            gridb5.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb5.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            // Two widths only, matching the two columns: 70 and 50 pixels at 100 pixels per unit,
            // together the grid's 120.
            gridb5.Columns[0].Width = Convert.ToInt32(0.7/lengthReal_liq*length_liq);
            gridb5.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            // Row 1 takes the factor for corrosion products (腐蚀产物) in column 1.
            gridb5.Rows[0].Cells[0].Value = "过滤器去污因子";
            gridb5.Rows[1].Cells[0].Value = "腐蚀产物";
            gridb5.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            // Only column 0 gets the white selection style here, because this grid has no unit
            // column.
            gridb5.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb5.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb5.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb5 at (4.34, 6.00) with width 1.18 keeps the 0.01 inset against the grid's
            // (4.33, 5.99) and 1.20.
            labelb5.Location = new System.Drawing.Point(Convert.ToInt32(4.34/lengthReal_liq*length_liq),Convert.ToInt32(6.00/heightReal_liq*height_liq));
            labelb5.Size = new System.Drawing.Size(Convert.ToInt32(1.18/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb5.Text= "过滤器去污因子";
            labelb5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb5.BackColor = System.Drawing.Color.LightBlue;
            _cjb5.Location = new System.Drawing.Point(Convert.ToInt32(4.34/lengthReal_liq*length_liq),Convert.ToInt32(6.00/heightReal_liq*height_liq));
            _cjb5.Size = new System.Drawing.Size(Convert.ToInt32(1.18/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb5.Text = "过滤器去污因子";
            _cjb5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb5.BackColor = System.Drawing.Color.LightBlue;

            // Reactor coolant drains block (主冷却剂疏水): a title row and a throughput row (处理量) in
            // t/a.
            Label _cjb6 = new Label();
            pictureBox2.Controls.Add(labelb6);
            pictureBox2.Controls.Add(gridb6);
            pictureBox2.Controls.Add(_cjb6);

            gridb6.Columns.Clear();
            gridb6.Columns.Add("C0", ""); //列D
            gridb6.Columns.Add("C1", "");//列E
            gridb6.Columns.Add("C2", ""); //列F

            gridb6.Columns[0].ReadOnly = true;
            gridb6.Columns[2].ReadOnly = true;
            gridb6.ColumnHeadersVisible = false;
            gridb6.RowHeadersVisible = false;
            gridb6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb6.AllowUserToAddRows = false;
            gridb6.AllowUserToDeleteRows = false;
            gridb6.AllowUserToOrderColumns = false;
            gridb6.AllowUserToResizeColumns = false;
            gridb6.AllowUserToResizeRows = false;
            gridb6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (1.95, 7.80) becomes (195, 780) pixels at 100 pixels per unit,
            // lower on the left side of the drawing.
            gridb6.Location = new System.Drawing.Point(Convert.ToInt32(1.95/lengthReal_liq*length_liq),Convert.ToInt32(7.80/heightReal_liq*height_liq));
            // Width 1.70 equals the columns 0.7 + 0.5 + 0.5; height 0.45 fits the two rows.
            gridb6.Size = new System.Drawing.Size(Convert.ToInt32(1.70/lengthReal_liq*length_liq),Convert.ToInt32(0.45/heightReal_liq*height_liq));
            gridb6.RowCount = 2;
            gridb6.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb6.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb6.Columns[0].Width = Convert.ToInt32(0.7/lengthReal_liq*length_liq);
            gridb6.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            gridb6.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            // The unit is written before the row name here; the order does not matter because both
            // cells already exist once RowCount is 2.
            gridb6.Rows[0].Cells[0].Value = "主冷却剂疏水";
            gridb6.Rows[1].Cells[2].Value = "t/a";
            gridb6.Rows[1].Cells[0].Value = "处理量";
            gridb6.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb6.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb6.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb6.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb6.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb6.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb6 at (1.96, 7.81) with width 1.68 sits 0.01 inside the grid at (1.95, 7.80)
            // with width 1.70.
            labelb6.Location = new System.Drawing.Point(Convert.ToInt32(1.96/lengthReal_liq*length_liq),Convert.ToInt32(7.81/heightReal_liq*height_liq));
            labelb6.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb6.Text= "主冷却剂疏水";
            labelb6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb6.BackColor = System.Drawing.Color.LightBlue;
            _cjb6.Location = new System.Drawing.Point(Convert.ToInt32(1.96/lengthReal_liq*length_liq),Convert.ToInt32(7.81/heightReal_liq*height_liq));
            _cjb6.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb6.Text = "主冷却剂疏水";
            _cjb6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb6.BackColor = System.Drawing.Color.LightBlue;

            // Primary coolant block (主冷却剂): a title row and a mass row (质量) in t.
            Label _cjb7 = new Label();
            pictureBox2.Controls.Add(labelb7);
            pictureBox2.Controls.Add(gridb7);
            pictureBox2.Controls.Add(_cjb7);

            gridb7.Columns.Clear();
            gridb7.Columns.Add("C0", ""); //列D
            gridb7.Columns.Add("C1", "");//列E
            gridb7.Columns.Add("C2", ""); //列F
            gridb7.Columns[0].ReadOnly = true;
            gridb7.Columns[2].ReadOnly = true;
            gridb7.ColumnHeadersVisible = false;
            gridb7.RowHeadersVisible = false;
            gridb7.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb7.AllowUserToAddRows = false;
            gridb7.AllowUserToDeleteRows = false;
            gridb7.AllowUserToOrderColumns = false;
            gridb7.AllowUserToResizeColumns = false;
            gridb7.AllowUserToResizeRows = false;
            gridb7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (55, 900), near the left edge and below the
            // coolant drains grid, which ends at 7.80 + 0.45 = 8.25.
            gridb7.Location = new System.Drawing.Point(Convert.ToInt32(0.55/lengthReal_liq*length_liq),Convert.ToInt32(9.0/heightReal_liq*height_liq));
            // Width 1.70 equals the columns 0.55 + 0.6 + 0.55; two rows give height 0.45.
            gridb7.Size = new System.Drawing.Size(Convert.ToInt32(1.70/lengthReal_liq*length_liq),Convert.ToInt32(0.45/heightReal_liq*height_liq));
            gridb7.RowCount = 2;
            gridb7.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb7.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb7.Columns[0].Width = Convert.ToInt32(0.55/lengthReal_liq*length_liq);
            gridb7.Columns[1].Width =  Convert.ToInt32(0.6/lengthReal_liq*length_liq);
            gridb7.Columns[2].Width =  Convert.ToInt32(0.55/lengthReal_liq*length_liq);
            // Row 1 takes the coolant mass, with t in the unit column.
            gridb7.Rows[0].Cells[0].Value = "主冷却剂";
            gridb7.Rows[1].Cells[2].Value = "t";
            gridb7.Rows[1].Cells[0].Value = "质量";
            gridb7.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb7.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb7.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb7.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb7.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb7.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb7 at (0.56, 9.01) with width 1.68 keeps the 0.01 inset against (0.55, 9.0) and
            // 1.70.
            labelb7.Location = new System.Drawing.Point(Convert.ToInt32(0.56/lengthReal_liq*length_liq),Convert.ToInt32(9.01/heightReal_liq*height_liq));
            labelb7.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb7.Text= "主冷却剂";
            labelb7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb7.BackColor = System.Drawing.Color.LightBlue;
            _cjb7.Location = new System.Drawing.Point(Convert.ToInt32(0.56/lengthReal_liq*length_liq),Convert.ToInt32(9.01/heightReal_liq*height_liq));
            _cjb7.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb7.Text = "主冷却剂";
            _cjb7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb7.BackColor = System.Drawing.Color.LightBlue;

            // First of three decontamination-factor blocks (去污因子) that share one layout: four rows
            // for the title, iodine, caesium and other nuclides, and two columns because the
            // factors have no unit.
            Label _cjb8 = new Label();
            pictureBox2.Controls.Add(labelb8);
            pictureBox2.Controls.Add(gridb8);
            pictureBox2.Controls.Add(_cjb8);

            // Two columns only, so indexes 0 and 1 are valid. The grid's width of 1.00 is exactly
            // the 0.7 + 0.3 set below.
            gridb8.Columns.Clear();
            gridb8.Columns.Add("C0", ""); //列D
            gridb8.Columns.Add("C1", "");//列E
            gridb8.Columns[0].ReadOnly = true;

            gridb8.ColumnHeadersVisible = false;
            gridb8.RowHeadersVisible = false;
            gridb8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb8.AllowUserToAddRows = false;
            gridb8.AllowUserToDeleteRows = false;
            gridb8.AllowUserToOrderColumns = false;
            gridb8.AllowUserToResizeColumns = false;
            gridb8.AllowUserToResizeRows = false;
            gridb8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (7.45, 1.4) becomes (745, 140) pixels at 100 pixels per unit, in
            // the upper middle of the drawing.
            gridb8.Location = new System.Drawing.Point(Convert.ToInt32(7.45/lengthReal_liq*length_liq),Convert.ToInt32(1.4/heightReal_liq*height_liq));
            // Height 0.85 serves four rows; at 100 pixels per unit the grid is 100 by 85 pixels.
            gridb8.Size = new System.Drawing.Size(Convert.ToInt32(1.00/lengthReal_liq*length_liq),Convert.ToInt32(0.85/heightReal_liq*height_liq));
            gridb8.RowCount = 4;
            gridb8.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb8.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb8.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb8.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb8.Columns[0].Width = Convert.ToInt32(0.7/lengthReal_liq*length_liq);
            gridb8.Columns[1].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            // Rows 1 to 3 take the factors for iodine (碘), caesium (铯) and other nuclides (其他核素),
            // one value each in column 1.
            gridb8.Rows[0].Cells[0].Value = "去污因子";
            gridb8.Rows[1].Cells[0].Value = "碘";
            gridb8.Rows[2].Cells[0].Value = "铯";
            gridb8.Rows[3].Cells[0].Value = "其他核素";
            gridb8.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb8.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb8.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb8.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb8 at (7.46, 1.41) with width 0.98 sits 0.01 inside the grid at (7.45, 1.4)
            // with width 1.00.
            labelb8.Location = new System.Drawing.Point(Convert.ToInt32(7.46/lengthReal_liq*length_liq),Convert.ToInt32(1.41/heightReal_liq*height_liq));
            labelb8.Size = new System.Drawing.Size(Convert.ToInt32(0.98/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb8.Text= "去污因子";
            labelb8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb8.BackColor = System.Drawing.Color.LightBlue;
            _cjb8.Location = new System.Drawing.Point(Convert.ToInt32(7.46/lengthReal_liq*length_liq),Convert.ToInt32(1.41/heightReal_liq*height_liq));
            _cjb8.Size = new System.Drawing.Size(Convert.ToInt32(0.98/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb8.Text = "去污因子";
            _cjb8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb8.BackColor = System.Drawing.Color.LightBlue;

            // Second decontamination-factor block, with the same four rows and two columns as the
            // one above but placed elsewhere on the drawing.
            Label _cjb9 = new Label();
            pictureBox2.Controls.Add(labelb9);
            pictureBox2.Controls.Add(gridb9);
            pictureBox2.Controls.Add(_cjb9);

            gridb9.Columns.Clear();
            gridb9.Columns.Add("C0", ""); //列D
            gridb9.Columns.Add("C1", "");//列E
            gridb9.Columns[0].ReadOnly = true;

            gridb9.ColumnHeadersVisible = false;
            gridb9.RowHeadersVisible = false;
            gridb9.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb9.AllowUserToAddRows = false;
            gridb9.AllowUserToDeleteRows = false;
            gridb9.AllowUserToOrderColumns = false;
            gridb9.AllowUserToResizeColumns = false;
            gridb9.AllowUserToResizeRows = false;
            gridb9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (545, 405). The size below matches the
            // previous factor grid, 1.00 by 0.85.
            gridb9.Location = new System.Drawing.Point(Convert.ToInt32(5.45/lengthReal_liq*length_liq),Convert.ToInt32(4.05/heightReal_liq*height_liq));
            gridb9.Size = new System.Drawing.Size(Convert.ToInt32(1.00/lengthReal_liq*length_liq),Convert.ToInt32(0.85/heightReal_liq*height_liq));
            gridb9.RowCount = 4;
            gridb9.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb9.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb9.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb9.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb9.Columns[0].Width = Convert.ToInt32(0.7/lengthReal_liq*length_liq);
            gridb9.Columns[1].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            // Same row names as the previous factor grid; values entered in column 1 of rows 1 to
            // 3.
            gridb9.Rows[0].Cells[0].Value = "去污因子";
            gridb9.Rows[1].Cells[0].Value = "碘";
            gridb9.Rows[2].Cells[0].Value = "铯";
            gridb9.Rows[3].Cells[0].Value = "其他核素";
            gridb9.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb9.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb9.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb9.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb9 at (5.46, 4.06) with width 0.98 follows the 0.01 inset against (5.45, 4.05)
            // and 1.00.
            labelb9.Location = new System.Drawing.Point(Convert.ToInt32(5.46/lengthReal_liq*length_liq),Convert.ToInt32(4.06/heightReal_liq*height_liq));
            labelb9.Size = new System.Drawing.Size(Convert.ToInt32(0.98/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb9.Text= "去污因子";
            labelb9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb9.BackColor = System.Drawing.Color.LightBlue;
            _cjb9.Location = new System.Drawing.Point(Convert.ToInt32(5.46/lengthReal_liq*length_liq),Convert.ToInt32(4.06/heightReal_liq*height_liq));
            _cjb9.Size = new System.Drawing.Size(Convert.ToInt32(0.98/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb9.Text = "去污因子";
            _cjb9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb9.BackColor = System.Drawing.Color.LightBlue;

            // Third decontamination-factor block, again four rows by two columns.
            Label _cjb10 = new Label();
            pictureBox2.Controls.Add(labelb10);
            pictureBox2.Controls.Add(gridb10);
            pictureBox2.Controls.Add(_cjb10);

            gridb10.Columns.Clear();
            gridb10.Columns.Add("C0", ""); //列D
            gridb10.Columns.Add("C1", "");//列E
            gridb10.Columns[0].ReadOnly = true;

            gridb10.ColumnHeadersVisible = false;
            gridb10.RowHeadersVisible = false;
            gridb10.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb10.AllowUserToAddRows = false;
            gridb10.AllowUserToDeleteRows = false;
            gridb10.AllowUserToOrderColumns = false;
            gridb10.AllowUserToResizeColumns = false;
            gridb10.AllowUserToResizeRows = false;
            gridb10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (5.60, 5.75) becomes (560, 575) pixels at 100 pixels per unit,
            // just below the second factor grid, which ends at 4.05 + 0.85 = 4.90.
            gridb10.Location = new System.Drawing.Point(Convert.ToInt32(5.60/lengthReal_liq*length_liq),Convert.ToInt32(5.75/heightReal_liq*height_liq));
            gridb10.Size = new System.Drawing.Size(Convert.ToInt32(1.00/lengthReal_liq*length_liq),Convert.ToInt32(0.85/heightReal_liq*height_liq));
            gridb10.RowCount = 4;
            gridb10.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb10.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb10.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb10.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb10.Columns[0].Width = Convert.ToInt32(0.7/lengthReal_liq*length_liq);
            gridb10.Columns[1].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            // Iodine, caesium and other nuclides again fill rows 1 to 3, with the value in column
            // 1.
            gridb10.Rows[0].Cells[0].Value = "去污因子";
            gridb10.Rows[1].Cells[0].Value = "碘";
            gridb10.Rows[2].Cells[0].Value = "铯";
            gridb10.Rows[3].Cells[0].Value = "其他核素";
            gridb10.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb10.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb10.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb10.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb10 at (5.61, 5.76) with width 0.98 keeps the usual inset against the grid's
            // (5.60, 5.75) and 1.00.
            labelb10.Location = new System.Drawing.Point(Convert.ToInt32(5.61/lengthReal_liq*length_liq),Convert.ToInt32(5.76/heightReal_liq*height_liq));
            labelb10.Size = new System.Drawing.Size(Convert.ToInt32(0.98/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb10.Text= "去污因子";
            labelb10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb10.BackColor = System.Drawing.Color.LightBlue;
            _cjb10.Location = new System.Drawing.Point(Convert.ToInt32(5.61/lengthReal_liq*length_liq),Convert.ToInt32(5.76/heightReal_liq*height_liq));
            _cjb10.Size = new System.Drawing.Size(Convert.ToInt32(0.98/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb10.Text = "去污因子";
            _cjb10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb10.BackColor = System.Drawing.Color.LightBlue;

            // Transient cycle times block (瞬态循环时间): five rows, a title and four durations in
            // hours.
            Label _cjb11 = new Label();
            pictureBox2.Controls.Add(labelb11);
            pictureBox2.Controls.Add(gridb11);
            pictureBox2.Controls.Add(_cjb11);

            gridb11.Columns.Clear();
            gridb11.Columns.Add("C0", ""); //列D
            gridb11.Columns.Add("C1", "");//列E
            gridb11.Columns.Add("C2", ""); //列F

            gridb11.Columns[0].ReadOnly = true;
            gridb11.Columns[2].ReadOnly = true;
            gridb11.ColumnHeadersVisible = false;
            gridb11.RowHeadersVisible = false;
            gridb11.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb11.AllowUserToAddRows = false;
            gridb11.AllowUserToDeleteRows = false;
            gridb11.AllowUserToOrderColumns = false;
            gridb11.AllowUserToResizeColumns = false;
            gridb11.AllowUserToResizeRows = false;
            gridb11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (440, 672), under the filter factor grid,
            // which ends at 5.99 + 0.42 = 6.41.
            gridb11.Location = new System.Drawing.Point(Convert.ToInt32(4.40/lengthReal_liq*length_liq),Convert.ToInt32(6.72/heightReal_liq*height_liq));
            // Width 2.20 equals the columns 1.4 + 0.5 + 0.3; height 1.05 is the five-row value.
            gridb11.Size = new System.Drawing.Size(Convert.ToInt32(2.20/lengthReal_liq*length_liq),Convert.ToInt32(1.05/heightReal_liq*height_liq));
            gridb11.RowCount = 5;
            gridb11.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb11.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb11.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb11.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb11.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb11.Columns[0].Width = Convert.ToInt32(1.4/lengthReal_liq*length_liq);
            gridb11.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            gridb11.Columns[2].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            // Rows 1 to 4 cover the 8-hour hot shutdown, the 90-hour hot shutdown and cold
            // shutdown for fission products and for corrosion products. The wide first column
            // (1.4) fits these longer names.
            gridb11.Rows[0].Cells[0].Value = "瞬态循环时间";
            gridb11.Rows[1].Cells[0].Value = "8小时热停堆";
            gridb11.Rows[2].Cells[0].Value = "90小时热停堆";
            gridb11.Rows[3].Cells[0].Value = "冷停堆（裂变产物）";
            gridb11.Rows[4].Cells[0].Value = "冷停堆（腐蚀产物）";
            // Every value row shares the unit h, so the four unit cells are set one by one to the
            // same text.
            gridb11.Rows[1].Cells[2].Value = "h";
            gridb11.Rows[2].Cells[2].Value = "h";
            gridb11.Rows[3].Cells[2].Value = "h";
            gridb11.Rows[4].Cells[2].Value = "h";
            gridb11.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb11.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb11.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb11.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb11.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb11.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb11 at (4.41, 6.73) with width 2.17 against the grid's (4.40, 6.72) and 2.20:
            // the label is 0.03 narrower here, so its right edge ends 0.02 inside rather than
            // 0.01.
            labelb11.Location = new System.Drawing.Point(Convert.ToInt32(4.41/lengthReal_liq*length_liq),Convert.ToInt32(6.73/heightReal_liq*height_liq));
            labelb11.Size = new System.Drawing.Size(Convert.ToInt32(2.17/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb11.Text= "瞬态循环时间";
            labelb11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb11.BackColor = System.Drawing.Color.LightBlue;
            _cjb11.Location = new System.Drawing.Point(Convert.ToInt32(4.41/lengthReal_liq*length_liq),Convert.ToInt32(6.73/heightReal_liq*height_liq));
            _cjb11.Size = new System.Drawing.Size(Convert.ToInt32(2.17/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb11.Text = "瞬态循环时间";
            _cjb11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb11.BackColor = System.Drawing.Color.LightBlue;

            // First of three drain blocks stacked in one column at x = 4.25 (process, chemical and
            // floor drains), each with four rows: title, annual throughput, relative specific
            // activity and accumulation time.
            Label _cjb12 = new Label();
            pictureBox2.Controls.Add(labelb12);
            pictureBox2.Controls.Add(gridb12);
            pictureBox2.Controls.Add(_cjb12);

            gridb12.Columns.Clear();
            gridb12.Columns.Add("C0", ""); //列D
            gridb12.Columns.Add("C1", "");//列E
            gridb12.Columns.Add("C2", ""); //列F

            gridb12.Columns[0].ReadOnly = true;
            gridb12.Columns[2].ReadOnly = true;
            gridb12.ColumnHeadersVisible = false;
            gridb12.RowHeadersVisible = false;
            gridb12.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb12.AllowUserToAddRows = false;
            gridb12.AllowUserToDeleteRows = false;
            gridb12.AllowUserToOrderColumns = false;
            gridb12.AllowUserToResizeColumns = false;
            gridb12.AllowUserToResizeRows = false;
            gridb12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (4.25, 8.9) becomes (425, 890) pixels at 100 pixels per unit;
            // the next two drain grids keep this x and move down to 10.40 and 11.60.
            gridb12.Location = new System.Drawing.Point(Convert.ToInt32(4.25/lengthReal_liq*length_liq),Convert.ToInt32(8.9/heightReal_liq*height_liq));
            // Width 1.70 equals 0.7 + 0.5 + 0.5; height 0.85 fits four rows, so this grid ends at
            // 8.9 + 0.85 = 9.75, before the next one starts at 10.40.
            gridb12.Size = new System.Drawing.Size(Convert.ToInt32(1.70/lengthReal_liq*length_liq),Convert.ToInt32(0.85/heightReal_liq*height_liq));
            gridb12.RowCount = 4;
            gridb12.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb12.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb12.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb12.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb12.Columns[0].Width = Convert.ToInt32(0.7/lengthReal_liq*length_liq);
            gridb12.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            gridb12.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            // Row 1 is annual throughput (年处理量), row 2 relative specific activity (相对比活度) and row
            // 3 accumulation time (累积时间); the values go in column 1.
            gridb12.Rows[0].Cells[0].Value = "工艺疏水";
            gridb12.Rows[1].Cells[0].Value = "年处理量";
            gridb12.Rows[2].Cells[0].Value = "相对比活度";
            gridb12.Rows[3].Cells[0].Value = "累积时间";
            // Units for rows 1 to 3, in the same order as the names above.
            gridb12.Rows[1].Cells[2].Value = "t/a";
            gridb12.Rows[2].Cells[2].Value = "GBq/a";
            gridb12.Rows[3].Cells[2].Value = "t/a";
            gridb12.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb12.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb12.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb12.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb12.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb12.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb12 at (4.26, 8.91) with width 1.68 keeps the 0.01 inset against (4.25, 8.9)
            // and 1.70.
            labelb12.Location = new System.Drawing.Point(Convert.ToInt32(4.26/lengthReal_liq*length_liq),Convert.ToInt32(8.91/heightReal_liq*height_liq));
            labelb12.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb12.Text= "工艺疏水";
            labelb12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb12.BackColor = System.Drawing.Color.LightBlue;
            _cjb12.Location = new System.Drawing.Point(Convert.ToInt32(4.26/lengthReal_liq*length_liq),Convert.ToInt32(8.91/heightReal_liq*height_liq));
            _cjb12.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb12.Text = "工艺疏水";
            _cjb12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb12.BackColor = System.Drawing.Color.LightBlue;

            // Chemical drains block (化学疏水), the same four-row layout as the process drains grid
            // just above it.
            Label _cjb13 = new Label();
            pictureBox2.Controls.Add(labelb13);
            pictureBox2.Controls.Add(gridb13);
            pictureBox2.Controls.Add(_cjb13);

            gridb13.Columns.Clear();
            gridb13.Columns.Add("C0", ""); //列D
            gridb13.Columns.Add("C1", "");//列E
            gridb13.Columns.Add("C2", ""); //列F

            gridb13.Columns[0].ReadOnly = true;
            gridb13.Columns[2].ReadOnly = true;
            gridb13.ColumnHeadersVisible = false;
            gridb13.RowHeadersVisible = false;
            gridb13.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb13.AllowUserToAddRows = false;
            gridb13.AllowUserToDeleteRows = false;
            gridb13.AllowUserToOrderColumns = false;
            gridb13.AllowUserToResizeColumns = false;
            gridb13.AllowUserToResizeRows = false;
            gridb13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (425, 1040); the grid ends at 10.40 + 0.85 =
            // 11.25, above the floor drains grid at 11.60.
            gridb13.Location = new System.Drawing.Point(Convert.ToInt32(4.25/lengthReal_liq*length_liq),Convert.ToInt32(10.40/heightReal_liq*height_liq));
            gridb13.Size = new System.Drawing.Size(Convert.ToInt32(1.70/lengthReal_liq*length_liq),Convert.ToInt32(0.85/heightReal_liq*height_liq));
            gridb13.RowCount = 4;
            gridb13.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb13.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb13.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb13.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb13.Columns[0].Width = Convert.ToInt32(0.7/lengthReal_liq*length_liq);
            gridb13.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            gridb13.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            // Same three parameter rows as the process drains grid, with the same units below.
            gridb13.Rows[0].Cells[0].Value = "化学疏水";
            gridb13.Rows[1].Cells[0].Value = "年处理量";
            gridb13.Rows[2].Cells[0].Value = "相对比活度";
            gridb13.Rows[3].Cells[0].Value = "累积时间";
            gridb13.Rows[1].Cells[2].Value = "t/a";
            gridb13.Rows[2].Cells[2].Value = "GBq/a";
            gridb13.Rows[3].Cells[2].Value = "t/a";
            gridb13.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb13.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb13.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb13.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb13.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb13.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb13 at (4.26, 10.41) with width 1.68 follows the usual inset against (4.25,
            // 10.40).
            labelb13.Location = new System.Drawing.Point(Convert.ToInt32(4.26/lengthReal_liq*length_liq),Convert.ToInt32(10.41/heightReal_liq*height_liq));
            labelb13.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb13.Text= "化学疏水";
            labelb13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb13.BackColor = System.Drawing.Color.LightBlue;
            _cjb13.Location = new System.Drawing.Point(Convert.ToInt32(4.26/lengthReal_liq*length_liq),Convert.ToInt32(10.41/heightReal_liq*height_liq));
            _cjb13.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb13.Text = "化学疏水";
            _cjb13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb13.BackColor = System.Drawing.Color.LightBlue;

            // Floor drains block (地面疏水), the last of the three stacked drain grids.
            Label _cjb14 = new Label();
            pictureBox2.Controls.Add(labelb14);
            pictureBox2.Controls.Add(gridb14);
            pictureBox2.Controls.Add(_cjb14);

            gridb14.Columns.Clear();
            gridb14.Columns.Add("C0", ""); //列D
            gridb14.Columns.Add("C1", "");//列E
            gridb14.Columns.Add("C2", ""); //列F

            gridb14.Columns[0].ReadOnly = true;
            gridb14.Columns[2].ReadOnly = true;
            gridb14.ColumnHeadersVisible = false;
            gridb14.RowHeadersVisible = false;
            gridb14.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb14.AllowUserToAddRows = false;
            gridb14.AllowUserToDeleteRows = false;
            gridb14.AllowUserToOrderColumns = false;
            gridb14.AllowUserToResizeColumns = false;
            gridb14.AllowUserToResizeRows = false;
            gridb14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (4.25, 11.60) becomes (425, 1160) pixels at 100 pixels per unit.
            // The grid ends at 11.60 + 0.85 = 12.45, still inside the 12.7 image height.
            gridb14.Location = new System.Drawing.Point(Convert.ToInt32(4.25/lengthReal_liq*length_liq),Convert.ToInt32(11.60/heightReal_liq*height_liq));
            gridb14.Size = new System.Drawing.Size(Convert.ToInt32(1.70/lengthReal_liq*length_liq),Convert.ToInt32(0.85/heightReal_liq*height_liq));
            gridb14.RowCount = 4;
            gridb14.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb14.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb14.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb14.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb14.Columns[0].Width = Convert.ToInt32(0.7/lengthReal_liq*length_liq);
            gridb14.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            gridb14.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            // Same annual throughput, relative specific activity and accumulation time rows as the
            // two drain grids above.
            gridb14.Rows[0].Cells[0].Value = "地面疏水";
            gridb14.Rows[1].Cells[0].Value = "年处理量";
            gridb14.Rows[2].Cells[0].Value = "相对比活度";
            gridb14.Rows[3].Cells[0].Value = "累积时间";
            gridb14.Rows[1].Cells[2].Value = "t/a";
            gridb14.Rows[2].Cells[2].Value = "GBq/a";
            gridb14.Rows[3].Cells[2].Value = "t/a";
            gridb14.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb14.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb14.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb14.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb14.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb14.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb14 at (4.26, 11.61) with width 1.68 keeps the 0.01 inset against the grid's
            // (4.25, 11.60).
            labelb14.Location = new System.Drawing.Point(Convert.ToInt32(4.26/lengthReal_liq*length_liq),Convert.ToInt32(11.61/heightReal_liq*height_liq));
            labelb14.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb14.Text= "地面疏水";
            labelb14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb14.BackColor = System.Drawing.Color.LightBlue;
            _cjb14.Location = new System.Drawing.Point(Convert.ToInt32(4.26/lengthReal_liq*length_liq),Convert.ToInt32(11.61/heightReal_liq*height_liq));
            _cjb14.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb14.Text = "地面疏水";
            _cjb14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb14.BackColor = System.Drawing.Color.LightBlue;

            // Boron recovery system block (硼回收系统), the tallest liquid input grid: six rows, a
            // title, four operating-state throughputs and a discharge fraction.
            Label _cjb15 = new Label();
            pictureBox2.Controls.Add(labelb15);
            pictureBox2.Controls.Add(gridb15);
            pictureBox2.Controls.Add(_cjb15);

            gridb15.Columns.Clear();
            gridb15.Columns.Add("C0", ""); //列D
            gridb15.Columns.Add("C1", "");//列E
            gridb15.Columns.Add("C2", ""); //列F


            gridb15.Columns[0].ReadOnly = true;
            gridb15.Columns[2].ReadOnly = true;
            gridb15.ColumnHeadersVisible = false;
            gridb15.RowHeadersVisible = false;
            gridb15.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb15.AllowUserToAddRows = false;
            gridb15.AllowUserToDeleteRows = false;
            gridb15.AllowUserToOrderColumns = false;
            gridb15.AllowUserToResizeColumns = false;
            gridb15.AllowUserToResizeRows = false;
            gridb15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (745, 583), below the first decontamination
            // factor grid, which ends at 1.4 + 0.85 = 2.25.
            gridb15.Location = new System.Drawing.Point(Convert.ToInt32(7.45/lengthReal_liq*length_liq),Convert.ToInt32(5.83/heightReal_liq*height_liq));
            // Width 1.65 equals the columns 0.83 + 0.37 + 0.45; height 1.25 continues the
            // 0.2-per-row pattern, giving six rows.
            gridb15.Size = new System.Drawing.Size(Convert.ToInt32(1.65/lengthReal_liq*length_liq),Convert.ToInt32(1.25/heightReal_liq*height_liq));
            // Six rows, so indexes 0 to 5 are valid for the heights and cell values that follow.
            gridb15.RowCount = 6;
            gridb15.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb15.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb15.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb15.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb15.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb15.Rows[5].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb15.Columns[0].Width = Convert.ToInt32(0.83/lengthReal_liq*length_liq);
            gridb15.Columns[1].Width =  Convert.ToInt32(0.37/lengthReal_liq*length_liq);
            gridb15.Columns[2].Width =  Convert.ToInt32(0.45/lengthReal_liq*length_liq);
            // Rows 1 to 4 are power operation, 8-hour hot shutdown, 90-hour hot shutdown and cold
            // shutdown, and row 5 is the discharge fraction (排放份额). Each row's unit is set
            // separately below.
            gridb15.Rows[0].Cells[0].Value = "硼回收系统";
            gridb15.Rows[1].Cells[0].Value = "功率运行";
            gridb15.Rows[2].Cells[0].Value = "8小时热停堆";
            gridb15.Rows[3].Cells[0].Value = "90小时热停堆";
            gridb15.Rows[4].Cells[0].Value = "冷停堆";
            gridb15.Rows[5].Cells[0].Value = "排放份额";
            gridb15.Rows[1].Cells[2].Value = "t/a";
            gridb15.Rows[2].Cells[2].Value = "t/a";
            gridb15.Rows[3].Cells[2].Value = "t/a";
            gridb15.Rows[4].Cells[2].Value = "t/a";
            gridb15.Rows[5].Cells[2].Value = "h";
            gridb15.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb15.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb15.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb15.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb15.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb15.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb15 at (7.46, 5.84) with width 1.63 sits 0.01 inside the grid at (7.45, 5.83)
            // with width 1.65.
            labelb15.Location = new System.Drawing.Point(Convert.ToInt32(7.46/lengthReal_liq*length_liq),Convert.ToInt32(5.84/heightReal_liq*height_liq));
            labelb15.Size = new System.Drawing.Size(Convert.ToInt32(1.63/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb15.Text= "硼回收系统";
            labelb15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb15.BackColor = System.Drawing.Color.LightBlue;
            _cjb15.Location = new System.Drawing.Point(Convert.ToInt32(7.46/lengthReal_liq*length_liq),Convert.ToInt32(5.84/heightReal_liq*height_liq));
            _cjb15.Size = new System.Drawing.Size(Convert.ToInt32(1.63/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb15.Text = "硼回收系统";
            _cjb15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb15.BackColor = System.Drawing.Color.LightBlue;

            // Front storage tank block (前置贮槽): a title row and an accumulation time (累积时间) in
            // hours.
            Label _cjb16 = new Label();
            pictureBox2.Controls.Add(labelb16);
            pictureBox2.Controls.Add(gridb16);
            pictureBox2.Controls.Add(_cjb16);

            gridb16.Columns.Clear();
            gridb16.Columns.Add("C0", ""); //列D
            gridb16.Columns.Add("C1", "");//列E
            gridb16.Columns.Add("C2", ""); //列F

            gridb16.Columns[0].ReadOnly = true;
            gridb16.Columns[2].ReadOnly = true;
            gridb16.ColumnHeadersVisible = false;
            gridb16.RowHeadersVisible = false;
            gridb16.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb16.AllowUserToAddRows = false;
            gridb16.AllowUserToDeleteRows = false;
            gridb16.AllowUserToOrderColumns = false;
            gridb16.AllowUserToResizeColumns = false;
            gridb16.AllowUserToResizeRows = false;
            gridb16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (9.17, 6.05) becomes (917, 605) pixels at 100 pixels per unit,
            // just right of the boron recovery grid, which ends at 7.45 + 1.65 = 9.10.
            gridb16.Location = new System.Drawing.Point(Convert.ToInt32(9.17/lengthReal_liq*length_liq),Convert.ToInt32(6.05/heightReal_liq*height_liq));
            // Width 1.30 equals 0.7 + 0.3 + 0.3; two rows give height 0.45.
            gridb16.Size = new System.Drawing.Size(Convert.ToInt32(1.30/lengthReal_liq*length_liq),Convert.ToInt32(0.45/heightReal_liq*height_liq));
            gridb16.RowCount = 2;
            gridb16.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb16.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb16.Columns[0].Width = Convert.ToInt32(0.7/lengthReal_liq*length_liq);
            gridb16.Columns[1].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            gridb16.Columns[2].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            // Row 1 takes the accumulation time, with h in the unit column.
            gridb16.Rows[0].Cells[0].Value = "前置贮槽";
            gridb16.Rows[1].Cells[0].Value = "累积时间";
            gridb16.Rows[1].Cells[2].Value = "h";
            gridb16.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb16.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb16.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb16.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb16.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb16.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb16 at (9.18, 6.06) with width 1.28 keeps the 0.01 inset against (9.17, 6.05)
            // and 1.30.
            labelb16.Location = new System.Drawing.Point(Convert.ToInt32(9.18/lengthReal_liq*length_liq),Convert.ToInt32(6.06/heightReal_liq*height_liq));
            labelb16.Size = new System.Drawing.Size(Convert.ToInt32(1.28/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb16.Text= "前置贮槽";
            labelb16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb16.BackColor = System.Drawing.Color.LightBlue;
            _cjb16.Location = new System.Drawing.Point(Convert.ToInt32(9.18/lengthReal_liq*length_liq),Convert.ToInt32(6.06/heightReal_liq*height_liq));
            _cjb16.Size = new System.Drawing.Size(Convert.ToInt32(1.28/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb16.Text = "前置贮槽";
            _cjb16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb16.BackColor = System.Drawing.Color.LightBlue;

            // Purification unit decontamination factor block (净化装置去污因子): five rows for the title,
            // the factors for iodine, caesium and other nuclides, and a discharge processing time
            // in hours.
            Label _cjb17 = new Label();
            pictureBox2.Controls.Add(labelb17);
            pictureBox2.Controls.Add(gridb17);
            pictureBox2.Controls.Add(_cjb17);

            gridb17.Columns.Clear();
            gridb17.Columns.Add("C0", ""); //列D
            gridb17.Columns.Add("C1", "");//列E
            gridb17.Columns.Add("C2", ""); //列F

            gridb17.Columns[0].ReadOnly = true;
            gridb17.Columns[2].ReadOnly = true;
            gridb17.ColumnHeadersVisible = false;
            gridb17.RowHeadersVisible = false;
            gridb17.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb17.AllowUserToAddRows = false;
            gridb17.AllowUserToDeleteRows = false;
            gridb17.AllowUserToOrderColumns = false;
            gridb17.AllowUserToResizeColumns = false;
            gridb17.AllowUserToResizeRows = false;
            gridb17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (1030, 660), right of the front storage tank
            // grid, which ends at 9.17 + 1.30 = 10.47 but only reaches down to 6.05 + 0.45 = 6.50.
            gridb17.Location = new System.Drawing.Point(Convert.ToInt32(10.30/lengthReal_liq*length_liq),Convert.ToInt32(6.60/heightReal_liq*height_liq));
            // Width 1.75 equals 0.95 + 0.5 + 0.3; height 1.05 fits five rows.
            gridb17.Size = new System.Drawing.Size(Convert.ToInt32(1.75/lengthReal_liq*length_liq),Convert.ToInt32(1.05/heightReal_liq*height_liq));
            gridb17.RowCount = 5;
            gridb17.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb17.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb17.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb17.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb17.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb17.Columns[0].Width = Convert.ToInt32(0.95/lengthReal_liq*length_liq);
            gridb17.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            gridb17.Columns[2].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            // Unlike the four-row factor grids, this one has three columns, so the last row can
            // show its h unit. The factor rows get an empty unit cell.
            gridb17.Rows[0].Cells[0].Value = "净化装置去污因子";
            gridb17.Rows[1].Cells[2].Value = "";
            gridb17.Rows[2].Cells[2].Value = "";
            gridb17.Rows[3].Cells[2].Value = "";
            gridb17.Rows[4].Cells[2].Value = "h";
            gridb17.Rows[1].Cells[0].Value = "碘";
            gridb17.Rows[2].Cells[0].Value = "铯";
            gridb17.Rows[3].Cells[0].Value = "其他核素";
            gridb17.Rows[4].Cells[0].Value = "排放处理时间";
            gridb17.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb17.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb17.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb17.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb17.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb17.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb17 at (10.31, 6.61) with width 1.73 sits 0.01 inside the grid at (10.30, 6.60)
            // with width 1.75.
            labelb17.Location = new System.Drawing.Point(Convert.ToInt32(10.31/lengthReal_liq*length_liq),Convert.ToInt32(6.61/heightReal_liq*height_liq));
            labelb17.Size = new System.Drawing.Size(Convert.ToInt32(1.73/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb17.Text= "净化装置去污因子";
            labelb17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb17.BackColor = System.Drawing.Color.LightBlue;
            _cjb17.Location = new System.Drawing.Point(Convert.ToInt32(10.31/lengthReal_liq*length_liq),Convert.ToInt32(6.61/heightReal_liq*height_liq));
            _cjb17.Size = new System.Drawing.Size(Convert.ToInt32(1.73/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb17.Text = "净化装置去污因子";
            _cjb17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb17.BackColor = System.Drawing.Color.LightBlue;

            // Evaporator decontamination factor block (蒸发器去污因子), laid out like the purification
            // unit grid: title, three nuclide factors and a processing time.
            Label _cjb18 = new Label();
            pictureBox2.Controls.Add(labelb18);
            pictureBox2.Controls.Add(gridb18);
            pictureBox2.Controls.Add(_cjb18);

            gridb18.Columns.Clear();
            gridb18.Columns.Add("C0", ""); //列D
            gridb18.Columns.Add("C1", "");//列E
            gridb18.Columns.Add("C2", ""); //列F


            gridb18.Columns[0].ReadOnly = true;
            gridb18.Columns[2].ReadOnly = true;
            gridb18.ColumnHeadersVisible = false;
            gridb18.RowHeadersVisible = false;
            gridb18.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb18.AllowUserToAddRows = false;
            gridb18.AllowUserToDeleteRows = false;
            gridb18.AllowUserToOrderColumns = false;
            gridb18.AllowUserToResizeColumns = false;
            gridb18.AllowUserToResizeRows = false;
            gridb18.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (8.10, 10.35) becomes (810, 1035) pixels at 100 pixels per unit.
            // The demineralizer grid sits on the same row at x = 10.30, after this grid ends at
            // 8.10 + 1.65 = 9.75.
            gridb18.Location = new System.Drawing.Point(Convert.ToInt32(8.10/lengthReal_liq*length_liq),Convert.ToInt32(10.35/heightReal_liq*height_liq));
            gridb18.Size = new System.Drawing.Size(Convert.ToInt32(1.65/lengthReal_liq*length_liq),Convert.ToInt32(1.05/heightReal_liq*height_liq));
            gridb18.RowCount = 5;
            gridb18.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb18.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb18.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb18.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb18.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb18.Columns[0].Width = Convert.ToInt32(0.95/lengthReal_liq*length_liq);
            gridb18.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_liq*length_liq);
            gridb18.Columns[2].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            // Rows 1 to 3 take the iodine, caesium and other-nuclide factors and row 4 the
            // discharge processing time; only row 4 has a unit below.
            gridb18.Rows[0].Cells[0].Value = "蒸发器去污因子";
            gridb18.Rows[1].Cells[0].Value = "碘";
            gridb18.Rows[2].Cells[0].Value = "铯";
            gridb18.Rows[3].Cells[0].Value = "其他核素";
            gridb18.Rows[4].Cells[0].Value = "排放处理时间";
            gridb18.Rows[1].Cells[2].Value = "";
            gridb18.Rows[2].Cells[2].Value = "";
            gridb18.Rows[3].Cells[2].Value = "";
            gridb18.Rows[4].Cells[2].Value = "h";
            gridb18.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb18.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb18.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb18.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb18.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb18.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb18 at (8.11, 10.36) with width 1.63 follows the usual 0.01 inset against
            // (8.10, 10.35) and 1.65.
            labelb18.Location = new System.Drawing.Point(Convert.ToInt32(8.11/lengthReal_liq*length_liq),Convert.ToInt32(10.36/heightReal_liq*height_liq));
            labelb18.Size = new System.Drawing.Size(Convert.ToInt32(1.63/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb18.Text= "蒸发器去污因子";
            labelb18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb18.BackColor = System.Drawing.Color.LightBlue;
            _cjb18.Location = new System.Drawing.Point(Convert.ToInt32(8.11/lengthReal_liq*length_liq),Convert.ToInt32(10.36/heightReal_liq*height_liq));
            _cjb18.Size = new System.Drawing.Size(Convert.ToInt32(1.63/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb18.Text = "蒸发器去污因子";
            _cjb18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb18.BackColor = System.Drawing.Color.LightBlue;

            // Demineralizer decontamination factor block (除盐器去污因子), the same five-row layout as
            // the evaporator grid to its left.
            Label _cjb19 = new Label();
            pictureBox2.Controls.Add(labelb19);
            pictureBox2.Controls.Add(gridb19);
            pictureBox2.Controls.Add(_cjb19);

            gridb19.Columns.Clear();
            gridb19.Columns.Add("C0", ""); //列D
            gridb19.Columns.Add("C1", "");//列E
            gridb19.Columns.Add("C2", ""); //列F

            gridb19.Columns[0].ReadOnly = true;
            gridb19.Columns[2].ReadOnly = true;
            gridb19.ColumnHeadersVisible = false;
            gridb19.RowHeadersVisible = false;
            gridb19.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb19.AllowUserToAddRows = false;
            gridb19.AllowUserToDeleteRows = false;
            gridb19.AllowUserToOrderColumns = false;
            gridb19.AllowUserToResizeColumns = false;
            gridb19.AllowUserToResizeRows = false;
            gridb19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (1030, 1035). The grid's right edge is 10.30
            // + 1.75 = 12.05 and its bottom 10.35 + 1.05 = 11.40.
            gridb19.Location = new System.Drawing.Point(Convert.ToInt32(10.30/lengthReal_liq*length_liq),Convert.ToInt32(10.35/heightReal_liq*height_liq));
            gridb19.Size = new System.Drawing.Size(Convert.ToInt32(1.75/lengthReal_liq*length_liq),Convert.ToInt32(1.05/heightReal_liq*height_liq));
            gridb19.RowCount = 5;
            gridb19.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb19.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb19.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb19.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb19.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb19.Columns[0].Width = Convert.ToInt32(0.95/lengthReal_liq*length_liq);
            gridb19.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            gridb19.Columns[2].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            // Same four parameter rows as the evaporator grid, again with h only on the
            // processing-time row.
            gridb19.Rows[0].Cells[0].Value = "除盐器去污因子";
            gridb19.Rows[1].Cells[0].Value = "碘";
            gridb19.Rows[2].Cells[0].Value = "铯";
            gridb19.Rows[3].Cells[0].Value = "其他核素";
            gridb19.Rows[4].Cells[0].Value = "排放处理时间";
            gridb19.Rows[1].Cells[2].Value = "";
            gridb19.Rows[2].Cells[2].Value = "";
            gridb19.Rows[3].Cells[2].Value = "";
            gridb19.Rows[4].Cells[2].Value = "h";
            gridb19.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb19.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb19.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb19.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb19.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb19.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb19 at (10.31, 10.36) with width 1.73 keeps the 0.01 inset against the grid's
            // (10.30, 10.35) and 1.75.
            labelb19.Location = new System.Drawing.Point(Convert.ToInt32(10.31/lengthReal_liq*length_liq),Convert.ToInt32(10.36/heightReal_liq*height_liq));
            labelb19.Size = new System.Drawing.Size(Convert.ToInt32(1.73/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb19.Text= "除盐器去污因子";
            labelb19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb19.BackColor = System.Drawing.Color.LightBlue;
            _cjb19.Location = new System.Drawing.Point(Convert.ToInt32(10.31/lengthReal_liq*length_liq),Convert.ToInt32(10.36/heightReal_liq*height_liq));
            _cjb19.Size = new System.Drawing.Size(Convert.ToInt32(1.73/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb19.Text = "除盐器去污因子";
            _cjb19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb19.BackColor = System.Drawing.Color.LightBlue;

            // Filter block (过滤器): a title row and a discharge processing time in hours, placed
            // under the evaporator grid.
            Label _cjb20 = new Label();
            pictureBox2.Controls.Add(labelb20);
            pictureBox2.Controls.Add(gridb20);
            pictureBox2.Controls.Add(_cjb20);

            gridb20.Columns.Clear();
            gridb20.Columns.Add("C0", ""); //列D
            gridb20.Columns.Add("C1", "");//列E
            gridb20.Columns.Add("C2", ""); //列F

            gridb20.Columns[0].ReadOnly = true;
            gridb20.Columns[2].ReadOnly = true;
            gridb20.ColumnHeadersVisible = false;
            gridb20.RowHeadersVisible = false;
            gridb20.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb20.AllowUserToAddRows = false;
            gridb20.AllowUserToDeleteRows = false;
            gridb20.AllowUserToOrderColumns = false;
            gridb20.AllowUserToResizeColumns = false;
            gridb20.AllowUserToResizeRows = false;
            gridb20.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (8.10, 11.80) becomes (810, 1180) pixels at 100 pixels per unit.
            // The evaporator grid above ends at 10.35 + 1.05 = 11.40, and this one ends at 11.80 +
            // 0.45 = 12.25.
            gridb20.Location = new System.Drawing.Point(Convert.ToInt32(8.10/lengthReal_liq*length_liq),Convert.ToInt32(11.80/heightReal_liq*height_liq));
            gridb20.Size = new System.Drawing.Size(Convert.ToInt32(1.65/lengthReal_liq*length_liq),Convert.ToInt32(0.45/heightReal_liq*height_liq));
            gridb20.RowCount = 2;
            gridb20.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb20.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb20.Columns[0].Width = Convert.ToInt32(0.95/lengthReal_liq*length_liq);
            gridb20.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_liq*length_liq);
            gridb20.Columns[2].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            // Row 1 takes the processing time for the filter, with h in column 2.
            gridb20.Rows[0].Cells[0].Value = "过滤器";
            gridb20.Rows[1].Cells[0].Value = "排放处理时间";
            gridb20.Rows[1].Cells[2].Value = "h";
            gridb20.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb20.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb20.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb20.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb20.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb20.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb20 at (8.11, 11.81) with width 1.63 sits just inside the grid at (8.10, 11.80)
            // with width 1.65.
            labelb20.Location = new System.Drawing.Point(Convert.ToInt32(8.11/lengthReal_liq*length_liq),Convert.ToInt32(11.81/heightReal_liq*height_liq));
            labelb20.Size = new System.Drawing.Size(Convert.ToInt32(1.63/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb20.Text= "过滤器";
            labelb20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb20.BackColor = System.Drawing.Color.LightBlue;
            _cjb20.Location = new System.Drawing.Point(Convert.ToInt32(8.11/lengthReal_liq*length_liq),Convert.ToInt32(11.81/heightReal_liq*height_liq));
            _cjb20.Size = new System.Drawing.Size(Convert.ToInt32(1.63/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb20.Text = "过滤器";
            _cjb20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb20.BackColor = System.Drawing.Color.LightBlue;

            // Liquid leakage block (液相泄漏): a title row and one flow row in t/h, in the upper part
            // of the drawing.
            Label _cjb21 = new Label();
            pictureBox2.Controls.Add(labelb21);
            pictureBox2.Controls.Add(gridb21);
            pictureBox2.Controls.Add(_cjb21);

            gridb21.Columns.Clear();
            gridb21.Columns.Add("C0", ""); //列D
            gridb21.Columns.Add("C1", "");//列E
            gridb21.Columns.Add("C2", ""); //列F

            gridb21.Columns[0].ReadOnly = true;
            gridb21.Columns[2].ReadOnly = true;
            gridb21.ColumnHeadersVisible = false;
            gridb21.RowHeadersVisible = false;
            gridb21.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb21.AllowUserToAddRows = false;
            gridb21.AllowUserToDeleteRows = false;
            gridb21.AllowUserToOrderColumns = false;
            gridb21.AllowUserToResizeColumns = false;
            gridb21.AllowUserToResizeRows = false;
            gridb21.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (1010, 130); width 1.70 equals 0.8 + 0.5 +
            // 0.4 is not the case here, the columns below are 0.8 + 0.4 + 0.5 = 1.70.
            gridb21.Location = new System.Drawing.Point(Convert.ToInt32(10.10/lengthReal_liq*length_liq),Convert.ToInt32(1.3/heightReal_liq*height_liq));
            gridb21.Size = new System.Drawing.Size(Convert.ToInt32(1.70/lengthReal_liq*length_liq),Convert.ToInt32(0.45/heightReal_liq*height_liq));
            gridb21.RowCount = 2;
            gridb21.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb21.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb21.Columns[0].Width = Convert.ToInt32(0.8/lengthReal_liq*length_liq);
            gridb21.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_liq*length_liq);
            gridb21.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            // Row 1 takes the leakage flow; the unit t/h is written into column 2 of the same row.
            gridb21.Rows[0].Cells[0].Value = "液相泄漏";
            gridb21.Rows[1].Cells[0].Value = "流量";
            gridb21.Rows[1].Cells[2].Value = "t/h";
            gridb21.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb21.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb21.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb21.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb21.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb21.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb21 at (10.11, 1.31) with width 1.68 keeps the 0.01 inset against (10.10, 1.3)
            // and 1.70.
            labelb21.Location = new System.Drawing.Point(Convert.ToInt32(10.11/lengthReal_liq*length_liq),Convert.ToInt32(1.31/heightReal_liq*height_liq));
            labelb21.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb21.Text= "液相泄漏";
            labelb21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb21.BackColor = System.Drawing.Color.LightBlue;
            _cjb21.Location = new System.Drawing.Point(Convert.ToInt32(10.11/lengthReal_liq*length_liq),Convert.ToInt32(1.31/heightReal_liq*height_liq));
            _cjb21.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb21.Text = "液相泄漏";
            _cjb21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb21.BackColor = System.Drawing.Color.LightBlue;

            // Decay storage time block (衰变贮存时间): a title row and a decay time in hours, the
            // right-most liquid input grid.
            Label _cjb22 = new Label();
            pictureBox2.Controls.Add(labelb22);
            pictureBox2.Controls.Add(gridb22);
            pictureBox2.Controls.Add(_cjb22);

            gridb22.Columns.Clear();
            gridb22.Columns.Add("C0", ""); //列D
            gridb22.Columns.Add("C1", "");//列E
            gridb22.Columns.Add("C2", ""); //列F

            gridb22.Columns[0].ReadOnly = true;
            gridb22.Columns[2].ReadOnly = true;
            gridb22.ColumnHeadersVisible = false;
            gridb22.RowHeadersVisible = false;
            gridb22.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridb22.AllowUserToAddRows = false;
            gridb22.AllowUserToDeleteRows = false;
            gridb22.AllowUserToOrderColumns = false;
            gridb22.AllowUserToResizeColumns = false;
            gridb22.AllowUserToResizeRows = false;
            gridb22.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (14.05, 2.28) becomes (1405, 228) pixels at 100 pixels per unit,
            // just left of the conventional island output grid at x = 15.45, since 14.05 + 1.30 =
            // 15.35.
            gridb22.Location = new System.Drawing.Point(Convert.ToInt32(14.05/lengthReal_liq*length_liq),Convert.ToInt32(2.28/heightReal_liq*height_liq));
            gridb22.Size = new System.Drawing.Size(Convert.ToInt32(1.30/lengthReal_liq*length_liq),Convert.ToInt32(0.45/heightReal_liq*height_liq));
            gridb22.RowCount = 2;
            gridb22.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb22.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            gridb22.Columns[0].Width = Convert.ToInt32(0.7/lengthReal_liq*length_liq);
            gridb22.Columns[1].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            gridb22.Columns[2].Width =  Convert.ToInt32(0.3/lengthReal_liq*length_liq);
            // Row 1 takes the decay time (衰变时间), with h as its unit.
            gridb22.Rows[0].Cells[0].Value = "衰变贮存时间";
            gridb22.Rows[1].Cells[2].Value = "h";
            gridb22.Rows[1].Cells[0].Value =  "衰变时间";
            gridb22.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            gridb22.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb22.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb22.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            gridb22.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            gridb22.Leave += new EventHandler(this.EnterComplete_liq);

            // labelb22 at (14.06, 2.29) with width 1.28 follows the usual inset against (14.05,
            // 2.28) and 1.30.
            labelb22.Location = new System.Drawing.Point(Convert.ToInt32(14.06/lengthReal_liq*length_liq),Convert.ToInt32(2.29/heightReal_liq*height_liq));
            labelb22.Size = new System.Drawing.Size(Convert.ToInt32(1.28/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelb22.Text= "衰变贮存时间";
            labelb22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelb22.BackColor = System.Drawing.Color.LightBlue;
            _cjb22.Location = new System.Drawing.Point(Convert.ToInt32(14.06/lengthReal_liq*length_liq),Convert.ToInt32(2.29/heightReal_liq*height_liq));
            _cjb22.Size = new System.Drawing.Size(Convert.ToInt32(1.28/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb22.Text = "衰变贮存时间";
            _cjb22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb22.BackColor = System.Drawing.Color.LightBlue;

            // First liquid output block, conventional island discharges (常规岛排放). It follows the
            // same control pattern as the input blocks but receives no Leave handler, so nothing
            // runs when focus leaves it.
            Label _cjb23 = new Label();
            pictureBox2.Controls.Add(labelob1);
            pictureBox2.Controls.Add(outb1);
            pictureBox2.Controls.Add(_cjb23);

            outb1.Columns.Clear();
            outb1.Columns.Add("C0", ""); //列D
            outb1.Columns.Add("C1", "");//列E
            outb1.Columns.Add("C2", ""); //列F

            // All three columns are read-only, so the value column can only be filled by code, not
            // by typing.
            outb1.Columns[0].ReadOnly = true;
            outb1.Columns[1].ReadOnly = true;
            outb1.Columns[2].ReadOnly = true;


            outb1.ColumnHeadersVisible = false;
            outb1.RowHeadersVisible = false;
            outb1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            outb1.AllowUserToAddRows = false;
            outb1.AllowUserToDeleteRows = false;
            outb1.AllowUserToOrderColumns = false;
            outb1.AllowUserToResizeColumns = false;
            outb1.AllowUserToResizeRows = false;
            outb1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (1545, 222). The width 2.31 takes the right
            // edge to 15.45 + 2.31 = 17.76, just inside the image's 17.78 reference width.
            outb1.Location = new System.Drawing.Point(Convert.ToInt32(15.45/lengthReal_liq*length_liq),Convert.ToInt32(2.22/heightReal_liq*height_liq));
            // Unlike the input grids, the height is written as three row heights plus 0.08 instead
            // of a fixed number, so it follows any change to rowHeight.
            outb1.Size = new System.Drawing.Size(Convert.ToInt32(2.31/lengthReal_liq*length_liq),Convert.ToInt32((rowHeight*3.0+0.08)/heightReal_liq*height_liq));
            outb1.RowCount = 3;
            outb1.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            outb1.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            outb1.Columns[0].Width = Convert.ToInt32(1.3/lengthReal_liq*length_liq);
            outb1.Columns[1].Width =  Convert.ToInt32(0.55/lengthReal_liq*length_liq);
            outb1.Columns[2].Width =  Convert.ToInt32(0.45/lengthReal_liq*length_liq);
            // Row 1 is the realistic turbine hall discharge and row 2 the conservative one
            // (汽轮机厂房现实/保守排放量), both in GBq/a.
            outb1.Rows[0].Cells[0].Value = "常规岛排放";
            outb1.Rows[1].Cells[0].Value = "汽轮机厂房现实排放量";
            outb1.Rows[2].Cells[0].Value = "汽轮机厂房保守排放量";
            outb1.Rows[1].Cells[2].Value = "GBq/a";
            outb1.Rows[2].Cells[2].Value = "GBq/a";
            outb1.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            // All three columns get the white selection style, so no cell in this output grid
            // shows a selection highlight.
            outb1.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outb1.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outb1.Columns[1].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outb1.Columns[1].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outb1.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outb1.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;


            // labelob1 at (15.46, 2.24) with width 2.29 is inset 0.01 horizontally but sits 0.02
            // below the grid's top at 2.22.
            labelob1.Location = new System.Drawing.Point(Convert.ToInt32(15.46/lengthReal_liq*length_liq),Convert.ToInt32(2.24/heightReal_liq*height_liq));
            labelob1.Size = new System.Drawing.Size(Convert.ToInt32(2.29/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelob1.Text= "常规岛排放";
            labelob1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelob1.BackColor = System.Drawing.Color.LightBlue;
            _cjb23.Location = new System.Drawing.Point(Convert.ToInt32(15.46/lengthReal_liq*length_liq),Convert.ToInt32(2.24/heightReal_liq*height_liq));
            _cjb23.Size = new System.Drawing.Size(Convert.ToInt32(2.29/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb23.Text = "常规岛排放";
            _cjb23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb23.BackColor = System.Drawing.Color.LightBlue;

            // Nuclear island discharges output block (核岛排放): seven read-only rows, a title and
            // three pairs of realistic and conservative annual discharges.
            Label _cjb24 = new Label();
            pictureBox2.Controls.Add(labelob2);
            pictureBox2.Controls.Add(outb2);
            pictureBox2.Controls.Add(_cjb24);

            outb2.Columns.Clear();
            outb2.Columns.Add("C0", ""); //列D
            outb2.Columns.Add("C1", "");//列E
            outb2.Columns.Add("C2", ""); //列F

            outb2.Columns[0].ReadOnly = true;
            outb2.Columns[1].ReadOnly = true;
            outb2.Columns[2].ReadOnly = true;


            outb2.ColumnHeadersVisible = false;
            outb2.RowHeadersVisible = false;
            outb2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            outb2.AllowUserToAddRows = false;
            outb2.AllowUserToDeleteRows = false;
            outb2.AllowUserToOrderColumns = false;
            outb2.AllowUserToResizeColumns = false;
            outb2.AllowUserToResizeRows = false;
            outb2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (15.1, 7.12) becomes (1510, 712) pixels at 100 pixels per unit.
            // With width 2.66 the right edge is again 15.1 + 2.66 = 17.76.
            outb2.Location = new System.Drawing.Point(Convert.ToInt32(15.1/lengthReal_liq*length_liq),Convert.ToInt32(7.12/heightReal_liq*height_liq));
            // Height is seven row heights plus 0.13; the columns 1.6 + 0.55 + 0.5 = 2.65 fill all
            // but 0.01 of the 2.66 width.
            outb2.Size = new System.Drawing.Size(Convert.ToInt32(2.66/lengthReal_liq*length_liq),Convert.ToInt32((rowHeight*7.0+0.13)/heightReal_liq*height_liq));
            outb2.RowCount = 7;
            outb2.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            outb2.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            outb2.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            outb2.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_liq*height_liq);
            outb2.Columns[0].Width = Convert.ToInt32(1.6/lengthReal_liq*length_liq);
            outb2.Columns[1].Width =  Convert.ToInt32(0.55/lengthReal_liq*length_liq);
            outb2.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_liq*length_liq);
            // Rows come in realistic/conservative pairs: steam generator drain-down in rows 1 and
            // 2, boron recovery system in rows 3 and 4, and liquid waste treatment system in rows
            // 5 and 6. Code that writes results by row index has to follow this order.
            outb2.Rows[0].Cells[0].Value = "核岛排放";
            outb2.Rows[1].Cells[0].Value = "蒸汽发生器排空现实排放量";
            outb2.Rows[2].Cells[0].Value = "蒸汽发生器排空保守排放量";
            outb2.Rows[3].Cells[0].Value = "硼回收系统现实排放量";
            outb2.Rows[4].Cells[0].Value = "硼回收系统保守排放量";
            outb2.Rows[5].Cells[0].Value = "废液处理系统现实排放量";
            outb2.Rows[6].Cells[0].Value = "废液处理系统保守排放量";
            outb2.Rows[1].Cells[2].Value = "GBq/a";
            outb2.Rows[2].Cells[2].Value = "GBq/a";
            outb2.Rows[3].Cells[2].Value = "GBq/a";
            outb2.Rows[4].Cells[2].Value = "GBq/a";
            outb2.Rows[5].Cells[2].Value = "GBq/a";
            outb2.Rows[6].Cells[2].Value = "GBq/a";
            outb2.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_liq/lengthIn_liq));
            outb2.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outb2.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outb2.Columns[1].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outb2.Columns[1].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outb2.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outb2.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;


            // labelob2 at (15.11, 7.13) with width 2.64 sits 0.01 inside the grid at (15.1, 7.12)
            // with width 2.66.
            labelob2.Location = new System.Drawing.Point(Convert.ToInt32(15.11/lengthReal_liq*length_liq),Convert.ToInt32(7.13/heightReal_liq*height_liq));
            labelob2.Size = new System.Drawing.Size(Convert.ToInt32(2.64/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            labelob2.Text= "核岛排放";
            labelob2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelob2.BackColor = System.Drawing.Color.LightBlue;
            _cjb24.Location = new System.Drawing.Point(Convert.ToInt32(15.11/lengthReal_liq*length_liq),Convert.ToInt32(7.13/heightReal_liq*height_liq));
            _cjb24.Size = new System.Drawing.Size(Convert.ToInt32(2.64/lengthReal_liq*length_liq),Convert.ToInt32(rowHeight/heightReal_liq*height_liq));
            _cjb24.Text = "核岛排放";
            _cjb24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjb24.BackColor = System.Drawing.Color.LightBlue;

            // Export button (导出) for the liquid tab, 60 by 25 pixels at (85, 6) in the fixed top
            // strip. It starts 5 pixels after the Save button, which ends at 20 + 60 = 80.
            Button btprintliq = new Button();
            btprintliq.Text = "导出";
            // Clicking export runs BtLiqPrint_Click; the button is a local, so the click handler
            // is its only link back to this panel.
            btprintliq.Click += new EventHandler(BtLiqPrint_Click);
            btprintliq.Size = new System.Drawing.Size(60, 25);
            btprintliq.Location=new System.Drawing.Point(85, 6);
            container_liq.Panel1.Controls.Add(btprintliq);

            // Save button (保存) for the liquid tab, placed left of the export button at (20, 6).
            Button btliq = new Button();
            btliq.Text = "保存";
            // Saving the liquid tab runs BtLiq_Click, a separate handler from the gas tab's save.
            btliq.Click += new EventHandler(BtLiq_Click);
            btliq.Size = new System.Drawing.Size(60, 25);
            btliq.Location = new System.Drawing.Point(20, 6);
            container_liq.Panel1.Controls.Add(btliq);



            // Nesting order for the liquid tab: the split container goes into the tab page, panel2
            // into the lower panel, the picture box into panel2, and finally the page into the tab
            // control. The liquid page is therefore the first tab.
            page2.Controls.Add(container_liq);
            container_liq.Panel2.Controls.Add(panel2);

            // The picture box, with all grids and labels already attached, goes into the scrolling
            // panel only here, after every control has been positioned.
            panel2.Controls.Add(pictureBox2);
            // The liquid page is added before the gas page, so it has index 0 in
            // tc_picture.TabPages.
            tc_picture.TabPages.Add(page2);
            #endregion

            // Background drawing for the gas tab, from the same image folder under
            // SystemConst.ROOTPATH. A missing file makes Image.FromFile throw after the liquid
            // page has already been added.
            string filePath = System.IO.Path.Combine(SystemConst.ROOTPATH, "image", "CNRADRELg.jpg");
            // The gas tab page, added to tc_picture after the liquid page near the end of the
            // method.
            TabPage page1 = new TabPage("气相");
            // Same split layout as the liquid tab: a fixed 40-pixel top strip for the buttons
            // above a lower panel that holds the scrolling picture.
            container_gas.Dock = DockStyle.Fill;
            container_gas.Orientation = System.Windows.Forms.Orientation.Horizontal;
            container_gas.SplitterDistance = 40;
            container_gas.IsSplitterFixed = true;
            container_gas.FixedPanel = FixedPanel.Panel1; //固定panel1
            container_gas.BackColor = System.Drawing.Color.White;
            // Clearing panel1 lets pictureBox1 be added back later without a leftover child;
            // AutoScroll adds scroll bars when the gas image is larger than the visible area.
            panel1.Controls.Clear();
            panel1.Dock = DockStyle.Fill;
            panel1.AutoScroll = true;
            // SizeMode AutoSize sizes pictureBox1 to the image, so its client coordinates equal
            // the image's pixel coordinates used for every grid on this tab.
            pictureBox1.Image = Image.FromFile(filePath); //挂载虚线方框
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.AutoSize = true;
            ////取背景图的焦点
            pictureBox1.Click += new EventHandler(GetFocus1);

            // The gas scale fields take the gas image's pixel size here, replacing the picture box
            // values from the start of the method. Every gas-tab position below depends on this,
            // so the assignments must come before the first grid is placed.
            height_gas=pictureBox1.Image.Height;
            length_gas = pictureBox1.Image.Width;
            lengthIn_gas = pictureBox1.Image.Width;

            // First gas input block, the steam parameters (蒸汽), with the same label, grid and
            // local label pattern and z-order as on the liquid tab.
            Label _cja1 = new Label();
            pictureBox1.Controls.Add(labela1);
            pictureBox1.Controls.Add(grida1);
            pictureBox1.Controls.Add(_cja1);

            grida1.Columns.Clear();
            grida1.Columns.Add("C0", ""); //列D
            grida1.Columns.Add("C1", "");//列E
            grida1.Columns.Add("C2", ""); //列F

            grida1.Columns[0].ReadOnly = true;
            grida1.Columns[2].ReadOnly = true;
            grida1.ColumnHeadersVisible = false;
            grida1.RowHeadersVisible = false;
            grida1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida1.AllowUserToAddRows = false;
            grida1.AllowUserToDeleteRows = false;
            grida1.AllowUserToOrderColumns = false;
            grida1.AllowUserToResizeColumns = false;
            grida1.AllowUserToResizeRows = false;
            grida1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (1.57, 1.5) becomes (157, 150) pixels when the gas image is 1778
            // by 1270, which is 100 pixels per unit; the gas factors use lengthReal_gas and
            // heightReal_gas.
            grida1.Location = new System.Drawing.Point(Convert.ToInt32(1.57/lengthReal_gas*length_gas),Convert.ToInt32(1.5/heightReal_gas*height_gas));
            // Width 2.45 equals the columns 1.55 + 0.50 + 0.40; height 1.05 fits five rows.
            grida1.Size = new System.Drawing.Size(Convert.ToInt32(2.45/lengthReal_gas*length_gas),Convert.ToInt32(1.05/heightReal_gas*height_gas));
            grida1.RowCount = 5;
            grida1.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida1.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida1.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida1.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida1.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida1.Columns[0].Width = Convert.ToInt32(1.55/lengthReal_gas*length_gas);
            grida1.Columns[1].Width =  Convert.ToInt32(0.50/lengthReal_gas*length_gas);
            grida1.Columns[2].Width =  Convert.ToInt32(0.40/lengthReal_gas*length_gas);
            // Same five steam rows as the liquid steam grid: flow, condensation fraction and the
            // two carry-over factors. Only the flow row gets a unit.
            grida1.Rows[0].Cells[0].Value = "蒸汽";
            grida1.Rows[1].Cells[0].Value = "流量";
            grida1.Rows[2].Cells[0].Value = "凝结份额";
            grida1.Rows[3].Cells[0].Value = "碘蒸气携带因子";
            grida1.Rows[4].Cells[0].Value = "其他核素蒸汽携带因子";
            grida1.Rows[1].Cells[2].Value = "t/h";
            // Gas fonts are scaled by length_gas / lengthIn_gas, which is 1 because both hold the
            // gas image width, giving 9 points.
            grida1.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida1.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida1.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida1.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida1.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // Gas input grids report focus loss to EnterComplete_gas, which is separate from the
            // liquid tab's handler.
            grida1.Leave += new EventHandler(this.EnterComplete_gas);
            // DockStyle.None keeps the grid placed by its Location and Size; a docked grid would
            // ignore them and stretch along an edge of the picture box.
            grida1.Dock = DockStyle.None;
            // labela1 at (1.58, 1.51) with width 2.43 sits 0.01 inside the grid at (1.57, 1.5)
            // with width 2.45.
            labela1.Location = new System.Drawing.Point(Convert.ToInt32(1.58/lengthReal_gas*length_gas),Convert.ToInt32(1.51/heightReal_gas*height_gas));
            labela1.Size = new System.Drawing.Size(Convert.ToInt32(2.43/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela1.Text = "蒸汽";
            labela1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela1.BackColor = System.Drawing.Color.LightBlue;
            _cja1.Location = new System.Drawing.Point(Convert.ToInt32(1.58/lengthReal_gas*length_gas),Convert.ToInt32(1.51/heightReal_gas*height_gas));
            _cja1.Size = new System.Drawing.Size(Convert.ToInt32(2.43/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja1.Text = "蒸汽";
            _cja1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja1.BackColor = System.Drawing.Color.LightBlue;

            // Total blowdown block (总排污): a title row and a flow row in t/h.
            Label _cja2 = new Label();
            pictureBox1.Controls.Add(labela2);
            pictureBox1.Controls.Add(grida2);
            pictureBox1.Controls.Add(_cja2);

            grida2.Columns.Clear();
            grida2.Columns.Add("C0", ""); //列D
            grida2.Columns.Add("C1", "");//列E
            grida2.Columns.Add("C2", ""); //列F

            grida2.Columns[0].ReadOnly = true;
            grida2.Columns[2].ReadOnly = true;
            grida2.ColumnHeadersVisible = false;
            grida2.RowHeadersVisible = false;
            grida2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida2.AllowUserToAddRows = false;
            grida2.AllowUserToDeleteRows = false;
            grida2.AllowUserToOrderColumns = false;
            grida2.AllowUserToResizeColumns = false;
            grida2.AllowUserToResizeRows = false;
            grida2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (282, 330), below the steam grid, which ends
            // at 1.5 + 1.05 = 2.55.
            grida2.Location = new System.Drawing.Point(Convert.ToInt32(2.82/lengthReal_gas*length_gas),Convert.ToInt32(3.3/heightReal_gas*height_gas));
            // Width 1.2 equals three equal columns of 0.4; height 0.45 fits two rows.
            grida2.Size = new System.Drawing.Size(Convert.ToInt32(1.2/lengthReal_gas*length_gas),Convert.ToInt32(0.45/heightReal_gas*height_gas));
            grida2.ColumnHeadersVisible = false;
            grida2.RowHeadersVisible = false;
            grida2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida2.RowCount = 2;
            grida2.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida2.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida2.Columns[0].Width = Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida2.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida2.Columns[2].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            // Row 1 takes the blowdown flow, with t/h in column 2.
            grida2.Rows[0].Cells[0].Value = "总排污";
            grida2.Rows[1].Cells[0].Value = "流量";
            grida2.Rows[1].Cells[2].Value = "t/h";
            grida2.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida2.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida2.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida2.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida2.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;

            // labela2 at (2.83, 3.31) with width 1.18 keeps the 0.01 inset against the grid's
            // (2.82, 3.3) and 1.2.
            labela2.Location = new System.Drawing.Point(Convert.ToInt32(2.83/lengthReal_gas*length_gas),Convert.ToInt32(3.31/heightReal_gas*height_gas));
            labela2.Size = new System.Drawing.Size(Convert.ToInt32(1.18/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela2.Text= "总排污";
            labela2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela2.BackColor = System.Drawing.Color.LightBlue;
            // This grid's Leave handler is attached after its label is set up; event wiring order
            // does not affect layout, so it still runs EnterComplete_gas like the others.
            grida2.Leave += new EventHandler(this.EnterComplete_gas);
            _cja2.Location = new System.Drawing.Point(Convert.ToInt32(2.83/lengthReal_gas*length_gas),Convert.ToInt32(3.31/heightReal_gas*height_gas));
            _cja2.Size = new System.Drawing.Size(Convert.ToInt32(1.18/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja2.Text = "总排污";
            _cja2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja2.BackColor = System.Drawing.Color.LightBlue;

            Label _cja3 = new Label();
            pictureBox1.Controls.Add(labela3);
            pictureBox1.Controls.Add(grida3);
            pictureBox1.Controls.Add(_cja3);

            grida3.Columns.Clear();
            grida3.Columns.Add("C0", ""); //列D
            grida3.Columns.Add("C1", "");//列E
            grida3.Columns.Add("C2", ""); //列F

            grida3.Columns[0].ReadOnly = true;
            grida3.Columns[2].ReadOnly = true;
            grida3.ColumnHeadersVisible = false;
            grida3.RowHeadersVisible = false;
            grida3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida3.AllowUserToAddRows = false;
            grida3.AllowUserToDeleteRows = false;
            grida3.AllowUserToOrderColumns = false;
            grida3.AllowUserToResizeColumns = false;
            grida3.AllowUserToResizeRows = false;
            grida3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The primary-to-secondary leakage grid's reference point (2.32, 4.08) becomes (232,
            // 408) pixels at 100 pixels per unit.
            grida3.Location = new System.Drawing.Point(Convert.ToInt32(2.32/lengthReal_gas*length_gas),Convert.ToInt32(4.08/heightReal_gas*height_gas));
            // Width 1.7 equals the columns 0.95 + 0.4 + 0.35; height 0.65 fits three rows.
            grida3.Size = new System.Drawing.Size(Convert.ToInt32(1.7/lengthReal_gas*length_gas),Convert.ToInt32(0.65/heightReal_gas*height_gas));
            grida3.RowCount = 3;
            grida3.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida3.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida3.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida3.Columns[0].Width = Convert.ToInt32(0.95/lengthReal_gas*length_gas);
            grida3.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida3.Columns[2].Width =  Convert.ToInt32(0.35/lengthReal_gas*length_gas);
            // Row 1 is the year-round leak rate and row 2 the maximum additional leak rate, both
            // in kg/h, as on the liquid tab.
            grida3.Rows[0].Cells[0].Value = "一二次侧泄漏";
            grida3.Rows[1].Cells[0].Value = "常年泄漏率";
            grida3.Rows[2].Cells[0].Value = "最大附加泄漏率";
            grida3.Rows[1].Cells[2].Value = "kg/h";
            grida3.Rows[2].Cells[2].Value = "kg/h";
            grida3.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida3.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida3.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida3.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida3.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida3.Leave += new EventHandler(this.EnterComplete_gas);

            // The label drawn over row 0 reads 一二侧泄漏 while the covered cell holds 一二次侧泄漏. Because
            // the label is on top, its text is the one users see.
            labela3.Location = new System.Drawing.Point(Convert.ToInt32(2.33/lengthReal_gas*length_gas),Convert.ToInt32(4.09/heightReal_gas*height_gas));
            labela3.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela3.Text= "一二侧泄漏";
            labela3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela3.BackColor = System.Drawing.Color.LightBlue;
            _cja3.Location = new System.Drawing.Point(Convert.ToInt32(2.33/lengthReal_gas*length_gas),Convert.ToInt32(4.09/heightReal_gas*height_gas));
            _cja3.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja3.Text = "一二侧泄漏";
            _cja3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja3.BackColor = System.Drawing.Color.LightBlue;

            // Letdown block (下泄流) on the gas tab: a title row and a flow row in kg/h.
            Label _cja4 = new Label();
            pictureBox1.Controls.Add(labela4);
            pictureBox1.Controls.Add(grida4);
            pictureBox1.Controls.Add(_cja4);

            grida4.Columns.Clear();
            grida4.Columns.Add("C0", ""); //列D
            grida4.Columns.Add("C1", "");//列E
            grida4.Columns.Add("C2", ""); //列F

            grida4.Columns[0].ReadOnly = true;
            grida4.Columns[2].ReadOnly = true;
            grida4.ColumnHeadersVisible = false;
            grida4.RowHeadersVisible = false;
            grida4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida4.AllowUserToAddRows = false;
            grida4.AllowUserToDeleteRows = false;
            grida4.AllowUserToOrderColumns = false;
            grida4.AllowUserToResizeColumns = false;
            grida4.AllowUserToResizeRows = false;
            grida4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (282, 580), in line with the blowdown grid's
            // x of 2.82.
            grida4.Location = new System.Drawing.Point(Convert.ToInt32(2.82/lengthReal_gas*length_gas),Convert.ToInt32(5.8/heightReal_gas*height_gas));
            grida4.Size = new System.Drawing.Size(Convert.ToInt32(1.2/lengthReal_gas*length_gas),Convert.ToInt32(0.45/heightReal_gas*height_gas));
            grida4.RowCount = 2;
            grida4.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida4.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida4.Columns[0].Width = Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida4.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida4.Columns[2].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            // Row 1 takes the letdown flow; width 1.2 is three 0.4 columns as in the blowdown
            // grid.
            grida4.Rows[0].Cells[0].Value = "下泄流";
            grida4.Rows[1].Cells[0].Value = "流量";
            grida4.Rows[1].Cells[2].Value = "kg/h";
            grida4.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida4.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida4.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida4.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida4.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida4.Leave += new EventHandler(this.EnterComplete_gas);

            // labela4 at (2.83, 5.81) with width 1.18 follows the 0.01 inset against (2.82, 5.8)
            // and 1.2.
            labela4.Location = new System.Drawing.Point(Convert.ToInt32(2.83/lengthReal_gas*length_gas),Convert.ToInt32(5.81/heightReal_gas*height_gas));
            labela4.Size = new System.Drawing.Size(Convert.ToInt32(1.18/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela4.Text= "下泄流";
            labela4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela4.BackColor = System.Drawing.Color.LightBlue;
            _cja4.Location = new System.Drawing.Point(Convert.ToInt32(2.83/lengthReal_gas*length_gas),Convert.ToInt32(5.81/heightReal_gas*height_gas));
            _cja4.Size = new System.Drawing.Size(Convert.ToInt32(1.18/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja4.Text = "下泄流";
            _cja4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja4.BackColor = System.Drawing.Color.LightBlue;

            // Reactor coolant drains block (主冷却剂疏水): a title row and a throughput row in t/a.
            Label _cja5 = new Label();
            pictureBox1.Controls.Add(labela5);
            pictureBox1.Controls.Add(grida5);
            pictureBox1.Controls.Add(_cja5);

            grida5.Columns.Clear();
            grida5.Columns.Add("C0", ""); //列D
            grida5.Columns.Add("C1", "");//列E
            grida5.Columns.Add("C2", ""); //列F

            grida5.Columns[0].ReadOnly = true;
            grida5.Columns[2].ReadOnly = true;
            grida5.ColumnHeadersVisible = false;
            grida5.RowHeadersVisible = false;
            grida5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida5.AllowUserToAddRows = false;
            grida5.AllowUserToDeleteRows = false;
            grida5.AllowUserToOrderColumns = false;
            grida5.AllowUserToResizeColumns = false;
            grida5.AllowUserToResizeRows = false;
            grida5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (2.67, 6.9) becomes (267, 690) pixels at 100 pixels per unit;
            // width 1.35 equals 0.55 + 0.4 + 0.4.
            grida5.Location = new System.Drawing.Point(Convert.ToInt32(2.67/lengthReal_gas*length_gas),Convert.ToInt32(6.9/heightReal_gas*height_gas));
            grida5.Size = new System.Drawing.Size(Convert.ToInt32(1.35/lengthReal_gas*length_gas),Convert.ToInt32(0.45/heightReal_gas*height_gas));
            grida5.RowCount = 2;
            grida5.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida5.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida5.Columns[0].Width = Convert.ToInt32(0.55/lengthReal_gas*length_gas);
            grida5.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida5.Columns[2].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            // Row 1 takes the throughput (处理量), with t/a in the unit column.
            grida5.Rows[0].Cells[0].Value = "主冷却剂疏水";
            grida5.Rows[1].Cells[2].Value = "t/a";
            grida5.Rows[1].Cells[0].Value = "处理量";
            grida5.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida5.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida5.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida5.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida5.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida5.Leave += new EventHandler(this.EnterComplete_gas);


            // labela5 at (2.68, 6.91) with width 1.33 keeps the usual inset against the grid's
            // (2.67, 6.9) and 1.35.
            labela5.Location = new System.Drawing.Point(Convert.ToInt32(2.68/lengthReal_gas*length_gas),Convert.ToInt32(6.91/heightReal_gas*height_gas));
            labela5.Size = new System.Drawing.Size(Convert.ToInt32(1.33/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela5.Text= "主冷却剂疏水";
            labela5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela5.BackColor = System.Drawing.Color.LightBlue;
            _cja5.Location = new System.Drawing.Point(Convert.ToInt32(2.68/lengthReal_gas*length_gas),Convert.ToInt32(6.91/heightReal_gas*height_gas));
            _cja5.Size = new System.Drawing.Size(Convert.ToInt32(1.33/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja5.Text = "主冷却剂疏水";
            _cja5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja5.BackColor = System.Drawing.Color.LightBlue;

            // Primary coolant block (主冷却剂): a title row and a mass row in t.
            Label _cja6 = new Label();
            pictureBox1.Controls.Add(labela6);
            pictureBox1.Controls.Add(grida6);
            pictureBox1.Controls.Add(_cja6);

            grida6.Columns.Clear();
            grida6.Columns.Add("C0", ""); //列D
            grida6.Columns.Add("C1", "");//列E
            grida6.Columns.Add("C2", ""); //列F

            grida6.Columns[0].ReadOnly = true;
            grida6.Columns[2].ReadOnly = true;
            grida6.ColumnHeadersVisible = false;
            grida6.RowHeadersVisible = false;
            grida6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida6.AllowUserToAddRows = false;
            grida6.AllowUserToDeleteRows = false;
            grida6.AllowUserToOrderColumns = false;
            grida6.AllowUserToResizeColumns = false;
            grida6.AllowUserToResizeRows = false;
            grida6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (90, 800). Width 2.3 equals 0.8 + 0.7 + 0.8,
            // and height 0.42 is slightly under the usual two-row 0.45.
            grida6.Location = new System.Drawing.Point(Convert.ToInt32(0.9/lengthReal_gas*length_gas),Convert.ToInt32(8.0/heightReal_gas*height_gas));
            // At 100 pixels per unit this grid is 230 by 42 pixels.
            grida6.Size = new System.Drawing.Size(Convert.ToInt32(2.3/lengthReal_gas*length_gas),Convert.ToInt32(0.42/heightReal_gas*height_gas));
            grida6.RowCount = 2;
            grida6.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida6.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida6.Columns[0].Width = Convert.ToInt32(0.8/lengthReal_gas*length_gas);
            grida6.Columns[1].Width =  Convert.ToInt32(0.7/lengthReal_gas*length_gas);
            grida6.Columns[2].Width =  Convert.ToInt32(0.8/lengthReal_gas*length_gas);
            // Row 1 takes the coolant mass (质量), with t as its unit.
            grida6.Rows[0].Cells[0].Value = "主冷却剂";
            grida6.Rows[1].Cells[2].Value = "t";
            grida6.Rows[1].Cells[0].Value = "质量";
            grida6.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida6.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida6.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida6.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida6.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida6.Leave += new EventHandler(this.EnterComplete_gas);
            // labela6 at (0.91, 8.01) with width 2.28 sits 0.01 inside the grid at (0.9, 8.0) with
            // width 2.3.
            labela6.Location = new System.Drawing.Point(Convert.ToInt32(0.91/lengthReal_gas*length_gas),Convert.ToInt32(8.01/heightReal_gas*height_gas));
            labela6.Size = new System.Drawing.Size(Convert.ToInt32(2.28/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela6.Text= "主冷却剂";
            labela6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela6.BackColor = System.Drawing.Color.LightBlue;
            _cja6.Location = new System.Drawing.Point(Convert.ToInt32(0.91/lengthReal_gas*length_gas),Convert.ToInt32(8.01/heightReal_gas*height_gas));
            _cja6.Size = new System.Drawing.Size(Convert.ToInt32(2.28/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja6.Text = "主冷却剂";
            _cja6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja6.BackColor = System.Drawing.Color.LightBlue;

            // Coolant leakage block: three rows, a title, a hot leakage flow in kg/h and the
            // iodine gas-water partition factor.
            Label _cja7 = new Label();
            pictureBox1.Controls.Add(labela7);
            pictureBox1.Controls.Add(grida7);
            pictureBox1.Controls.Add(_cja7);

            grida7.Columns.Clear();
            grida7.Columns.Add("C0", ""); //列D
            grida7.Columns.Add("C1", "");//列E
            grida7.Columns.Add("C2", ""); //列F


            grida7.Columns[0].ReadOnly = true;
            grida7.Columns[2].ReadOnly = true;
            grida7.ColumnHeadersVisible = false;
            grida7.RowHeadersVisible = false;
            grida7.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida7.AllowUserToAddRows = false;
            grida7.AllowUserToDeleteRows = false;
            grida7.AllowUserToOrderColumns = false;
            grida7.AllowUserToResizeColumns = false;
            grida7.AllowUserToResizeRows = false;
            grida7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (0.9, 8.9) becomes (90, 890) pixels at 100 pixels per unit,
            // below the coolant mass grid, which ends at 8.0 + 0.42 = 8.42.
            grida7.Location = new System.Drawing.Point(Convert.ToInt32(0.9/lengthReal_gas*length_gas),Convert.ToInt32(8.9/heightReal_gas*height_gas));
            grida7.Size = new System.Drawing.Size(Convert.ToInt32(2.05/lengthReal_gas*length_gas),Convert.ToInt32(0.65/heightReal_gas*height_gas));
            grida7.RowCount = 3;
            grida7.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida7.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida7.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida7.Columns[0].Width = Convert.ToInt32(1.25/lengthReal_gas*length_gas);
            grida7.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida7.Columns[2].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            // Row 0 holds 主冷却剂热泄漏 but the label drawn over it reads 主冷却剂泄漏, so the label's text is
            // what appears. Row 2's factor gets an empty unit cell.
            grida7.Rows[0].Cells[0].Value = "主冷却剂热泄漏";
            grida7.Rows[1].Cells[2].Value = "kg/h";
            grida7.Rows[2].Cells[2].Value = "";
            grida7.Rows[1].Cells[0].Value = "热泄漏流量";
            grida7.Rows[2].Cells[0].Value = "碘的气水分配因子";
            grida7.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida7.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida7.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida7.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida7.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida7.Leave += new EventHandler(this.EnterComplete_gas);

            // labela7 at (0.91, 8.91) with width 2.03 keeps the 0.01 inset against the grid's
            // (0.9, 8.9) and 2.05.
            labela7.Location = new System.Drawing.Point(Convert.ToInt32(0.91/lengthReal_gas*length_gas),Convert.ToInt32(8.91/heightReal_gas*height_gas));
            labela7.Size = new System.Drawing.Size(Convert.ToInt32(2.03/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela7.Text = "主冷却剂泄漏";
            labela7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela7.BackColor = System.Drawing.Color.LightBlue;
            _cja7.Location = new System.Drawing.Point(Convert.ToInt32(0.91/lengthReal_gas*length_gas),Convert.ToInt32(8.91/heightReal_gas*height_gas));
            _cja7.Size = new System.Drawing.Size(Convert.ToInt32(2.03/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja7.Text = "主冷却剂泄漏";
            _cja7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja7.BackColor = System.Drawing.Color.LightBlue;

            // Air cleanup system block (空气净化系统): four rows for the title, operating flow in m^3/h,
            // annual operating time in h and containment free volume in m^3.
            Label _cja8 = new Label();
            pictureBox1.Controls.Add(labela8);
            pictureBox1.Controls.Add(grida8);
            pictureBox1.Controls.Add(_cja8);

            grida8.Columns.Clear();
            grida8.Columns.Add("C0", ""); //列D
            grida8.Columns.Add("C1", "");//列E
            grida8.Columns.Add("C2", ""); //列F

            grida8.Columns[0].ReadOnly = true;
            grida8.Columns[2].ReadOnly = true;
            grida8.ColumnHeadersVisible = false;
            grida8.RowHeadersVisible = false;
            grida8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida8.AllowUserToAddRows = false;
            grida8.AllowUserToDeleteRows = false;
            grida8.AllowUserToOrderColumns = false;
            grida8.AllowUserToResizeColumns = false;
            grida8.AllowUserToResizeRows = false;
            grida8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (10, 1000), almost at the image's left edge.
            grida8.Location = new System.Drawing.Point(Convert.ToInt32(0.1/lengthReal_gas*length_gas),Convert.ToInt32(10.0/heightReal_gas*height_gas));
            // Width 1.9 equals 1.0 + 0.4 + 0.5; height 0.85 fits four rows.
            grida8.Size = new System.Drawing.Size(Convert.ToInt32(1.9/lengthReal_gas*length_gas),Convert.ToInt32(0.85/heightReal_gas*height_gas));
            grida8.RowCount = 4;
            grida8.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida8.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida8.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida8.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida8.Columns[0].Width = Convert.ToInt32(1.0/lengthReal_gas*length_gas);
            grida8.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida8.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Units are written before the row names here; both refer to rows that already exist
            // once RowCount is 4.
            grida8.Rows[0].Cells[0].Value = "空气净化系统";
            grida8.Rows[1].Cells[2].Value = "m^3/h";
            grida8.Rows[2].Cells[2].Value = "h";
            grida8.Rows[3].Cells[2].Value = "m^3";
            grida8.Rows[1].Cells[0].Value = "运行流量";
            grida8.Rows[2].Cells[0].Value = "年运行时间";
            grida8.Rows[3].Cells[0].Value = "安全壳自由容积";
            grida8.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida8.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida8.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida8.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida8.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida8.Leave += new EventHandler(this.EnterComplete_gas);

            // labela8 at (0.11, 10.01) with width 1.88 sits 0.01 inside the grid at (0.1, 10.0)
            // with width 1.9.
            labela8.Location = new System.Drawing.Point(Convert.ToInt32(0.11/lengthReal_gas*length_gas),Convert.ToInt32(10.01/heightReal_gas*height_gas));
            labela8.Size = new System.Drawing.Size(Convert.ToInt32(1.88/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela8.Text= "空气净化系统";
            labela8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela8.BackColor = System.Drawing.Color.LightBlue;
            _cja8.Location = new System.Drawing.Point(Convert.ToInt32(0.11/lengthReal_gas*length_gas),Convert.ToInt32(10.01/heightReal_gas*height_gas));
            _cja8.Size = new System.Drawing.Size(Convert.ToInt32(1.88/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja8.Text = "空气净化系统";
            _cja8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja8.BackColor = System.Drawing.Color.LightBlue;

            // Annulus block (环形空间): a title row and a leak rate in m^3/h.
            Label _cja9 = new Label();
            pictureBox1.Controls.Add(labela9);
            pictureBox1.Controls.Add(grida9);
            pictureBox1.Controls.Add(_cja9);

            grida9.Columns.Clear();
            grida9.Columns.Add("C0", ""); //列D
            grida9.Columns.Add("C1", "");//列E
            grida9.Columns.Add("C2", ""); //列F


            grida9.Columns[0].ReadOnly = true;
            grida9.Columns[2].ReadOnly = true;
            grida9.ColumnHeadersVisible = false;
            grida9.RowHeadersVisible = false;
            grida9.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida9.AllowUserToAddRows = false;
            grida9.AllowUserToDeleteRows = false;
            grida9.AllowUserToOrderColumns = false;
            grida9.AllowUserToResizeColumns = false;
            grida9.AllowUserToResizeRows = false;
            grida9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (0.6, 11.45) becomes (60, 1145) pixels at 100 pixels per unit;
            // the grid ends at 11.45 + 0.45 = 11.90, inside the 12.7 height.
            grida9.Location = new System.Drawing.Point(Convert.ToInt32(0.6/lengthReal_gas*length_gas),Convert.ToInt32(11.45/heightReal_gas*height_gas));
            grida9.Size = new System.Drawing.Size(Convert.ToInt32(1.4/lengthReal_gas*length_gas),Convert.ToInt32(0.45/heightReal_gas*height_gas));
            grida9.RowCount = 2;
            grida9.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida9.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida9.Columns[0].Width = Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            grida9.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida9.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Row 1 takes the annulus leak rate (泄漏率), with m^3/h as its unit.
            grida9.Rows[0].Cells[0].Value = "环形空间";
            grida9.Rows[1].Cells[0].Value = "泄漏率";
            grida9.Rows[1].Cells[2].Value = "m^3/h";
            grida9.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida9.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida9.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida9.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida9.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida9.Leave += new EventHandler(this.EnterComplete_gas);

            // labela9 at (0.61, 11.46) with width 1.38 follows the usual inset against (0.6,
            // 11.45) and 1.4.
            labela9.Location = new System.Drawing.Point(Convert.ToInt32(0.61/lengthReal_gas*length_gas),Convert.ToInt32(11.46/heightReal_gas*height_gas));
            labela9.Size = new System.Drawing.Size(Convert.ToInt32(1.38/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela9.Text= "环形空间";
            labela9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela9.BackColor = System.Drawing.Color.LightBlue;
            _cja9.Location = new System.Drawing.Point(Convert.ToInt32(0.61/lengthReal_gas*length_gas),Convert.ToInt32(11.46/heightReal_gas*height_gas));
            _cja9.Size = new System.Drawing.Size(Convert.ToInt32(1.38/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja9.Text = "环形空间";
            _cja9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja9.BackColor = System.Drawing.Color.LightBlue;

            // Condensate polishing decontamination factor block: two rows and two columns, the
            // title and the iodine factor, with no unit column.
            Label _cja10 = new Label();
            pictureBox1.Controls.Add(labela10);
            pictureBox1.Controls.Add(grida10);
            pictureBox1.Controls.Add(_cja10);

            // Only two columns are added, so indexes 0 and 1 are the only valid ones in this grid.
            grida10.Columns.Clear();
            grida10.Columns.Add("C0", ""); //列D
            grida10.Columns.Add("C1", "");//列E


            grida10.Columns[0].ReadOnly = true;


            grida10.ColumnHeadersVisible = false;
            grida10.RowHeadersVisible = false;
            grida10.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida10.AllowUserToAddRows = false;
            grida10.AllowUserToDeleteRows = false;
            grida10.AllowUserToOrderColumns = false;
            grida10.AllowUserToResizeColumns = false;
            grida10.AllowUserToResizeRows = false;
            grida10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (820, 120). The width 0.8 equals the two
            // columns 0.3 + 0.5.
            grida10.Location = new System.Drawing.Point(Convert.ToInt32(8.2/lengthReal_gas*length_gas),Convert.ToInt32(1.20/heightReal_gas*height_gas));
            grida10.Size = new System.Drawing.Size(Convert.ToInt32(0.8/lengthReal_gas*length_gas),Convert.ToInt32(0.45/heightReal_gas*height_gas));
            grida10.RowCount = 2;
            grida10.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida10.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida10.Columns[0].Width = Convert.ToInt32(0.3/lengthReal_gas*length_gas);
            grida10.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Row 0 holds the full name 凝结水精处理去污因子, but the label covering it shows only 去污因子, so
            // the system name stored in the cell is not what users see. Row 1 takes the iodine
            // factor.
            grida10.Rows[0].Cells[0].Value = "凝结水精处理去污因子";
            grida10.Rows[1].Cells[0].Value = "碘";
            grida10.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida10.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida10.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida10.Leave += new EventHandler(this.EnterComplete_gas);

            // labela10 at (8.21, 1.21) with width 0.78 sits 0.01 inside the grid at (8.2, 1.20)
            // with width 0.8.
            labela10.Location = new System.Drawing.Point(Convert.ToInt32(8.21/lengthReal_gas*length_gas),Convert.ToInt32(1.21/heightReal_gas*height_gas));
            labela10.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela10.Text= "去污因子";
            labela10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela10.BackColor = System.Drawing.Color.LightBlue;
            _cja10.Location = new System.Drawing.Point(Convert.ToInt32(8.21/lengthReal_gas*length_gas),Convert.ToInt32(1.21/heightReal_gas*height_gas));
            _cja10.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja10.Text = "去污因子";
            _cja10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja10.BackColor = System.Drawing.Color.LightBlue;

            // Steam generator blowdown system decontamination factor block: two rows and two
            // columns, like the condensate polishing grid.
            Label _cja11 = new Label();
            pictureBox1.Controls.Add(labela11);
            pictureBox1.Controls.Add(grida11);
            pictureBox1.Controls.Add(_cja11);

            grida11.Columns.Clear();
            grida11.Columns.Add("C0", ""); //列D
            grida11.Columns.Add("C1", "");//列E


            grida11.Columns[0].ReadOnly = true;


            grida11.ColumnHeadersVisible = false;
            grida11.RowHeadersVisible = false;
            grida11.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida11.AllowUserToAddRows = false;
            grida11.AllowUserToDeleteRows = false;
            grida11.AllowUserToOrderColumns = false;
            grida11.AllowUserToResizeColumns = false;
            grida11.AllowUserToResizeRows = false;
            grida11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (5.6, 4.0) becomes (560, 400) pixels at 100 pixels per unit;
            // width 0.8 again equals 0.3 + 0.5.
            grida11.Location = new System.Drawing.Point(Convert.ToInt32(5.6/lengthReal_gas*length_gas),Convert.ToInt32(4.0/heightReal_gas*height_gas));
            grida11.Size = new System.Drawing.Size(Convert.ToInt32(0.8/lengthReal_gas*length_gas),Convert.ToInt32(0.45/heightReal_gas*height_gas));
            grida11.RowCount = 2;
            grida11.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida11.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida11.Columns[0].Width = Convert.ToInt32(0.3/lengthReal_gas*length_gas);
            grida11.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // The long name in row 0 is covered by a label reading only 去污因子. The iodine factor is
            // entered in column 1 of row 1.
            grida11.Rows[0].Cells[0].Value = "蒸汽发生器排污系统去污因子";
            grida11.Rows[1].Cells[0].Value = "碘";
            grida11.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida11.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida11.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida11.Leave += new EventHandler(this.EnterComplete_gas);

            // labela11 at (5.61, 4.01) with width 0.78 keeps the 0.01 inset against (5.6, 4.0) and
            // 0.8.
            labela11.Location = new System.Drawing.Point(Convert.ToInt32(5.61/lengthReal_gas*length_gas),Convert.ToInt32(4.01/heightReal_gas*height_gas));
            labela11.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela11.Text= "去污因子";
            labela11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela11.BackColor = System.Drawing.Color.LightBlue;
            _cja11.Location = new System.Drawing.Point(Convert.ToInt32(5.61/lengthReal_gas*length_gas),Convert.ToInt32(4.01/heightReal_gas*height_gas));
            _cja11.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja11.Text = "去污因子";
            _cja11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja11.BackColor = System.Drawing.Color.LightBlue;

            // Chemical and volume control system decontamination factor block, the third
            // two-by-two factor grid on the gas tab.
            Label _cja12 = new Label();
            pictureBox1.Controls.Add(labela12);
            pictureBox1.Controls.Add(grida12);
            pictureBox1.Controls.Add(_cja12);

            grida12.Columns.Clear();
            grida12.Columns.Add("C0", ""); //列D
            grida12.Columns.Add("C1", "");//列E


            grida12.Columns[0].ReadOnly = true;


            grida12.ColumnHeadersVisible = false;
            grida12.RowHeadersVisible = false;
            grida12.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida12.AllowUserToAddRows = false;
            grida12.AllowUserToDeleteRows = false;
            grida12.AllowUserToOrderColumns = false;
            grida12.AllowUserToResizeColumns = false;
            grida12.AllowUserToResizeRows = false;
            grida12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (520, 585). It ends at 5.2 + 0.8 = 6.0 on the
            // x axis, left of the throughput grid that starts at 6.35.
            grida12.Location = new System.Drawing.Point(Convert.ToInt32(5.2/lengthReal_gas*length_gas),Convert.ToInt32(5.85/heightReal_gas*height_gas));
            grida12.Size = new System.Drawing.Size(Convert.ToInt32(0.8/lengthReal_gas*length_gas),Convert.ToInt32(0.45/heightReal_gas*height_gas));
            grida12.RowCount = 2;
            grida12.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida12.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida12.Columns[0].Width = Convert.ToInt32(0.3/lengthReal_gas*length_gas);
            grida12.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // As in the two grids above, the row-0 name is hidden by the shorter 去污因子 label, and
            // row 1 holds the iodine factor.
            grida12.Rows[0].Cells[0].Value = "化容系统去污因子";
            grida12.Rows[1].Cells[0].Value = "碘";
            grida12.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida12.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida12.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida12.Leave += new EventHandler(this.EnterComplete_gas);

            // labela12 at (5.21, 5.86) with width 0.78 follows the usual inset against the grid's
            // (5.2, 5.85).
            labela12.Location = new System.Drawing.Point(Convert.ToInt32(5.21/lengthReal_gas*length_gas),Convert.ToInt32(5.86/heightReal_gas*height_gas));
            labela12.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela12.Text= "去污因子";
            labela12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela12.BackColor = System.Drawing.Color.LightBlue;
            _cja12.Location = new System.Drawing.Point(Convert.ToInt32(5.21/lengthReal_gas*length_gas),Convert.ToInt32(5.86/heightReal_gas*height_gas));
            _cja12.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja12.Text = "去污因子";
            _cja12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja12.BackColor = System.Drawing.Color.LightBlue;

            // Throughput block (处理量): five rows for the title and four operating states, each in
            // t/a.
            Label _cja13 = new Label();
            pictureBox1.Controls.Add(labela13);
            pictureBox1.Controls.Add(grida13);
            pictureBox1.Controls.Add(_cja13);

            grida13.Columns.Clear();
            grida13.Columns.Add("C0", ""); //列D
            grida13.Columns.Add("C1", "");//列E
            grida13.Columns.Add("C2", ""); //列F


            grida13.Columns[0].ReadOnly = true;
            grida13.Columns[2].ReadOnly = true;
            grida13.ColumnHeadersVisible = false;
            grida13.RowHeadersVisible = false;
            grida13.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida13.AllowUserToAddRows = false;
            grida13.AllowUserToDeleteRows = false;
            grida13.AllowUserToOrderColumns = false;
            grida13.AllowUserToResizeColumns = false;
            grida13.AllowUserToResizeRows = false;
            grida13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (6.35, 5.85) becomes (635, 585) pixels at 100 pixels per unit,
            // level with the chemical and volume control factor grid to its left.
            grida13.Location = new System.Drawing.Point(Convert.ToInt32(6.35/lengthReal_gas*length_gas),Convert.ToInt32(5.85/heightReal_gas*height_gas));
            // Width 1.75 equals 0.85 + 0.5 + 0.4; height 1.05 fits five rows.
            grida13.Size = new System.Drawing.Size(Convert.ToInt32(1.75/lengthReal_gas*length_gas),Convert.ToInt32(1.05/heightReal_gas*height_gas));
            grida13.RowCount = 5;
            grida13.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida13.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida13.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida13.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida13.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida13.Columns[0].Width = Convert.ToInt32(0.85/lengthReal_gas*length_gas);
            grida13.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            grida13.Columns[2].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            // Rows 1 to 4 are power operation, 8-hour hot shutdown, 90-hour hot shutdown and cold
            // shutdown, the same states as the liquid boron recovery grid but without its
            // discharge-fraction row.
            grida13.Rows[0].Cells[0].Value = "处理量";
            grida13.Rows[1].Cells[0].Value = "功率运行";
            grida13.Rows[2].Cells[0].Value = "8小时热停堆";
            grida13.Rows[3].Cells[0].Value = "90小时热停堆";
            grida13.Rows[4].Cells[0].Value = "冷停堆";
            grida13.Rows[1].Cells[2].Value = "t/a";
            grida13.Rows[2].Cells[2].Value = "t/a";
            grida13.Rows[3].Cells[2].Value = "t/a";
            grida13.Rows[4].Cells[2].Value = "t/a";
            grida13.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida13.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida13.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida13.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida13.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida13.Leave += new EventHandler(this.EnterComplete_gas);

            // labela13 at (6.36, 5.86) with width 1.73 sits 0.01 inside the grid at (6.35, 5.85)
            // with width 1.75.
            labela13.Location = new System.Drawing.Point(Convert.ToInt32(6.36/lengthReal_gas*length_gas),Convert.ToInt32(5.86/heightReal_gas*height_gas));
            labela13.Size = new System.Drawing.Size(Convert.ToInt32(1.73/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela13.Text= "处理量";
            labela13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela13.BackColor = System.Drawing.Color.LightBlue;
            _cja13.Location = new System.Drawing.Point(Convert.ToInt32(6.36/lengthReal_gas*length_gas),Convert.ToInt32(5.86/heightReal_gas*height_gas));
            _cja13.Size = new System.Drawing.Size(Convert.ToInt32(1.73/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja13.Text = "处理量";
            _cja13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja13.BackColor = System.Drawing.Color.LightBlue;

            // Operating small-purge block (运行小扫气): three rows for the title, a flow in m^3/h and
            // an operating time in h.
            Label _cja14 = new Label();
            pictureBox1.Controls.Add(labela14);
            pictureBox1.Controls.Add(grida14);
            pictureBox1.Controls.Add(_cja14);

            grida14.Columns.Clear();
            grida14.Columns.Add("C0", ""); //列D
            grida14.Columns.Add("C1", "");//列E
            grida14.Columns.Add("C2", ""); //列F


            grida14.Columns[0].ReadOnly = true;
            grida14.Columns[2].ReadOnly = true;
            grida14.ColumnHeadersVisible = false;
            grida14.RowHeadersVisible = false;
            grida14.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida14.AllowUserToAddRows = false;
            grida14.AllowUserToDeleteRows = false;
            grida14.AllowUserToOrderColumns = false;
            grida14.AllowUserToResizeColumns = false;
            grida14.AllowUserToResizeRows = false;
            grida14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (580, 997); width 1.70 equals 0.7 + 0.5 +
            // 0.5.
            grida14.Location = new System.Drawing.Point(Convert.ToInt32(5.8/lengthReal_gas*length_gas),Convert.ToInt32(9.97/heightReal_gas*height_gas));
            grida14.Size = new System.Drawing.Size(Convert.ToInt32(1.70/lengthReal_gas*length_gas),Convert.ToInt32(0.65/heightReal_gas*height_gas));
            grida14.RowCount = 3;
            grida14.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida14.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida14.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida14.Columns[0].Width = Convert.ToInt32(0.7/lengthReal_gas*length_gas);
            grida14.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            grida14.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Row 1 takes the purge flow and row 2 the operating time, matching the units set just
            // below.
            grida14.Rows[0].Cells[0].Value = "运行小扫气";
            grida14.Rows[1].Cells[0].Value = "流量";
            grida14.Rows[2].Cells[0].Value = "运行时间";
            grida14.Rows[1].Cells[2].Value = "m^3/h";
            grida14.Rows[2].Cells[2].Value = "h";
            grida14.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida14.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida14.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida14.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida14.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida14.Leave += new EventHandler(this.EnterComplete_gas);

            // labela14 at (5.81, 9.98) with width 1.68 keeps the 0.01 inset against (5.8, 9.97)
            // and 1.70.
            labela14.Location = new System.Drawing.Point(Convert.ToInt32(5.81/lengthReal_gas*length_gas),Convert.ToInt32(9.98/heightReal_gas*height_gas));
            labela14.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela14.Text= "运行小扫气";
            labela14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela14.BackColor = System.Drawing.Color.LightBlue;
            _cja14.Location = new System.Drawing.Point(Convert.ToInt32(5.81/lengthReal_gas*length_gas),Convert.ToInt32(9.98/heightReal_gas*height_gas));
            _cja14.Size = new System.Drawing.Size(Convert.ToInt32(1.68/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja14.Text = "运行小扫气";
            _cja14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja14.BackColor = System.Drawing.Color.LightBlue;

            // Steam leakage block (蒸汽泄漏): a title row and a flow row in t/h.
            Label _cja15 = new Label();
            pictureBox1.Controls.Add(labela15);
            pictureBox1.Controls.Add(grida15);
            pictureBox1.Controls.Add(_cja15);

            grida15.Columns.Clear();
            grida15.Columns.Add("C0", ""); //列D
            grida15.Columns.Add("C1", "");//列E
            grida15.Columns.Add("C2", ""); //列F

            grida15.Columns[0].ReadOnly = true;
            grida15.Columns[2].ReadOnly = true;
            grida15.ColumnHeadersVisible = false;
            grida15.RowHeadersVisible = false;
            grida15.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida15.AllowUserToAddRows = false;
            grida15.AllowUserToDeleteRows = false;
            grida15.AllowUserToOrderColumns = false;
            grida15.AllowUserToResizeColumns = false;
            grida15.AllowUserToResizeRows = false;
            grida15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (11.3, 1.05) becomes (1130, 105) pixels at 100 pixels per unit.
            // The partition factor grid sits below it at the same x.
            grida15.Location = new System.Drawing.Point(Convert.ToInt32(11.3/lengthReal_gas*length_gas),Convert.ToInt32(1.05/heightReal_gas*height_gas));
            grida15.Size = new System.Drawing.Size(Convert.ToInt32(1.2/lengthReal_gas*length_gas),Convert.ToInt32(0.45/heightReal_gas*height_gas));
            grida15.RowCount = 2;
            grida15.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida15.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida15.Columns[0].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida15.Columns[1].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida15.Columns[2].Width =  Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            // Row 1 takes the leakage flow; three 0.4 columns make up the 1.2 width.
            grida15.Rows[0].Cells[0].Value = "蒸汽泄漏";
            grida15.Rows[1].Cells[0].Value = "流量";
            grida15.Rows[1].Cells[2].Value = "t/h";
            grida15.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida15.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida15.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida15.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida15.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida15.Leave += new EventHandler(this.EnterComplete_gas);
            // labela15 at (11.31, 1.06) with width 1.18 follows the usual inset against the grid's
            // (11.3, 1.05) and 1.2.
            labela15.Location = new System.Drawing.Point(Convert.ToInt32(11.31/lengthReal_gas*length_gas),Convert.ToInt32(1.06/heightReal_gas*height_gas));
            labela15.Size = new System.Drawing.Size(Convert.ToInt32(1.18/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela15.Text= "蒸汽泄漏";
            labela15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela15.BackColor = System.Drawing.Color.LightBlue;
            _cja15.Location = new System.Drawing.Point(Convert.ToInt32(11.31/lengthReal_gas*length_gas),Convert.ToInt32(1.06/heightReal_gas*height_gas));
            _cja15.Size = new System.Drawing.Size(Convert.ToInt32(1.18/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja15.Text = "蒸汽泄漏";
            _cja15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja15.BackColor = System.Drawing.Color.LightBlue;

            // Steam-water partition factor block (汽水分配因子): two rows and two columns, the title and
            // the iodine factor.
            Label _cja16 = new Label();
            pictureBox1.Controls.Add(labela16);
            pictureBox1.Controls.Add(grida16);
            pictureBox1.Controls.Add(_cja16);

            grida16.Columns.Clear();
            grida16.Columns.Add("C0", ""); //列D
            grida16.Columns.Add("C1", "");//列E
            grida16.Columns.Add("C2", ""); //列F

            grida16.Columns[0].ReadOnly = true;
            grida16.Columns[2].ReadOnly = true;
            grida16.ColumnHeadersVisible = false;
            grida16.RowHeadersVisible = false;
            grida16.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida16.AllowUserToAddRows = false;
            grida16.AllowUserToDeleteRows = false;
            grida16.AllowUserToOrderColumns = false;
            grida16.AllowUserToResizeColumns = false;
            grida16.AllowUserToResizeRows = false;
            grida16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (1130, 220), below the steam leakage grid,
            // which ends at 1.05 + 0.45 = 1.50.
            grida16.Location = new System.Drawing.Point(Convert.ToInt32(11.3/lengthReal_gas*length_gas),Convert.ToInt32(2.2/heightReal_gas*height_gas));
            grida16.Size = new System.Drawing.Size(Convert.ToInt32(0.8/lengthReal_gas*length_gas),Convert.ToInt32(0.45/heightReal_gas*height_gas));
            grida16.RowCount = 2;
            grida16.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida16.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida16.Columns[0].Width = Convert.ToInt32(0.3/lengthReal_gas*length_gas);
            grida16.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Row 1 takes the iodine partition factor in column 1; there is no unit column.
            grida16.Rows[0].Cells[0].Value = "汽水分配因子";
            grida16.Rows[1].Cells[0].Value = "碘";
            grida16.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida16.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida16.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida16.Leave += new EventHandler(this.EnterComplete_gas);

            // labela16 at (11.31, 2.21) with width 0.78 sits 0.01 inside the grid at (11.3, 2.2)
            // with width 0.8.
            labela16.Location = new System.Drawing.Point(Convert.ToInt32(11.31/lengthReal_gas*length_gas),Convert.ToInt32(2.21/heightReal_gas*height_gas));
            labela16.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela16.Text= "汽水分配因子";
            labela16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela16.BackColor = System.Drawing.Color.LightBlue;
            _cja16.Location = new System.Drawing.Point(Convert.ToInt32(11.31/lengthReal_gas*length_gas),Convert.ToInt32(2.21/heightReal_gas*height_gas));
            _cja16.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja16.Text = "汽水分配因子";
            _cja16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja16.BackColor = System.Drawing.Color.LightBlue;

            // Hot leakage block (热泄漏): three rows for the title, a hot leak rate in kg/h and the
            // iodine gas-water partition factor.
            Label _cja17 = new Label();
            pictureBox1.Controls.Add(labela17);
            pictureBox1.Controls.Add(grida17);
            pictureBox1.Controls.Add(_cja17);

            grida17.Columns.Clear();
            grida17.Columns.Add("C0", ""); //列D
            grida17.Columns.Add("C1", "");//列E
            grida17.Columns.Add("C2", ""); //列F

            grida17.Columns[0].ReadOnly = true;
            grida17.Columns[2].ReadOnly = true;
            grida17.ColumnHeadersVisible = false;
            grida17.RowHeadersVisible = false;
            grida17.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida17.AllowUserToAddRows = false;
            grida17.AllowUserToDeleteRows = false;
            grida17.AllowUserToOrderColumns = false;
            grida17.AllowUserToResizeColumns = false;
            grida17.AllowUserToResizeRows = false;
            grida17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (9.0, 3.92) becomes (900, 392) pixels at 100 pixels per unit;
            // width 2.45 equals 1.25 + 0.6 + 0.6.
            grida17.Location = new System.Drawing.Point(Convert.ToInt32(9.0/lengthReal_gas*length_gas),Convert.ToInt32(3.92/heightReal_gas*height_gas));
            grida17.Size = new System.Drawing.Size(Convert.ToInt32(2.45/lengthReal_gas*length_gas),Convert.ToInt32(0.65/heightReal_gas*height_gas));
            grida17.RowCount = 3;
            grida17.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida17.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida17.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida17.Columns[0].Width = Convert.ToInt32(1.25/lengthReal_gas*length_gas);
            grida17.Columns[1].Width =  Convert.ToInt32(0.6/lengthReal_gas*length_gas);
            grida17.Columns[2].Width =  Convert.ToInt32(0.6/lengthReal_gas*length_gas);
            // Row 1 takes the leak rate and row 2 the partition factor, whose unit cell is empty.
            grida17.Rows[0].Cells[0].Value = "热泄漏";
            grida17.Rows[1].Cells[0].Value = "热泄漏率";
            grida17.Rows[2].Cells[0].Value = "碘的气水分配因子";
            grida17.Rows[1].Cells[2].Value = "kg/h";
            grida17.Rows[2].Cells[2].Value = "";
            grida17.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida17.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida17.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida17.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida17.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida17.Leave += new EventHandler(this.EnterComplete_gas);

            // labela17 at (9.01, 3.93) with width 2.43 keeps the 0.01 inset against (9.0, 3.92)
            // and 2.45.
            labela17.Location = new System.Drawing.Point(Convert.ToInt32(9.01/lengthReal_gas*length_gas),Convert.ToInt32(3.93/heightReal_gas*height_gas));
            labela17.Size = new System.Drawing.Size(Convert.ToInt32(2.43/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela17.Text= "热泄漏";
            labela17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela17.BackColor = System.Drawing.Color.LightBlue;
            _cja17.Location = new System.Drawing.Point(Convert.ToInt32(9.01/lengthReal_gas*length_gas),Convert.ToInt32(3.93/heightReal_gas*height_gas));
            _cja17.Size = new System.Drawing.Size(Convert.ToInt32(2.43/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja17.Text = "热泄漏";
            _cja17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja17.BackColor = System.Drawing.Color.LightBlue;

            // Decontamination factor block (去污因子): two rows and two columns for the title and an
            // iodine factor.
            Label _cja18 = new Label();
            pictureBox1.Controls.Add(labela18);
            pictureBox1.Controls.Add(grida18);
            pictureBox1.Controls.Add(_cja18);

            grida18.Columns.Clear();
            grida18.Columns.Add("C0", ""); //列D
            grida18.Columns.Add("C1", "");//列E


            grida18.Columns[0].ReadOnly = true;


            grida18.ColumnHeadersVisible = false;
            grida18.RowHeadersVisible = false;
            grida18.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida18.AllowUserToAddRows = false;
            grida18.AllowUserToDeleteRows = false;
            grida18.AllowUserToOrderColumns = false;
            grida18.AllowUserToResizeColumns = false;
            grida18.AllowUserToResizeRows = false;
            grida18.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (890, 590), left of the degassing factor grid
            // on the same row at x = 10.6.
            grida18.Location = new System.Drawing.Point(Convert.ToInt32(8.9/lengthReal_gas*length_gas),Convert.ToInt32(5.9/heightReal_gas*height_gas));
            grida18.Size = new System.Drawing.Size(Convert.ToInt32(0.8/lengthReal_gas*length_gas),Convert.ToInt32(0.45/heightReal_gas*height_gas));
            grida18.RowCount = 2;
            grida18.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida18.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida18.Columns[0].Width = Convert.ToInt32(0.3/lengthReal_gas*length_gas);
            grida18.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Row 1 takes the iodine factor in column 1.
            grida18.Rows[0].Cells[0].Value = "去污因子";
            grida18.Rows[1].Cells[0].Value = "碘";
            grida18.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida18.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida18.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida18.Leave += new EventHandler(this.EnterComplete_gas);

            // labela18 at (8.91, 5.91) with width 0.78 sits just inside the grid at (8.9, 5.9)
            // with width 0.8.
            labela18.Location = new System.Drawing.Point(Convert.ToInt32(8.91/lengthReal_gas*length_gas),Convert.ToInt32(5.91/heightReal_gas*height_gas));
            labela18.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela18.Text= "去污因子";
            labela18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela18.BackColor = System.Drawing.Color.LightBlue;
            _cja18.Location = new System.Drawing.Point(Convert.ToInt32(8.91/lengthReal_gas*length_gas),Convert.ToInt32(5.91/heightReal_gas*height_gas));
            _cja18.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja18.Text = "去污因子";
            _cja18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja18.BackColor = System.Drawing.Color.LightBlue;

            // Degassing factor block (脱气因子): a title row and an iodine factor row.
            Label _cja19 = new Label();
            pictureBox1.Controls.Add(labela19);
            pictureBox1.Controls.Add(grida19);
            pictureBox1.Controls.Add(_cja19);

            grida19.Columns.Clear();
            grida19.Columns.Add("C0", ""); //列D
            grida19.Columns.Add("C1", "");//列E
            grida19.Columns.Add("C2", ""); //列F

            grida19.Columns[0].ReadOnly = true;
            grida19.Columns[2].ReadOnly = true;

            grida19.ColumnHeadersVisible = false;
            grida19.RowHeadersVisible = false;
            grida19.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida19.AllowUserToAddRows = false;
            grida19.AllowUserToDeleteRows = false;
            grida19.AllowUserToOrderColumns = false;
            grida19.AllowUserToResizeColumns = false;
            grida19.AllowUserToResizeRows = false;
            grida19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (10.6, 5.9) becomes (1060, 590) pixels at 100 pixels per unit,
            // level with the decontamination factor grid at x = 8.9.
            grida19.Location = new System.Drawing.Point(Convert.ToInt32(10.6/lengthReal_gas*length_gas),Convert.ToInt32(5.9/heightReal_gas*height_gas));
            grida19.Size = new System.Drawing.Size(Convert.ToInt32(0.8/lengthReal_gas*length_gas),Convert.ToInt32(0.45/heightReal_gas*height_gas));
            grida19.RowCount = 2;
            grida19.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida19.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida19.Columns[0].Width = Convert.ToInt32(0.3/lengthReal_gas*length_gas);
            grida19.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Row 1 takes the iodine degassing factor in column 1.
            grida19.Rows[0].Cells[0].Value = "脱气因子";
            grida19.Rows[1].Cells[0].Value = "碘";
            grida19.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida19.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida19.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida19.Leave += new EventHandler(this.EnterComplete_gas);

            // labela19 at (10.61, 5.91) with width 0.78 follows the usual inset against (10.6,
            // 5.9) and 0.8.
            labela19.Location = new System.Drawing.Point(Convert.ToInt32(10.61/lengthReal_gas*length_gas),Convert.ToInt32(5.91/heightReal_gas*height_gas));
            labela19.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela19.Text= "脱气因子";
            labela19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela19.BackColor = System.Drawing.Color.LightBlue;
            _cja19.Location = new System.Drawing.Point(Convert.ToInt32(10.61/lengthReal_gas*length_gas),Convert.ToInt32(5.91/heightReal_gas*height_gas));
            _cja19.Size = new System.Drawing.Size(Convert.ToInt32(0.78/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja19.Text = "脱气因子";
            _cja19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja19.BackColor = System.Drawing.Color.LightBlue;

            // Cold leakage block (冷泄漏): the same three-row layout as the hot leakage grid, with a
            // leak rate in kg/h and the iodine partition factor.
            Label _cja20 = new Label();
            pictureBox1.Controls.Add(labela20);
            pictureBox1.Controls.Add(grida20);
            pictureBox1.Controls.Add(_cja20);

            grida20.Columns.Clear();
            grida20.Columns.Add("C0", ""); //列D
            grida20.Columns.Add("C1", "");//列E
            grida20.Columns.Add("C2", ""); //列F

            grida20.Columns[0].ReadOnly = true;
            grida20.Columns[2].ReadOnly = true;
            grida20.ColumnHeadersVisible = false;
            grida20.RowHeadersVisible = false;
            grida20.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida20.AllowUserToAddRows = false;
            grida20.AllowUserToDeleteRows = false;
            grida20.AllowUserToOrderColumns = false;
            grida20.AllowUserToResizeColumns = false;
            grida20.AllowUserToResizeRows = false;
            grida20.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (890, 690), under the factor grids that end
            // at 5.9 + 0.45 = 6.35.
            grida20.Location = new System.Drawing.Point(Convert.ToInt32(8.9/lengthReal_gas*length_gas),Convert.ToInt32(6.9/heightReal_gas*height_gas));
            grida20.Size = new System.Drawing.Size(Convert.ToInt32(2.45/lengthReal_gas*length_gas),Convert.ToInt32(0.65/heightReal_gas*height_gas));
            grida20.RowCount = 3;
            grida20.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida20.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida20.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida20.Columns[0].Width = Convert.ToInt32(1.25/lengthReal_gas*length_gas);
            grida20.Columns[1].Width =  Convert.ToInt32(0.6/lengthReal_gas*length_gas);
            grida20.Columns[2].Width =  Convert.ToInt32(0.6/lengthReal_gas*length_gas);
            // Row 1 takes the cold leak rate and row 2 the partition factor, mirroring the hot
            // leakage grid row for row.
            grida20.Rows[0].Cells[0].Value = "冷泄漏";
            grida20.Rows[1].Cells[0].Value = "冷泄漏率";
            grida20.Rows[2].Cells[0].Value = "碘的气水分配因子";
            grida20.Rows[1].Cells[2].Value = "kg/h";
            grida20.Rows[2].Cells[2].Value = "";
            grida20.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida20.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida20.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida20.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida20.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida20.Leave += new EventHandler(this.EnterComplete_gas);

            // labela20 at (8.91, 6.91) with width 2.43 sits 0.01 inside the grid at (8.9, 6.9)
            // with width 2.45.
            labela20.Location = new System.Drawing.Point(Convert.ToInt32(8.91/lengthReal_gas*length_gas),Convert.ToInt32(6.91/heightReal_gas*height_gas));
            labela20.Size = new System.Drawing.Size(Convert.ToInt32(2.43/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela20.Text= "冷泄漏";
            labela20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela20.BackColor = System.Drawing.Color.LightBlue;
            _cja20.Location = new System.Drawing.Point(Convert.ToInt32(8.91/lengthReal_gas*length_gas),Convert.ToInt32(6.91/heightReal_gas*height_gas));
            _cja20.Size = new System.Drawing.Size(Convert.ToInt32(2.43/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja20.Text = "冷泄漏";
            _cja20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja20.BackColor = System.Drawing.Color.LightBlue;

            // Normalized iodine value block (碘的归一值): three rows for the title, the value during
            // operation and the value during shutdown.
            Label _cja21 = new Label();
            pictureBox1.Controls.Add(labela21);
            pictureBox1.Controls.Add(grida21);
            pictureBox1.Controls.Add(_cja21);

            grida21.Columns.Clear();
            grida21.Columns.Add("C0", ""); //列D
            grida21.Columns.Add("C1", "");//列E
            grida21.Columns.Add("C2", ""); //列F

            grida21.Columns[0].ReadOnly = true;
            grida21.Columns[2].ReadOnly = true;
            grida21.ColumnHeadersVisible = false;
            grida21.RowHeadersVisible = false;
            grida21.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida21.AllowUserToAddRows = false;
            grida21.AllowUserToDeleteRows = false;
            grida21.AllowUserToOrderColumns = false;
            grida21.AllowUserToResizeColumns = false;
            grida21.AllowUserToResizeRows = false;
            grida21.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (8.9, 8.25) becomes (890, 825) pixels at 100 pixels per unit,
            // below the cold leakage grid, which ends at 6.9 + 0.65 = 7.55.
            grida21.Location = new System.Drawing.Point(Convert.ToInt32(8.9/lengthReal_gas*length_gas),Convert.ToInt32(8.25/heightReal_gas*height_gas));
            grida21.Size = new System.Drawing.Size(Convert.ToInt32(2.25/lengthReal_gas*length_gas),Convert.ToInt32(0.65/heightReal_gas*height_gas));
            grida21.RowCount = 3;
            grida21.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida21.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida21.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida21.Columns[0].Width = Convert.ToInt32(0.55/lengthReal_gas*length_gas);
            grida21.Columns[1].Width =  Convert.ToInt32(0.6/lengthReal_gas*length_gas);
            // The unit column is 1.1 wide, the widest on either tab, to hold the unit text
            // (GBq/a)/(GBq/t) set below; the widths 0.55 + 0.6 + 1.1 sum to the grid's 2.25.
            grida21.Columns[2].Width =  Convert.ToInt32(1.1/lengthReal_gas*length_gas);
            // Row 1 is the value during operation (运行时) and row 2 during shutdown (停堆时), both in
            // the same ratio unit.
            grida21.Rows[0].Cells[0].Value = "碘的归一值";
            grida21.Rows[1].Cells[0].Value = "运行时";
            grida21.Rows[2].Cells[0].Value = "停堆时";
            grida21.Rows[1].Cells[2].Value = "(GBq/a)/(GBq/t)";
            grida21.Rows[2].Cells[2].Value = "(GBq/a)/(GBq/t)";
            grida21.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida21.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida21.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida21.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida21.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida21.Leave += new EventHandler(this.EnterComplete_gas);

            // labela21 at (8.91, 8.26) with width 2.23 keeps the 0.01 inset against the grid's
            // (8.9, 8.25) and 2.25.
            labela21.Location = new System.Drawing.Point(Convert.ToInt32(8.91/lengthReal_gas*length_gas),Convert.ToInt32(8.26/heightReal_gas*height_gas));
            labela21.Size = new System.Drawing.Size(Convert.ToInt32(2.23/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela21.Text= "碘的归一值";
            labela21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela21.BackColor = System.Drawing.Color.LightBlue;
            _cja21.Location = new System.Drawing.Point(Convert.ToInt32(8.91/lengthReal_gas*length_gas),Convert.ToInt32(8.26/heightReal_gas*height_gas));
            _cja21.Size = new System.Drawing.Size(Convert.ToInt32(2.23/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja21.Text = "碘的归一值";
            _cja21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja21.BackColor = System.Drawing.Color.LightBlue;

            // Time block (时间): three rows for the title, a filling time and a decay time, both in
            // days (d).
            Label _cja22 = new Label();
            pictureBox1.Controls.Add(labela22);
            pictureBox1.Controls.Add(grida22);
            pictureBox1.Controls.Add(_cja22);

            grida22.Columns.Clear();
            grida22.Columns.Add("C0", ""); //列D
            grida22.Columns.Add("C1", "");//列E
            grida22.Columns.Add("C2", ""); //列F

            grida22.Columns[0].ReadOnly = true;
            grida22.Columns[2].ReadOnly = true;
            grida22.ColumnHeadersVisible = false;
            grida22.RowHeadersVisible = false;
            grida22.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grida22.AllowUserToAddRows = false;
            grida22.AllowUserToDeleteRows = false;
            grida22.AllowUserToOrderColumns = false;
            grida22.AllowUserToResizeColumns = false;
            grida22.AllowUserToResizeRows = false;
            grida22.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (1192, 630); width 1.2 equals 0.4 + 0.5 +
            // 0.3.
            grida22.Location = new System.Drawing.Point(Convert.ToInt32(11.92/lengthReal_gas*length_gas),Convert.ToInt32(6.3/heightReal_gas*height_gas));
            grida22.Size = new System.Drawing.Size(Convert.ToInt32(1.2/lengthReal_gas*length_gas),Convert.ToInt32(0.65/heightReal_gas*height_gas));
            grida22.RowCount = 3;
            grida22.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida22.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida22.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            grida22.Columns[0].Width = Convert.ToInt32(0.4/lengthReal_gas*length_gas);
            grida22.Columns[1].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            grida22.Columns[2].Width =  Convert.ToInt32(0.3/lengthReal_gas*length_gas);
            // Row 1 takes the filling time (充满) and row 2 the decay time (衰变), each with d as its
            // unit.
            grida22.Rows[0].Cells[0].Value = "时间";
            grida22.Rows[1].Cells[0].Value = "充满";
            grida22.Rows[2].Cells[0].Value = "衰变";
            grida22.Rows[1].Cells[2].Value = "d";
            grida22.Rows[2].Cells[2].Value = "d";
            grida22.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            grida22.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida22.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida22.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            grida22.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grida22.Leave += new EventHandler(this.EnterComplete_gas);

            // labela22 is inset 0.01 horizontally (11.93 against 11.92) but its top matches the
            // grid's at 6.30.
            labela22.Location = new System.Drawing.Point(Convert.ToInt32(11.93/lengthReal_gas*length_gas),Convert.ToInt32(6.30/heightReal_gas*height_gas));
            labela22.Size = new System.Drawing.Size(Convert.ToInt32(1.18/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labela22.Text= "时间";
            labela22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labela22.BackColor = System.Drawing.Color.LightBlue;
            _cja22.Location = new System.Drawing.Point(Convert.ToInt32(11.93/lengthReal_gas*length_gas),Convert.ToInt32(6.30/heightReal_gas*height_gas));
            _cja22.Size = new System.Drawing.Size(Convert.ToInt32(1.18/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cja22.Text = "时间";
            _cja22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cja22.BackColor = System.Drawing.Color.LightBlue;

            // First gas output block, turbine building (汽轮机厂房): five read-only rows with no Leave
            // handler, holding realistic and conservative annual discharges.
            Label _cjoa1 = new Label();
            pictureBox1.Controls.Add(labeloa1);
            pictureBox1.Controls.Add(outa1);
            pictureBox1.Controls.Add(_cjoa1);

            outa1.Columns.Clear();
            outa1.Columns.Add("C0", ""); //列D
            outa1.Columns.Add("C1", "");//列E
            outa1.Columns.Add("C2", ""); //列F

            // All three columns are read-only, so the values here can only be set by code.
            outa1.Columns[0].ReadOnly = true;
            outa1.Columns[1].ReadOnly = true;
            outa1.Columns[2].ReadOnly = true;


            outa1.ColumnHeadersVisible = false;
            outa1.RowHeadersVisible = false;
            outa1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            outa1.AllowUserToAddRows = false;
            outa1.AllowUserToDeleteRows = false;
            outa1.AllowUserToOrderColumns = false;
            outa1.AllowUserToResizeColumns = false;
            outa1.AllowUserToResizeRows = false;
            outa1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The gas output grids share x = 14.0, which is (1400, 105) pixels for this one at 100
            // pixels per unit. Their common width of 2.6 equals 1.4 + 0.7 + 0.5, ending at 16.6.
            outa1.Location = new System.Drawing.Point(Convert.ToInt32(14.0/lengthReal_gas*length_gas),Convert.ToInt32(1.05/heightReal_gas*height_gas));
            // Height 1.04 holds five rows; the next output grid starts at 2.2, after this one ends
            // at 1.05 + 1.04 = 2.09.
            outa1.Size = new System.Drawing.Size(Convert.ToInt32(2.6/lengthReal_gas*length_gas),Convert.ToInt32(1.04/heightReal_gas*height_gas));
            outa1.RowCount = 5;
            outa1.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa1.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa1.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa1.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa1.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa1.Columns[0].Width = Convert.ToInt32(1.4/lengthReal_gas*length_gas);
            outa1.Columns[1].Width =  Convert.ToInt32(0.7/lengthReal_gas*length_gas);
            outa1.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Row order in the five-row output grids: realistic noble gases, realistic iodine,
            // conservative noble gases, conservative iodine, all in GBq/a.
            outa1.Rows[0].Cells[0].Value = "汽轮机厂房";
            outa1.Rows[1].Cells[0].Value = "惰性气体现实排放量";
            outa1.Rows[2].Cells[0].Value = "碘现实排放量";
            outa1.Rows[3].Cells[0].Value = "惰性气体保守排放量";
            outa1.Rows[4].Cells[0].Value = "碘保守排放量";
            outa1.Rows[1].Cells[2].Value = "GBq/a";
            outa1.Rows[2].Cells[2].Value = "GBq/a";
            outa1.Rows[3].Cells[2].Value = "GBq/a";
            outa1.Rows[4].Cells[2].Value = "GBq/a";
            outa1.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            outa1.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa1.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa1.Columns[1].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa1.Columns[1].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa1.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa1.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;


  
            // labeloa1 at (14.01, 1.06) with width 2.58 sits 0.01 inside the grid at (14.0, 1.05)
            // with width 2.6.
            labeloa1.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(1.06/heightReal_gas*height_gas));
            labeloa1.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labeloa1.Text= "汽轮机厂房";
            labeloa1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labeloa1.BackColor = System.Drawing.Color.LightBlue;
            _cjoa1.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(1.06/heightReal_gas*height_gas));
            _cjoa1.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cjoa1.Text = "汽轮机厂房";
            _cjoa1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjoa1.BackColor = System.Drawing.Color.LightBlue;

            // Condenser air removal output block (凝汽器抽气), laid out like the turbine building grid
            // above it.
            Label _cjoa2 = new Label();
            pictureBox1.Controls.Add(labeloa2);
            pictureBox1.Controls.Add(outa2);
            pictureBox1.Controls.Add(_cjoa2);

            outa2.Columns.Clear();
            outa2.Columns.Add("C0", ""); //列D
            outa2.Columns.Add("C1", "");//列E
            outa2.Columns.Add("C2", ""); //列F

            outa2.Columns[0].ReadOnly = true;
            outa2.Columns[1].ReadOnly = true;
            outa2.Columns[2].ReadOnly = true;
            outa2.ColumnHeadersVisible = false;
            outa2.RowHeadersVisible = false;
            outa2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            outa2.AllowUserToAddRows = false;
            outa2.AllowUserToDeleteRows = false;
            outa2.AllowUserToOrderColumns = false;
            outa2.AllowUserToResizeColumns = false;
            outa2.AllowUserToResizeRows = false;
            outa2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (1400, 220); with height 1.04 the grid ends
            // at 3.24, before the next output grid at 4.35.
            outa2.Location = new System.Drawing.Point(Convert.ToInt32(14.0/lengthReal_gas*length_gas),Convert.ToInt32(2.2/heightReal_gas*height_gas));
            outa2.Size = new System.Drawing.Size(Convert.ToInt32(2.6/lengthReal_gas*length_gas),Convert.ToInt32(1.04/heightReal_gas*height_gas));
            outa2.RowCount = 5;
            outa2.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa2.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa2.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa2.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa2.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa2.Columns[0].Width = Convert.ToInt32(1.4/lengthReal_gas*length_gas);
            outa2.Columns[1].Width =  Convert.ToInt32(0.7/lengthReal_gas*length_gas);
            outa2.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Same four result rows in the same order as the turbine building grid.
            outa2.Rows[0].Cells[0].Value = "凝汽器抽气";
            outa2.Rows[1].Cells[0].Value = "惰性气体现实排放量";
            outa2.Rows[2].Cells[0].Value = "碘现实排放量";
            outa2.Rows[3].Cells[0].Value = "惰性气体保守排放量";
            outa2.Rows[4].Cells[0].Value = "碘保守排放量";
            outa2.Rows[1].Cells[2].Value = "GBq/a";
            outa2.Rows[2].Cells[2].Value = "GBq/a";
            outa2.Rows[3].Cells[2].Value = "GBq/a";
            outa2.Rows[4].Cells[2].Value = "GBq/a";
            outa2.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            outa2.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa2.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa2.Columns[1].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa2.Columns[1].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa2.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa2.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;



            // labeloa2 at (14.01, 2.21) with width 2.58 keeps the 0.01 inset against the grid's
            // (14.0, 2.2).
            labeloa2.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(2.21/heightReal_gas*height_gas));
            labeloa2.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labeloa2.Text= "凝汽器抽气";
            labeloa2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labeloa2.BackColor = System.Drawing.Color.LightBlue;
            _cjoa2.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(2.21/heightReal_gas*height_gas));
            _cjoa2.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cjoa2.Text = "凝汽器抽气";
            _cjoa2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjoa2.BackColor = System.Drawing.Color.LightBlue;

            // Auxiliary building ventilation output block, seven read-only rows that add airborne
            // particulates to noble gases and iodine.
            Label _cjoa3 = new Label();
            pictureBox1.Controls.Add(labeloa3);
            pictureBox1.Controls.Add(outa3);
            pictureBox1.Controls.Add(_cjoa3);

            outa3.Columns.Clear();
            outa3.Columns.Add("C0", ""); //列D
            outa3.Columns.Add("C1", "");//列E
            outa3.Columns.Add("C2", ""); //列F

            outa3.Columns[0].ReadOnly = true;
            outa3.Columns[1].ReadOnly = true;
            outa3.Columns[2].ReadOnly = true;
            outa3.ColumnHeadersVisible = false;
            outa3.RowHeadersVisible = false;
            outa3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            outa3.AllowUserToAddRows = false;
            outa3.AllowUserToDeleteRows = false;
            outa3.AllowUserToOrderColumns = false;
            outa3.AllowUserToResizeColumns = false;
            outa3.AllowUserToResizeRows = false;
            outa3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (14.0, 4.35) becomes (1400, 435) pixels at 100 pixels per unit.
            outa3.Location = new System.Drawing.Point(Convert.ToInt32(14.0/lengthReal_gas*length_gas),Convert.ToInt32(4.35/heightReal_gas*height_gas));
            // Height is seven row heights plus 0.13, the same form as the seven-row liquid output
            // grid.
            outa3.Size = new System.Drawing.Size(Convert.ToInt32(2.6/lengthReal_gas*length_gas),Convert.ToInt32((rowHeight*7.0+0.13)/heightReal_gas*height_gas));
            outa3.RowCount = 7;
            outa3.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa3.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa3.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa3.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa3.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa3.Rows[5].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa3.Rows[6].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa3.Columns[0].Width = Convert.ToInt32(1.4/lengthReal_gas*length_gas);
            outa3.Columns[1].Width =  Convert.ToInt32(0.7/lengthReal_gas*length_gas);
            outa3.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Row order differs from the five-row grids: the realistic values for noble gases,
            // iodine and airborne particulates fill rows 1 to 3, then conservative iodine, noble
            // gases and particulates fill rows 4 to 6. Code that writes results by row index must
            // follow this order.
            outa3.Rows[0].Cells[0].Value = "辅助厂房通风";
            outa3.Rows[1].Cells[0].Value = "惰性气体现实排放量";
            outa3.Rows[2].Cells[0].Value = "碘现实排放量";
            outa3.Rows[3].Cells[0].Value = "气载粒子现实排放量";
            outa3.Rows[4].Cells[0].Value = "碘保守排放量";
            outa3.Rows[5].Cells[0].Value = "惰性气体保守排放量";
            outa3.Rows[6].Cells[0].Value = "气载粒子保守排放量";
            outa3.Rows[1].Cells[2].Value = "GBq/a";
            outa3.Rows[2].Cells[2].Value = "GBq/a";
            outa3.Rows[3].Cells[2].Value = "GBq/a";
            outa3.Rows[4].Cells[2].Value = "GBq/a";
            outa3.Rows[5].Cells[2].Value = "GBq/a";
            outa3.Rows[6].Cells[2].Value = "GBq/a";
            outa3.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            outa3.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa3.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa3.Columns[1].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa3.Columns[1].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa3.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa3.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;



            // The label reads 辅助厂房通气 while the covered cell holds 辅助厂房通风. The label is drawn on
            // top, so its text is what users see.
            labeloa3.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(4.36/heightReal_gas*height_gas));
            labeloa3.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labeloa3.Text= "辅助厂房通气";
            labeloa3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labeloa3.BackColor = System.Drawing.Color.LightBlue;
            _cjoa3.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(4.36/heightReal_gas*height_gas));
            _cjoa3.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cjoa3.Text = "辅助厂房通气";
            _cjoa3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjoa3.BackColor = System.Drawing.Color.LightBlue;

            // Gaseous waste system output block (废气系统), with the same seven-row order as the
            // auxiliary building grid.
            Label _cjoa4 = new Label();
            pictureBox1.Controls.Add(labeloa4);
            pictureBox1.Controls.Add(outa4);
            pictureBox1.Controls.Add(_cjoa4);

            outa4.Columns.Clear();
            outa4.Columns.Add("C0", ""); //列D
            outa4.Columns.Add("C1", "");//列E
            outa4.Columns.Add("C2", ""); //列F

            outa4.Columns[0].ReadOnly = true;
            outa4.Columns[1].ReadOnly = true;
            outa4.Columns[2].ReadOnly = true;
            outa4.ColumnHeadersVisible = false;
            outa4.RowHeadersVisible = false;
            outa4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            outa4.AllowUserToAddRows = false;
            outa4.AllowUserToDeleteRows = false;
            outa4.AllowUserToOrderColumns = false;
            outa4.AllowUserToResizeColumns = false;
            outa4.AllowUserToResizeRows = false;
            outa4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (1400, 590); the height again uses seven row
            // heights plus 0.13.
            outa4.Location = new System.Drawing.Point(Convert.ToInt32(14.0/lengthReal_gas*length_gas),Convert.ToInt32(5.9/heightReal_gas*height_gas));
            outa4.Size = new System.Drawing.Size(Convert.ToInt32(2.6/lengthReal_gas*length_gas),Convert.ToInt32((rowHeight*7.0+0.13)/heightReal_gas*height_gas));
            outa4.RowCount = 7;
            outa4.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa4.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa4.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa4.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa4.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa4.Rows[5].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa4.Rows[6].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa4.Columns[0].Width = Convert.ToInt32(1.4/lengthReal_gas*length_gas);
            outa4.Columns[1].Width =  Convert.ToInt32(0.7/lengthReal_gas*length_gas);
            outa4.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Rows 1 to 6 follow the same realistic-then-conservative order as the auxiliary
            // building grid, with conservative iodine before conservative noble gases.
            outa4.Rows[0].Cells[0].Value = "废气系统";
            outa4.Rows[1].Cells[0].Value = "惰性气体现实排放量";
            outa4.Rows[2].Cells[0].Value = "碘现实排放量";
            outa4.Rows[3].Cells[0].Value = "气载粒子现实排放量";
            outa4.Rows[4].Cells[0].Value = "碘保守排放量";
            outa4.Rows[5].Cells[0].Value = "惰性气体保守排放量";
            outa4.Rows[6].Cells[0].Value = "气载粒子保守排放量";
            outa4.Rows[1].Cells[2].Value = "GBq/a";
            outa4.Rows[2].Cells[2].Value = "GBq/a";
            outa4.Rows[3].Cells[2].Value = "GBq/a";
            outa4.Rows[4].Cells[2].Value = "GBq/a";
            outa4.Rows[5].Cells[2].Value = "GBq/a";
            outa4.Rows[6].Cells[2].Value = "GBq/a";
            outa4.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            outa4.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa4.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa4.Columns[1].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa4.Columns[1].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa4.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa4.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;



            // labeloa4 at (14.01, 5.91) with width 2.58 sits 0.01 inside the grid at (14.0, 5.9)
            // with width 2.6.
            labeloa4.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(5.91/heightReal_gas*height_gas));
            labeloa4.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labeloa4.Text= "废气系统";
            labeloa4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labeloa4.BackColor = System.Drawing.Color.LightBlue;
            _cjoa4.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(5.91/heightReal_gas*height_gas));
            _cjoa4.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cjoa4.Text = "废气系统";
            _cjoa4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjoa4.BackColor = System.Drawing.Color.LightBlue;

            // Fuel building ventilation output block, back to the five-row layout with noble gases
            // and iodine only.
            Label _cjoa5 = new Label();
            pictureBox1.Controls.Add(labeloa5);
            pictureBox1.Controls.Add(outa5);
            pictureBox1.Controls.Add(_cjoa5);

            outa5.Columns.Clear();
            outa5.Columns.Add("C0", ""); //列D
            outa5.Columns.Add("C1", "");//列E
            outa5.Columns.Add("C2", ""); //列F

            outa5.Columns[0].ReadOnly = true;
            outa5.Columns[1].ReadOnly = true;
            outa5.Columns[2].ReadOnly = true;
            outa5.ColumnHeadersVisible = false;
            outa5.RowHeadersVisible = false;
            outa5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            outa5.AllowUserToAddRows = false;
            outa5.AllowUserToDeleteRows = false;
            outa5.AllowUserToOrderColumns = false;
            outa5.AllowUserToResizeColumns = false;
            outa5.AllowUserToResizeRows = false;
            outa5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The reference point (14.0, 9.22) becomes (1400, 922) pixels at 100 pixels per unit;
            // with height 1.04 the grid ends at 10.26, before the last output grid at 10.65.
            outa5.Location = new System.Drawing.Point(Convert.ToInt32(14.0/lengthReal_gas*length_gas),Convert.ToInt32(9.22/heightReal_gas*height_gas));
            outa5.Size = new System.Drawing.Size(Convert.ToInt32(2.6/lengthReal_gas*length_gas),Convert.ToInt32(1.04/heightReal_gas*height_gas));
            outa5.RowCount = 5;
            outa5.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa5.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa5.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa5.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa5.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa5.Columns[0].Width = Convert.ToInt32(1.4/lengthReal_gas*length_gas);
            outa5.Columns[1].Width =  Convert.ToInt32(0.7/lengthReal_gas*length_gas);
            outa5.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Rows 1 to 4 follow the five-row order: realistic noble gases, realistic iodine,
            // conservative noble gases, conservative iodine.
            outa5.Rows[0].Cells[0].Value = "燃料厂房通风系统";
            outa5.Rows[1].Cells[0].Value = "惰性气体现实排放量";
            outa5.Rows[2].Cells[0].Value = "碘现实排放量";
            outa5.Rows[3].Cells[0].Value = "惰性气体保守排放量";
            outa5.Rows[4].Cells[0].Value = "碘保守排放量";
            outa5.Rows[1].Cells[2].Value = "GBq/a";
            outa5.Rows[2].Cells[2].Value = "GBq/a";
            outa5.Rows[3].Cells[2].Value = "GBq/a";
            outa5.Rows[4].Cells[2].Value = "GBq/a";
            outa5.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            outa5.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa5.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa5.Columns[1].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa5.Columns[1].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa5.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa5.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;



            // The label reads 燃料厂房通气系统 while the covered row-0 cell holds 燃料厂房通风系统; the label's
            // text is the visible one.
            labeloa5.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(9.23/heightReal_gas*height_gas));
            labeloa5.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labeloa5.Text= "燃料厂房通气系统";
            labeloa5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labeloa5.BackColor = System.Drawing.Color.LightBlue;
            _cjoa5.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(9.23/heightReal_gas*height_gas));
            _cjoa5.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cjoa5.Text = "燃料厂房通气系统";
            _cjoa5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjoa5.BackColor = System.Drawing.Color.LightBlue;

            // Containment-related ventilation output block, the last gas grid, with the seven-row
            // particulate layout.
            Label _cjoa6 = new Label();
            pictureBox1.Controls.Add(labeloa6);
            pictureBox1.Controls.Add(outa6);
            pictureBox1.Controls.Add(_cjoa6);

            outa6.Columns.Clear();
            outa6.Columns.Add("C0", ""); //列D
            outa6.Columns.Add("C1", "");//列E
            outa6.Columns.Add("C2", ""); //列F

            outa6.Columns[0].ReadOnly = true;
            outa6.Columns[1].ReadOnly = true;
            outa6.Columns[2].ReadOnly = true;
            outa6.ColumnHeadersVisible = false;
            outa6.RowHeadersVisible = false;
            outa6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            outa6.AllowUserToAddRows = false;
            outa6.AllowUserToDeleteRows = false;
            outa6.AllowUserToOrderColumns = false;
            outa6.AllowUserToResizeColumns = false;
            outa6.AllowUserToResizeRows = false;
            outa6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // At 100 pixels per unit the top-left is (1400, 1065); its height is seven row heights
            // plus 0.13, like the other seven-row output grids.
            outa6.Location = new System.Drawing.Point(Convert.ToInt32(14.0/lengthReal_gas*length_gas),Convert.ToInt32(10.65/heightReal_gas*height_gas));
            outa6.Size = new System.Drawing.Size(Convert.ToInt32(2.6/lengthReal_gas*length_gas),Convert.ToInt32((rowHeight*7.0+0.13)/heightReal_gas*height_gas));
            outa6.RowCount = 7;
            outa6.Rows[0].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa6.Rows[1].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa6.Rows[2].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa6.Rows[3].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa6.Rows[4].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa6.Rows[5].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa6.Rows[6].Height =  Convert.ToInt32(rowHeight/heightReal_gas*height_gas);
            outa6.Columns[0].Width = Convert.ToInt32(1.4/lengthReal_gas*length_gas);
            outa6.Columns[1].Width =  Convert.ToInt32(0.7/lengthReal_gas*length_gas);
            outa6.Columns[2].Width =  Convert.ToInt32(0.5/lengthReal_gas*length_gas);
            // Rows 1 to 6 use the same order as the auxiliary building and gaseous waste grids, so
            // one row-index mapping serves all three seven-row output grids.
            outa6.Rows[0].Cells[0].Value = "安全壳相关通风系统";
            outa6.Rows[1].Cells[0].Value = "惰性气体现实排放量";
            outa6.Rows[2].Cells[0].Value = "碘现实排放量";
            outa6.Rows[3].Cells[0].Value = "气载粒子现实排放量";
            outa6.Rows[4].Cells[0].Value = "碘保守排放量";
            outa6.Rows[5].Cells[0].Value = "惰性气体保守排放量";
            outa6.Rows[6].Cells[0].Value = "气载粒子保守排放量";
            outa6.Rows[1].Cells[2].Value = "GBq/a";
            outa6.Rows[2].Cells[2].Value = "GBq/a";
            outa6.Rows[3].Cells[2].Value = "GBq/a";
            outa6.Rows[4].Cells[2].Value = "GBq/a";
            outa6.Rows[5].Cells[2].Value = "GBq/a";
            outa6.Rows[6].Cells[2].Value = "GBq/a";
            outa6.DefaultCellStyle.Font = new System.Drawing.Font("宋体",(float)Convert.ToInt32(fontSize*length_gas/lengthIn_gas));
            outa6.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa6.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa6.Columns[1].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa6.Columns[1].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            outa6.Columns[2].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            outa6.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;



            // The visible label reads 安全壳相关通气系统 while the covered cell holds 安全壳相关通风系统; the label
            // is the one drawn on top.
            labeloa6.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(10.66/heightReal_gas*height_gas));
            labeloa6.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            labeloa6.Text= "安全壳相关通气系统";
            labeloa6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labeloa6.BackColor = System.Drawing.Color.LightBlue;
            _cjoa6.Location = new System.Drawing.Point(Convert.ToInt32(14.01/lengthReal_gas*length_gas),Convert.ToInt32(10.66/heightReal_gas*height_gas));
            _cjoa6.Size = new System.Drawing.Size(Convert.ToInt32(2.58/lengthReal_gas*length_gas),Convert.ToInt32(rowHeight/heightReal_gas*height_gas));
            _cjoa6.Text = "安全壳相关通气系统";
            _cjoa6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _cjoa6.BackColor = System.Drawing.Color.LightBlue;


            // Export button for the gas tab, the same size and position as the liquid tab's (60 by
            // 25 at (85, 6)) but inside container_gas's top strip.
            Button btGasPrint = new Button();
            btGasPrint.Text = "导出";
            container_gas.Panel1.Controls.Add(btGasPrint);
            // Exporting the gas tab runs BtGasPrint_Click, separate from the liquid tab's export
            // handler.
            btGasPrint.Click += new EventHandler(BtGasPrint_Click);
            btGasPrint.Size = new System.Drawing.Size(60, 25);
            btGasPrint.Location = new System.Drawing.Point(85, 6);


            // Save button for the gas tab at (20, 6), left of the export button, which starts at
            // 85.
            Button btGas = new Button();
            btGas.Text = "保存";
            container_gas.Panel1.Controls.Add(btGas);
            btGas.Click += new EventHandler(BtGas_Click);
            btGas.Size = new System.Drawing.Size(60, 25);
            btGas.Location = new System.Drawing.Point(20, 6);
            // As on the liquid tab, the picture box goes into the scrolling panel only after all
            // its child grids and labels are positioned.
            panel1.Controls.Add(pictureBox1);
            container_gas.Panel2.Controls.Add(panel1);
            page1.Controls.Add(container_gas);
            // Added after the liquid page, so the gas page is the second tab.
            tc_picture.TabPages.Add(page1);

            #region 载入输入数据
            // Input is read only when the first calc unit lists at least one input file. With
            // none, the grids keep only their names and units, and nuclidePara and headString stay
            // empty from the reset at the top. Indexing CalcUnitInfos[0] needs at least one calc
            // unit.
            if (_calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames.Count != 0)
            {
                // Only the first listed input file is used, and its path is kept in inpFilePath
                // for later use by this panel.
                inpFilePath = _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[0];
                // LoadInpFile reads that file and returns fileMap, nuclidePara and headString
                // through out parameters, replacing the empty values set at the start of the
                // method.
                CalcDataHandle_CNRADREL.LoadInpFile(_calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileFullNames[0],out fileMap,out nuclidePara,out headString);
                // Both helpers run only after every grid on both tabs has its rows, gas first and
                // then liquid, so anything they do to these grids finds the rows already in place.
                AddTextBox_gas();
                AddTextBox_liq();
            }
            #endregion
        }
        #endregion
    }
}
