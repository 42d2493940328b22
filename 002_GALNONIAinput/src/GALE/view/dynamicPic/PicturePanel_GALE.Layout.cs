/*
 * Lays out the GALE flow-diagram view as two tab pages, gas and liquid. Each page holds a split
 * container: a fixed top bar with save, export and unit selection, and a scrolling flowsheet image
 * below. Small three-column grids are placed over the image, with cell positions in diagram units
 * converted to pixels. Input grids are editable and respond on Leave. Result grids are read-only
 * and show a Ci/a or μCi/ml unit column. SetupContainer must run before AddGrid, because AddGrid
 * scales by the image size stored right after the image is loaded.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALNONIA.constant;
using GALNONIA.input.common.view;
using GALNONIA.input.GALE.fun;

namespace GALNONIA.input.GALE.view.dynamicPic
{
    public partial class PicturePanel_GALE : PicturePanel
    {
        #region 加载方法
        /// <summary>
        /// 加载图片数据：建立气相、液相两页，在流程图上摆放输入参数表格和结果表格，再填入数据。
        /// </summary>
        private void LoadPictureData()
        {
            // Together with the clearing inside SetupContainer, this lets the method run again
            // without duplicating pages or controls.
            tc_picture.TabPages.Clear();

            #region 创建气相表格
            TabPage page1 = new TabPage("气相");
            // SetupContainer loads the image, so the size fields below can only be read after it.
            // AddGrid reads height_gas and length_gas to convert positions to pixels.
            SetupContainer(container_gas, unitSelect_gas, panel1, pictureBox1, Path.Combine(SystemConst.ROOTPATH, "image", "GALEg.jpg"), GetFocus1);
            height_gas = pictureBox1.Image.Height;
            length_gas = pictureBox1.Image.Width;

            // Passing a Leave handler makes a grid's value column editable. The result grids
            // further down pass null and stay read-only.
            EventHandler leaveGas = new EventHandler(this.EnterComplete_gas);
            // The two trailing numbers are the grid's column and row on the diagram. For example,
            // (4, 0) gives x = 0.3 + 4 × 2.9 = 11.9 and y = 0.3 in diagram units.
            AddGrid(true, grida6, labela6, "反应堆", new string[] { "热功率", "一回路冷却剂质量" }, 0, 0, leaveGas);
            AddGrid(true, grida4, labela4, "下泄", new string[] { "一回路下泄流量" }, 1, 0, leaveGas);
            AddGrid(true, grida11, labela11, "硼稀释排放", new string[] { "排放流量" }, 2, 0, leaveGas);
            AddGrid(true, grida5, labela5, "设备疏水", new string[] { "疏水流量" }, 3, 0, leaveGas);
            AddGrid(true, grida10, labela10, "气体剥离", new string[] { "连续剥离(0,1,2)" }, 4, 0, leaveGas);
            AddGrid(true, grida1, labela1, "蒸汽发生器", new string[] { "每台液体质量" }, 0, 1, leaveGas);
            AddGrid(true, grida2, labela2, "主蒸汽", new string[] { "蒸汽总流量" }, 1, 1, leaveGas);
            AddGrid(true, grida3, labela3, "蒸汽发生器排污", new string[] { "排污流量" }, 2, 1, leaveGas);
            AddGrid(true, grida9, labela9, "排污处理", new string[] { "处理份额" }, 3, 1, leaveGas);
            AddGrid(true, grida8, labela8, "凝结水除盐", new string[] { "流量份额" }, 4, 1, leaveGas);
            AddGrid(true, grida7, labela7, "安全壳大气净化", new string[] { "净化流量" }, 0, 2, leaveGas);
            AddGrid(true, grida12, labela12, "安全壳低容量吹扫", new string[] { "吹扫流量" }, 1, 2, leaveGas);

            // All seven gas result grids share these three rows.
            string[] gasResult = new string[] { "碘", "惰性气体", "气载粒子" };
            AddGrid(true, outa7, labeloa7, "反应堆厂房通风", gasResult, 0, 3, null);
            AddGrid(true, outa5, labeloa5, "核辅助厂房通风", gasResult, 1, 3, null);
            AddGrid(true, outa6, labeloa6, "燃料装卸厂房通风", gasResult, 2, 3, null);
            AddGrid(true, outa4, labeloa4, "废气系统", gasResult, 3, 3, null);
            AddGrid(true, outa1, labeloa1, "汽轮机厂房通风", gasResult, 4, 3, null);
            AddGrid(true, outa3, labeloa3, "排污通风除气", gasResult, 0, 4, null);
            AddGrid(true, outa2, labeloa2, "凝汽器抽气", gasResult, 1, 4, null);
            // Row 0 is the title, so units start at row 1 and go into column 2, the read-only unit
            // column.
            foreach (DataGridView grid in new DataGridView[] { outa1, outa2, outa3, outa4, outa5, outa6, outa7 })
                for (int i = 1; i < grid.RowCount; i++)
                    grid.Rows[i].Cells[2].Value = "Ci/a";

            // Depends on SetupContainer having just cleared Panel1; otherwise each reload would
            // add another pair of buttons.
            AddButtons(container_gas, BtGas_Click, BtGasPrint_Click);
            page1.Controls.Add(container_gas);
            tc_picture.TabPages.Add(page1);
            #endregion

            #region 创建液相表格
            TabPage page2 = new TabPage("液相");
            SetupContainer(container_liq, unitSelect_liq, panel2, pictureBox2, Path.Combine(SystemConst.ROOTPATH, "image", "GALEl.jpg"), GetFocus2);
            height_liq = pictureBox2.Image.Height;
            length_liq = pictureBox2.Image.Width;

            EventHandler leaveLiq = new EventHandler(this.EnterComplete_liq);
            // The five treatment grids below share these four rows.
            string[] treat = new string[] { "碘去污因子", "铯铷去污因子", "其他核素去污因子", "处理时间" };
            AddGrid(false, gridb6, labelb6, "反应堆", new string[] { "热功率", "一回路冷却剂质量" }, 0, 0, leaveLiq);
            AddGrid(false, gridb4, labelb4, "下泄", new string[] { "一回路下泄流量" }, 1, 0, leaveLiq);
            AddGrid(false, gridb7, labelb7, "阳床除盐器", new string[] { "流量" }, 2, 0, leaveLiq);
            AddGrid(false, gridb1, labelb1, "蒸汽发生器", new string[] { "每台液体质量" }, 3, 0, leaveLiq);
            AddGrid(false, gridb2, labelb2, "主蒸汽", new string[] { "蒸汽总流量" }, 4, 0, leaveLiq);
            AddGrid(false, gridb3, labelb3, "蒸汽发生器排污", new string[] { "排污流量" }, 5, 0, leaveLiq);
            AddGrid(false, gridb21, labelb21, "凝结水除盐器再生", new string[] { "再生周期" }, 0, 1, leaveLiq);
            AddGrid(false, gridb8, labelb8, "凝结水除盐", new string[] { "流量份额" }, 1, 1, leaveLiq);
            AddGrid(false, gridb25, labelb25, "硼稀释排放", new string[] { "排放流量" }, 2, 1, leaveLiq);
            AddGrid(false, gridb5, labelb5, "设备疏水", new string[] { "疏水流量" }, 3, 1, leaveLiq);
            AddGrid(false, gridb13, labelb13, "洁净废液", new string[] { "流量", "一回路冷却剂份额" }, 4, 1, leaveLiq);
            AddGrid(false, gridb17, labelb17, "脏废液", new string[] { "流量", "一回路冷却剂份额" }, 5, 1, leaveLiq);
            AddGrid(false, gridb27, labelb27, "硼回收处理", treat, 0, 2, leaveLiq);
            AddGrid(false, gridb15, labelb15, "洁净废液处理", treat, 1, 2, leaveLiq);
            AddGrid(false, gridb19, labelb19, "脏废液处理", treat, 2, 2, leaveLiq);
            AddGrid(false, gridb11, labelb11, "排污处理", treat, 3, 2, leaveLiq);
            AddGrid(false, gridb23, labelb23, "再生废液处理", treat, 4, 2, leaveLiq);
            AddGrid(false, gridb9, labelb9, "排污处理份额", new string[] { "处理份额" }, 5, 2, leaveLiq);
            AddGrid(false, gridb26, labelb26, "硼回收", new string[] { "收集时间" }, 0, 3, leaveLiq);
            AddGrid(false, gridb14, labelb14, "洁净废液", new string[] { "收集时间" }, 1, 3, leaveLiq);
            AddGrid(false, gridb18, labelb18, "脏废液", new string[] { "收集时间" }, 2, 3, leaveLiq);
            AddGrid(false, gridb10, labelb10, "排污", new string[] { "收集时间" }, 3, 3, leaveLiq);
            AddGrid(false, gridb22, labelb22, "再生废液", new string[] { "收集时间" }, 4, 3, leaveLiq);
            AddGrid(false, gridb28, labelb28, "硼回收", new string[] { "排放份额" }, 0, 4, leaveLiq);
            AddGrid(false, gridb16, labelb16, "洁净废液", new string[] { "排放份额" }, 1, 4, leaveLiq);
            AddGrid(false, gridb20, labelb20, "脏废液", new string[] { "排放份额" }, 2, 4, leaveLiq);
            AddGrid(false, gridb12, labelb12, "排污", new string[] { "排放份额" }, 3, 4, leaveLiq);
            AddGrid(false, gridb24, labelb24, "再生废液", new string[] { "排放份额" }, 4, 4, leaveLiq);

            // The liquid result grids fill column 5, except the total-release grid, which sits at
            // column 5, row 4.
            AddGrid(false, outb3, labelob3, "硼回收系统", new string[] { "年排放量" }, 0, 5, null);
            AddGrid(false, outb4, labelob4, "混合液态废物系统", new string[] { "年排放量" }, 1, 5, null);
            AddGrid(false, outb1, labelob1, "汽轮机厂房地板疏水", new string[] { "年排放量" }, 2, 5, null);
            AddGrid(false, outb2, labelob2, "二回路冷却剂", new string[] { "浓度" }, 3, 5, null);
            AddGrid(false, outb5, labelob5, "排放管道", new string[] { "流入总量", "年排放量" }, 4, 5, null);
            AddGrid(false, outb6, labelob6, "洗涤废水", new string[] { "年排放量" }, 5, 5, null);
            AddGrid(false, outb7, labelob7, "液态流出物", new string[] { "年排放总量" }, 5, 4, null);
            // outb2 is left out because its value is a concentration. It gets its own unit on the
            // next statement.
            foreach (DataGridView grid in new DataGridView[] { outb1, outb3, outb4, outb5, outb6, outb7 })
                for (int i = 1; i < grid.RowCount; i++)
                    grid.Rows[i].Cells[2].Value = "Ci/a";
            outb2.Rows[1].Cells[2].Value = "μCi/ml";

            AddButtons(container_liq, BtLiq_Click, BtLiqPrint_Click);
            page2.Controls.Add(container_liq);
            tc_picture.TabPages.Add(page2);
            #endregion

            #region 载入数据
            // One unit index from the GALE panel manager drives both tabs. It indexes the items
            // set in SetupContainer: 0 is 英制 and 1 is 公制.
            int unit = ((CalcPanelManager_GALE)_calcPanelManager).unit;
            // The handler is detached while the index is set, so the change doesn't fire before
            // data is added. It is reattached right after.
            unitSelect_gas.SelectedIndexChanged -= UnitChanged_gas;
            unitSelect_gas.SelectedIndex = unit;
            unitSelect_gas.SelectedIndexChanged += UnitChanged_gas;
            unitSelect_liq.SelectedIndexChanged -= UnitChanged_liq;
            unitSelect_liq.SelectedIndex = unit;
            unitSelect_liq.SelectedIndexChanged += UnitChanged_liq;

            // Data is added first, then each unit handler is called by hand once, because the
            // index assignment above ran without it.
            AddDataInfo_gas(page1);
            UnitChanged_gas(unitSelect_gas, EventArgs.Empty);
            AddDataInfo_liq(page2);
            UnitChanged_liq(unitSelect_liq, EventArgs.Empty);
            #endregion
        }

        /// <summary>
        /// 上方固定40像素放单位选择和按钮，下方为可滚动的流程图。
        /// </summary>
        private void SetupContainer(SplitContainer container, ComboBox unitSelect, Panel panel, PictureBox pictureBox, string imagePath, EventHandler click)
        {
            container.Dock = DockStyle.Fill;
            container.Orientation = Orientation.Horizontal;
            // With Panel1 fixed, the 40-pixel top bar keeps its height when the window resizes,
            // and the diagram panel takes the rest.
            container.SplitterDistance = 40;
            container.IsSplitterFixed = true;
            container.FixedPanel = FixedPanel.Panel1;
            container.BackColor = Color.White;
            container.Panel1.Controls.Clear();
            container.Panel2.Controls.Clear();

            panel.Controls.Clear();
            panel.Dock = DockStyle.Fill;
            panel.AutoScroll = true;
            panel.BackColor = Color.White;

            // Removes the grids and labels that earlier AddGrid calls placed on the picture, so a
            // reload rebuilds them from scratch.
            pictureBox.Controls.Clear();
            pictureBox.Image = Image.FromFile(imagePath);
            // AutoSize makes the picture box as large as the image, and the AutoScroll panel
            // scrolls over it.
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox.AutoSize = true;
            // Removing the handler before adding it keeps it subscribed once across reloads.
            pictureBox.Click -= click;
            pictureBox.Click += click;
            panel.Controls.Add(pictureBox);
            container.Panel2.Controls.Add(panel);

            unitSelect.DropDownStyle = ComboBoxStyle.DropDownList;
            // Items are added only on the first call, so the list always has exactly the two unit
            // entries.
            if (unitSelect.Items.Count == 0)
                unitSelect.Items.AddRange(new object[] { "英制", "公制" });
            unitSelect.Size = new Size(80, 20);
            // Sits just right of the two buttons, which together span x 20 to 145.
            unitSelect.Location = new Point(150, 8);
            container.Panel1.Controls.Add(unitSelect);
        }

        /// <summary>
        /// 保存(写回工程输入文件)和导出(另存为图片)按钮。
        /// </summary>
        private void AddButtons(SplitContainer container, EventHandler save, EventHandler print)
        {
            // New buttons are made on each call and are not kept in fields; their Click handlers
            // are the only link back to the panel.
            Button btSave = new Button();
            btSave.Text = "保存";
            btSave.Click += save;
            btSave.Size = new Size(60, 25);
            btSave.Location = new Point(20, 6);
            container.Panel1.Controls.Add(btSave);

            Button btPrint = new Button();
            btPrint.Text = "导出";
            btPrint.Click += print;
            btPrint.Size = new Size(60, 25);
            btPrint.Location = new Point(85, 6);
            container.Panel1.Controls.Add(btPrint);
        }

        /// <summary>
        /// 在流程图上第col列、第row行的位置放一个三列(名称、数值、单位)表格，第0行为标题(由标题标签覆盖)。
        /// 位置按图的实际尺寸(lengthReal × heightReal)换算为像素。
        /// </summary>
        private void AddGrid(bool gas, DataGridView grid, Label label, string title, string[] rows, int col, int row, EventHandler leave)
        {
            // The gas flag picks which picture box to use and which pair of real size and pixel
            // size converts diagram units to pixels.
            PictureBox pictureBox = gas ? pictureBox1 : pictureBox2;
            double lengthReal = gas ? lengthReal_gas : lengthReal_liq;
            double heightReal = gas ? heightReal_gas : heightReal_liq;
            int length = gas ? length_gas : length_liq;
            int height = gas ? height_gas : height_liq;

            // Each layout cell is 2.9 units wide and 1.3 high, after a 0.3 margin. The grid itself
            // is 2.7 wide, leaving a 0.2 gap. Example: col 2, row 1 gives (6.1, 1.6).
            double x = 0.3 + col * 2.9;
            double y = 0.3 + row * 1.3;
            // Row height in pixels is rowHeight scaled by image pixel height over real height.
            int rowPixels = Convert.ToInt32(rowHeight / heightReal * height);

            // The label is added before the grid, so it has the lower index and draws in front,
            // covering the title row.
            pictureBox.Controls.Add(label);
            pictureBox.Controls.Add(grid);

            // Columns are rebuilt on every call, so reloading a grid doesn't add extra columns.
            grid.Columns.Clear();
            grid.Columns.Add("C0", "");
            grid.Columns.Add("C1", "");
            grid.Columns.Add("C2", "");
            grid.Columns[0].ReadOnly = true;
            grid.Columns[2].ReadOnly = true;
            // Only the value column is editable, and only in input grids.
            grid.Columns[1].ReadOnly = leave == null;
            grid.ColumnHeadersVisible = false;
            grid.RowHeadersVisible = false;
            grid.ScrollBars = ScrollBars.None;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToOrderColumns = false;
            grid.AllowUserToResizeColumns = false;
            grid.AllowUserToResizeRows = false;
            grid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.Location = new Point(Convert.ToInt32(x / lengthReal * length), Convert.ToInt32(y / heightReal * height));
            // The height fits the title row plus one row per entry, with 2 pixels for the border,
            // so no scroll bar is needed. The width of 2.7 units equals the three column widths,
            // 1.3 + 0.8 + 0.6.
            grid.Size = new Size(Convert.ToInt32(2.7 / lengthReal * length), rowPixels * (rows.Length + 1) + 2);
            grid.RowCount = rows.Length + 1;
            for (int i = 0; i < grid.RowCount; i++)
                grid.Rows[i].Height = rowPixels;
            grid.Columns[0].Width = Convert.ToInt32(1.3 / lengthReal * length);
            grid.Columns[1].Width = Convert.ToInt32(0.8 / lengthReal * length);
            grid.Columns[2].Width = Convert.ToInt32(0.6 / lengthReal * length);
            grid.Rows[0].Cells[0].Value = title;
            for (int i = 0; i < rows.Length; i++)
                grid.Rows[i + 1].Cells[0].Value = rows[i];
            if (leave != null)
            {
                // The handler is removed before being added, so a reload doesn't attach it twice.
                grid.Leave -= leave;
                grid.Leave += leave;
            }

            // The 1-pixel inset and the width minus 2 keep the label inside the grid's border.
            label.Location = new Point(grid.Location.X + 1, grid.Location.Y + 1);
            label.Size = new Size(grid.Width - 2, rowPixels);
            label.Text = title;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.BackColor = Color.LightBlue;
        }
        #endregion
    }
}
