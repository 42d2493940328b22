/*
 * Builds a scrollable set of device diagrams for one calculation. Each device listed in the
 * project's input file gets its image, a name label and a three-column grid of caption, value and
 * unit, with the calculated source strength in the last rows. LoadPicture first requires the
 * second output file to read exactly OK. LoadPictureData then pulls the device chunks from the
 * input file's #parameter section and the Sum text of each nuclide-group block from the first
 * output file. Devices consume those blocks in order, one each except RS2D, which takes five, and
 * CreatePictureBox turns each pairing into a panel. The panels go into _picture and a
 * CustomMulPicture built from it replaces panel1's contents; any exception on the way unwinds to
 * LoadPicture, and one raised while building the panels leaves panel1 as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using GALNONIA.input.common.fun;
using GALNONIA.constant;
using GALNONIA.common;
using GALNONIA.exception;
using GALNONIA.input.DORAST.info;

namespace GALNONIA.input.DORAST.view.picture
{
    public partial class PicturePanel_DORAST : input.common.view.PicturePanel
    {
        /// <summary>
        /// Width and height of the freshly created device panel, overwritten on every
        /// CreatePictureBox call and used as the denominators of all layout arithmetic there. A
        /// zero value would turn a ratio into infinity and make Convert.ToInt32 throw
        /// OverflowException.
        /// </summary>
        private int height;
        private int length;
        /// <summary>
        /// Numerators of the layout scale: every coordinate, size and font size in CreatePictureBox
        /// is a design value times heightReal / height or lengthReal / length. With a 200 by 100
        /// panel both ratios are 15/100 = 30/200 = 0.15, so a design width of 4000 becomes 600
        /// pixels.
        /// </summary>
        private Double heightReal = 15;
        private Double lengthReal = 30;
        /// <summary>
        /// Maps a key such as "1 FPA" (device position, a space, the name as written in the input
        /// file) to that device's panel. LoadPictureData replaces it with a new dictionary at the
        /// start of each load, before any parsing, and passes the finished dictionary to
        /// CustomMulPicture.
        /// </summary>
        private Dictionary<string,Panel> _picture;
    
        /// <summary>
        /// The calculation panel manager is handed to the base PicturePanel. LoadPicture and
        /// LoadPictureData later read the project path, the current program's display name and the
        /// input and output file definitions through _calcPanelManager.
        /// </summary>
        public PicturePanel_DORAST(CalcPanelManager calcPanelManager)
            :base(calcPanelManager)
        {
            // InitializeComponent adds a tab page holding panel1 to tc_picture but never creates
            // tc_picture, so that control has to exist before this line runs. panel1 is the
            // container whose contents LoadPictureData swaps on every successful load.
            InitializeComponent();
        }

     

        /// <summary>
        /// Entry point for refreshing the diagrams. It reads the second output file of the first
        /// calculation unit and rebuilds the view only when that file's trimmed text is exactly OK;
        /// any other content, an empty file included, silently leaves the current view in place.
        /// Every exception from the read or from LoadPictureData is caught here and reported
        /// instead of propagating to the caller.
        /// </summary>
        protected override void LoadPicture()
        {
            try
            {
                // The path is the project path, the current program's display name, the OutputFile
                // folder and the file name, joined with backslashes. OutFileDefNames[1] needs at
                // least two output definitions on unit 0; with fewer, the indexer throws and the
                // catch below reports it.
                String outputfilepath = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[1].FileName;
                String outputfiledata = CalcDataHandle.ReadFile(outputfilepath);
                // Trim lets trailing newlines or spaces pass, but the comparison is ordinal and
                // case-sensitive, so text such as ok or OK. does not trigger a load.
                if (outputfiledata.Trim()=="OK")
                {
                    this.LoadPictureData();
                }
               
            }
            catch (Exception e)
            {
                // Shows a fixed message asking the user to check the output file's path or format,
                // followed by the exception's own message. There is no rethrow, so a failed load
                // ends here and panel1 keeps what it showed.
                PlatException.ShowError("加载图片错误，请核对输出文件的路径或格式是否正确。\n 错误原因：" + e.Message);
              
            }
        }

        /// <summary>
        /// Does the parsing and the rebuild. It needs the first input file and the first output
        /// file of calculation unit 0 and throws if either is missing. It parses both texts and
        /// builds every device panel before touching panel1, so the old view is removed only once
        /// all new panels exist.
        /// </summary>
        private void LoadPictureData()
        { 
            // Device parameters come from the InputFile folder under the first input definition,
            // calculated results from the OutputFile folder under the first output definition; the
            // OK check in LoadPicture read the second output definition, a different file.
            string path_Parameter = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\InputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].InpFileDefNames[0].FileName;
            string path_Ouput = _calcPanelManager.ProjectInfo.Path + "\\" + _calcPanelManager.ProjectInfo.CurCalcProgramInfo.DisplayName + "\\OutputFile\\" + _calcPanelManager.CalcProgramInfo.CalcUnitInfos[0].OutFileDefNames[0].FileName;

            // These exceptions carry a user-facing message naming the missing path; LoadPicture
            // catches them and appends that message to its error dialog.
            if (!File.Exists(path_Parameter))
            {
                throw new Exception("输入文件：" + path_Parameter + "不存在,请输入输入文件并保存！");
            }
            if (!File.Exists(path_Ouput))
            {
                throw new Exception("输出文件：" + path_Ouput + "不存在,请输入输入文件并保存！");
            }
           
            // A fresh dictionary per load, so keys from an earlier load never meet new ones in the
            // Add call below. It is replaced even when the parameter section turns out empty and
            // nothing new is shown.
            _picture = new Dictionary<string, Panel>();

            //读取固定格式文本
            string textParameter = CalcDataHandle.ReadFile(path_Parameter);
            string textOutput = CalcDataHandle.ReadFile(path_Ouput);
            //按格式抽取数据，获取【#parameter\r\n】与下一个【#】间数据
            string pattern = "";
            // Captures the text right after a line reading #parameter up to, but not including,
            // the next '#'. The lazy quantifier stops at the first '#', so device text cannot
            // contain one, and the header must end in CRLF, so a file with bare LF line ends does
            // not match. Example: "#parameter\r\n$FPA\r\nTP 3000\r\n#end" gives "$FPA\r\nTP
            // 3000\r\n".
            pattern = "\\#parameter\\r\\n(?<devices>[\\s\\S]*?)#";
            Match match = Regex.Match(textParameter, @pattern);
            string devicesParameter = "";
            // Without a match devicesParameter stays empty, which the check further down treats as
            // having no devices.
            if (match.Success) // 匹配成功
            {
                devicesParameter = match.Groups["devices"].Value;


            }
            //读取输出文件的碘风险数据
            string[] iodineRisk2D = new string[300];
            // Both arrays are filled from index 1, since num is incremented before use; slot 0
            // stays null. The fixed length of 300 allows 299 output blocks, and a 300th match
            // throws IndexOutOfRangeException, caught in LoadPicture. iodineRisk2D keeps each
            // whole block, iodineRisk1D only the text after Sum.
            string[] iodineRisk1D = new string[300];
            int num = 0;
            // Each match is one block: the heading line starting with Beta-Activity of Nuclide
            // Group is skipped up to its CRLF, and the value group takes the following lines up to
            // a blank line (CRLF, whitespace, CRLF) that precedes the # Spectrum of activity
            // gamma-equivalent heading. Both quantifiers are lazy, so consecutive blocks come out
            // as separate matches in file order, and that order decides which device gets which
            // block below.
            MatchCollection matches = Regex.Matches(textOutput, "Beta-Activity of Nuclide Group[\\s\\S]*?\\r\\n(?<value>[\\s\\S]*?)\\r\\n\\s+\\r\\n\\# Spectrum of activity gamma-equivalent");
            
            foreach (Match m in matches)
            {

                if (m.Success) // 匹配成功
                {
                    // The first block lands at index 1, the second at 2, and so on, lining up with
                    // the 1-based counter m that devices use to claim blocks.
                    num++;
                    iodineRisk2D[num]=m.Groups["value"].Value;
                    // Captures everything after the first Sum and its following whitespace,
                    // greedily to the end of the block, so any later lines of the block are
                    // included. A block without Sum leaves its iodineRisk1D slot null.
                    Match match1 = Regex.Match(iodineRisk2D[num], "Sum\\s+(?<value>[\\s\\S]*)");
                    if (match1.Success)
                    {
                        iodineRisk1D[num] = match1.Groups["value"].Value;
                    }
                }
            }
         
            // An empty or missing parameter section ends the method here: no panels are built and
            // panel1 keeps its previous contents.
            if (string.IsNullOrEmpty(devicesParameter))
            {

            }
            else
            {
                // Splits the section into chunks that each start with '$' and run up to the next
                // '$'; any text before the first '$' is ignored. For "$FPA\r\nTP
                // 3000\r\n$TK1A\r\nFI 2\r\n" this yields "$FPA\r\nTP 3000\r\n" and "$TK1A\r\nFI
                // 2\r\n".
                pattern = "(?<device>\\$[^\\$]*)";
                MatchCollection deviceSplits = Regex.Matches(devicesParameter, @pattern);
                int j = 0;
                int m=0;
                foreach (Match deviceSplit in deviceSplits)
                {

                    if (deviceSplit.Success) // 匹配成功
                    {
                        string device = deviceSplit.Groups["device"].Value;
                        // '.' does not match a newline, so the name is the rest of the '$' line;
                        // it does match '\r', which Trim removes together with spaces, turning "$
                        // FPA \r\n..." into FPA.
                        Match match2 = Regex.Match(device, "\\$(?<devName>.*)");
                        string deviceName = match2.Groups["devName"].Value.Trim();
                        // Everything after the first CRLF of the chunk is the device's parameter
                        // text, e.g. "TP 3000\r\n" for the FPA chunk above. If the chunk has no
                        // CRLF, IndexOf returns -1, the start index becomes 1 and the parameter
                        // text is the name line without its '$'.
                        string parameterAll = device.Substring(device.IndexOf("\r\n") + 2, device.Length - (device.IndexOf("\r\n") + 2));
                        string deviceOutput = "";
                        //判断不同器件，读取不同的参数


                        Panel pictureBox = new Panel();
                        // j numbers devices from 1 and goes into the dictionary key and the panel
                        // names; m is the index of the output block being consumed, also from 1.
                        // They advance together until an RS2D device moves m four places further.
                        j++;
                        m++;
                        deviceOutput = iodineRisk1D[m];
                        // Only the exact upper-case name RS2D takes the five-block branch, because
                        // this comparison is ordinal, whereas CreatePictureBox parses names
                        // ignoring case.
                        if (deviceName != "RS2D")
                        {
                            deviceOutput = iodineRisk1D[m];
                            // An ordinary device gets the Sum text of one block. If m runs past
                            // the last matched block, or that block had no Sum, deviceOutput is
                            // null and CreatePictureBox throws when it trims it.
                            pictureBox = this.CreatePictureBox(deviceName, parameterAll, j, deviceOutput);
                        }
                        else
                        {
                            // RS2D joins five consecutive blocks, m through m+4, each followed by
                            // a space, and leaves m on the last of them. With devices FPA, RS2D
                            // and TK1A in that order, FPA takes block 1, RS2D blocks 2 to 6 and
                            // TK1A block 7. A null slot here concatenates as an empty string
                            // instead of throwing.
                            deviceOutput = iodineRisk1D[m] + " ";
                            for (int z = 1; z < 5; z++)
                            {
                                m++;
                                deviceOutput = deviceOutput + iodineRisk1D[m] + " ";
                            }
                            pictureBox = this.CreatePictureBox(deviceName, parameterAll, j, deviceOutput);
                        }



                        // The key is j, a space and the name as written in the file, e.g. "2
                        // RS2D". Because j grows on every device, each key is distinct within one
                        // load and Add never meets a duplicate.
                        _picture.Add(j + " " + deviceName, pictureBox);
                    }


                  
                }
                // Built from the finished dictionary only after every device panel exists, so an
                // exception in any single device skips this step and the clearing of panel1 below.
                ControlDll.CustomPicture.CustomMulPicture customP = new ControlDll.CustomPicture.CustomMulPicture(_picture);


                customP.Dock = System.Windows.Forms.DockStyle.Fill;
                panel1.Dock = System.Windows.Forms.DockStyle.Fill;
                // The earlier view is disposed, which also takes it off the panel.
                while (panel1.Controls.Count > 0) panel1.Controls[0].Dispose();
                // The new view becomes panel1's only child.
                panel1.Controls.Add(customP);
            }
          
        }
        /// <summary>
        /// Builds one device's panel: a picture box showing the device image with a name label and
        /// a parameter grid laid over it. The name is parsed as a DeviceType; an unparsable name
        /// returns an empty panel, while a parsed type without a case below throws
        /// ArgumentOutOfRangeException. Parameter values are read from DeviceParameter by key and
        /// the computed totals from the whitespace-separated tokens of DeviceOutput; a missing key
        /// or token throws and aborts the whole load through LoadPicture.
        /// </summary>
        public Panel CreatePictureBox(string DeviceName,string DeviceParameter,int DeviceNum,string DeviceOutput)
{
    Panel panelDevice = new Panel();
    panelDevice.Dock = System.Windows.Forms.DockStyle.Fill;
     PictureBox pictureBox1 = new PictureBox();

    DeviceType deviceType;
    // Case-insensitive, so fpa and FPA both select DeviceType.FPA. Numeric text such as 3 also
    // parses as an enum value and then goes through the switch like any other value.
    if (Enum.TryParse(DeviceName,true, out deviceType))
    {
        // The file name is DeviceName as passed, not the enum's own spelling, so a device written
        // as fpa looks for fpa.jpg under image\EST of the root path.
        string imgUrl = SystemConst.ROOTPATH + @"\image\EST\" + DeviceName + ".jpg";
     
        // Clicking the image calls GetFocus, which asks panel1 for focus.
        pictureBox1.Click += new EventHandler(GetFocus);
        // Image.FromFile throws if the file is missing. AutoSize makes the PictureBox take the
        // image's pixel size, which the overlay coordinates below assume.
        // The path is built with backslashes; Image.FromFile gets it with the platform's separator.
        pictureBox1.Image = Image.FromFile(imgUrl.Replace('\\', Path.DirectorySeparatorChar));
        pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
        // Name is the device number, a space and DeviceInfo's display name for the type;
        // panelDevice gets a name of the same form at the end.
        pictureBox1.Name = DeviceNum + " " + DeviceInfo.Name(deviceType);

        // Read from a panel that has just been created and not yet added to any parent, so Dock =
        // Fill has not resized it and these are a new Panel's default 200 by 100. Every layout
        // value below then scales by 15/100 vertically and 30/200 horizontally, both 0.15.
        length = panelDevice.Width;
        height = panelDevice.Height;
        Label labDeviceName = new Label();
        labDeviceName.Text = DeviceInfo.Name(deviceType);
       labDeviceName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
       // At the 0.15 scale the label font is 100 × 0.15 = 15 points, bold.
       labDeviceName.Font = new Font("Calibri", Convert.ToInt32(100 * heightReal / height), FontStyle.Bold);
       // Location (1600, 200) scales to (240, 30) and size (3000, 200) to (450, 30), in
       // pictureBox1's coordinates because the label is later added to it.
       labDeviceName.Location = new Point(Convert.ToInt32(1600 * lengthReal / length), Convert.ToInt32(200 * heightReal / height));
       labDeviceName.Size = new Size(Convert.ToInt32(3000 * lengthReal / length), Convert.ToInt32(200 * heightReal / height));
        // The three columns hold the row caption, the parsed value and the unit; the cases below
        // fill column 0 with captions, column 2 with units and column 1 with values, the final row
        // or rows holding the output totals.
        DataGridView dataGridView1 = new DataGridView();
        dataGridView1.Columns.Clear();
        dataGridView1.Columns.Add("C0","");
        dataGridView1.Columns.Add("C1", "");
        dataGridView1.Columns.Add("C2", "");
        // All three columns are read-only, so no cell of the grid can be edited.
        dataGridView1.Columns[0].ReadOnly = true;
        dataGridView1.Columns[1].ReadOnly = true;
        dataGridView1.Columns[2].ReadOnly = true;
        // Headers and scroll bars are hidden; each case sizes the grid to hold its rows instead of
        // scrolling.
        dataGridView1.ColumnHeadersVisible = false;
        dataGridView1.RowHeadersVisible = false;
        dataGridView1.ScrollBars = ScrollBars.None;
          // With adding rows switched off, the RowCount set in each case counts only ordinary
          // rows, so indices 0 to RowCount - 1 all hold data and none of them is the empty new-row
          // placeholder.
          dataGridView1.AllowUserToAddRows = false;
          dataGridView1.AllowUserToDeleteRows = false;
          dataGridView1.AllowUserToOrderColumns = false;
          dataGridView1.AllowUserToResizeColumns = false;
          dataGridView1.AllowUserToResizeRows = false;
          dataGridView1.DefaultCellStyle.Alignment= DataGridViewContentAlignment.MiddleCenter ;

        // At the 0.15 scale 65 × 0.15 = 9.75, which Convert.ToInt32 rounds to a 10-point font.
        dataGridView1.DefaultCellStyle.Font = new Font("Calibri", Convert.ToInt32(65 * heightReal / height));
        dataGridView1.Location = new Point(Convert.ToInt32(3000 * lengthReal / length), Convert.ToInt32(600 * heightReal / height));
        // At the 0.15 scale the widths are 330, 120 and 150 pixels, 600 in total, the same as the
        // 4000 × 0.15 = 600 width each case gives the grid, so the columns fill it exactly.
        dataGridView1.Columns[0].Width = Convert.ToInt32(2200 * lengthReal / length);
        dataGridView1.Columns[1].Width = Convert.ToInt32(800 * lengthReal / length);
        dataGridView1.Columns[2].Width = Convert.ToInt32(1000 * lengthReal / length);
        // Selection colours equal the normal white background and black text, so a selected cell
        // does not look highlighted.
        dataGridView1.Columns[0].DefaultCellStyle.SelectionBackColor = Color.White;
        dataGridView1.Columns[0].DefaultCellStyle.SelectionForeColor = Color.Black;
        dataGridView1.Columns[1].DefaultCellStyle.SelectionBackColor = Color.White;
        dataGridView1.Columns[1].DefaultCellStyle.SelectionForeColor = Color.Black;
        dataGridView1.Columns[2].DefaultCellStyle.SelectionBackColor = Color.White;
        dataGridView1.Columns[2].DefaultCellStyle.SelectionForeColor = Color.Black;



        // DeviceOutput is the Sum text; it is trimmed and split on runs of whitespace, and
        // Output[1], the second token, is the total shown for every single-block device. A Sum
        // text "1.2E+05 3.4E+06 5.6E+07" gives 3.4E+06, displayed as 3.40E+06. A null DeviceOutput
        // throws at Trim, and a text with fewer than two tokens throws where Output[1] is read.
        String[] Output = Regex.Split(DeviceOutput.Trim(), @"\s+");
        
        


    // The cases share one recipe: set RowCount, write captions in column 0 and units in column 2,
    // set row heights to 150 × 0.15 = 22.5, which Convert.ToInt32 rounds to even, 22 pixels, read
    // each parameter into column 1, put the total from Output into the last row, then place and
    // size the grid over the image. Rows and keys correspond only by position, so adding a row
    // means changing RowCount, caption, unit, height, key lookup and grid size together.
    switch (deviceType)
    {
        case DeviceType.FPA:
        {
            // FPA shows fifteen input parameters in rows 0 to 14 and the total in row 15.
            dataGridView1.RowCount = 16;
            dataGridView1.Rows[0].Cells[0].Value = "反应堆热功率";
            dataGridView1.Rows[1].Cells[0].Value = "活性区气密性丧失的燃料元件数目";
            dataGridView1.Rows[2].Cells[0].Value = "活性区中与冷却剂直接接触的破损元件数目";
            dataGridView1.Rows[3].Cells[0].Value = "活性区中元件包壳表面积";
            dataGridView1.Rows[4].Cells[0].Value = "活性区中，平衡状态下U235的数量";
            dataGridView1.Rows[5].Cells[0].Value = "U235的表面沾污";
            dataGridView1.Rows[6].Cells[0].Value = "结构材料的密度";
            dataGridView1.Rows[7].Cells[0].Value = "结构材料的天然铀污染（kg铀/kg材料）";
            dataGridView1.Rows[8].Cells[0].Value = "冷却剂在循环回路中的容积";
            dataGridView1.Rows[9].Cells[0].Value = "冷却剂去旁通净化的流量";
            dataGridView1.Rows[10].Cells[0].Value = "冷却剂去除气系统的漏量（有计划的）";
            dataGridView1.Rows[11].Cells[0].Value = "冷却剂的非计划漏量";
            dataGridView1.Rows[12].Cells[0].Value = "经过旁通净化系统的滞留时间";
            dataGridView1.Rows[13].Cells[0].Value = "经过除气净化系统的滞留时间";
            dataGridView1.Rows[14].Cells[0].Value = "在净化系统过滤器中的活度积累时间";
            dataGridView1.Rows[15].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "MW";
            dataGridView1.Rows[1].Cells[2].Value = "%";
            dataGridView1.Rows[2].Cells[2].Value = "%";
            dataGridView1.Rows[3].Cells[2].Value = "m2";
            dataGridView1.Rows[4].Cells[2].Value = "g";
            dataGridView1.Rows[5].Cells[2].Value = "g/m2";
            dataGridView1.Rows[6].Cells[2].Value = "g/m3";
            dataGridView1.Rows[7].Cells[2].Value = "kg铀/kg材料";
            dataGridView1.Rows[8].Cells[2].Value = "m3";
            dataGridView1.Rows[9].Cells[2].Value = "M3/h";
            dataGridView1.Rows[10].Cells[2].Value = "M3/h";
            dataGridView1.Rows[11].Cells[2].Value = "M3/h";
            dataGridView1.Rows[12].Cells[2].Value = "h";
            dataGridView1.Rows[13].Cells[2].Value = "h";
            dataGridView1.Rows[14].Cells[2].Value = "h";
            dataGridView1.Rows[15].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[6].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[7].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[8].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[9].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[10].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[11].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[12].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[13].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[14].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[15].Height = Convert.ToInt32(150 * heightReal / height);

            // Regex.Match finds the first occurrence of the key anywhere in the parameter text,
            // not only at a line start, and '.' stops at the newline, so the value is the rest of
            // that line; Trim removes spaces and the '\r' of a CRLF ending. For "TP 3000\r\n" the
            // value 3000 is shown as 3.00E+03. A missing key leaves the group empty and
            // Double.Parse throws FormatException. Parsing and formatting both use the current
            // culture.
            Match match = Regex.Match(DeviceParameter, "TP(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "GUN(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "FFN(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CSA(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "UC(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "SCT(?<value>.*)");
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "MD(?<value>.*)");
            dataGridView1.Rows[6].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "MCC(?<value>.*)");
            dataGridView1.Rows[7].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "FCV(?<value>.*)");
            dataGridView1.Rows[8].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "FPF(?<value>.*)");
            dataGridView1.Rows[9].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "FCF(?<value>.*)");
            dataGridView1.Rows[10].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "FUF(?<value>.*)");
            dataGridView1.Rows[11].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "PFT(?<value>.*)");
            dataGridView1.Rows[12].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "DT(?<value>.*)");
            dataGridView1.Rows[13].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "FAT(?<value>.*)");
            dataGridView1.Rows[14].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            // The total is the second token of this device's single Sum text.
            dataGridView1.Rows[15].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            dataGridView1.Rows[15].Cells[1].ReadOnly = true;
            // At the 0.15 scale the grid sits at (525, 180) and is 600 by 352 pixels: 2350 × 0.15
            // = 352.5 rounds to even, 352, exactly 16 rows of 22.
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(1200 * heightReal / height));
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(2350 * heightReal / height));

            

            break;
        }
        // APA shows eleven parameters in rows 0 to 10 and the total in row 11.
        case DeviceType.APA:
        {
            dataGridView1.RowCount = 12;
            dataGridView1.Rows[0].Cells[0].Value = "循环回路的容积，不包括容积补偿器";
            dataGridView1.Rows[1].Cells[0].Value = "旁通净化系统的冷却剂流量";
            dataGridView1.Rows[2].Cells[0].Value = "除气系统的冷却剂计划漏量";
            dataGridView1.Rows[3].Cells[0].Value = "冷却剂的非计划泄漏量";
            dataGridView1.Rows[4].Cells[0].Value = "在积累过程中，发电机组工作的时间";
            dataGridView1.Rows[5].Cells[0].Value = "中子流密度";
            dataGridView1.Rows[6].Cells[0].Value = "活性区冷却剂平均温度";
            dataGridView1.Rows[7].Cells[0].Value = "活性区冷却剂的密度";
            dataGridView1.Rows[8].Cells[0].Value = "冷却剂在活性区逗留的时间";
            dataGridView1.Rows[9].Cells[0].Value = "冷却剂在循环回路逗回的时间";
            dataGridView1.Rows[10].Cells[0].Value = "冷却剂在从活性区出口到研究点的时间";
            dataGridView1.Rows[11].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "m3";
            dataGridView1.Rows[1].Cells[2].Value = "m3/h";
            dataGridView1.Rows[2].Cells[2].Value = "m3/h";
            dataGridView1.Rows[3].Cells[2].Value = "m3/h";
            dataGridView1.Rows[4].Cells[2].Value = "h";
            dataGridView1.Rows[5].Cells[2].Value = "N/（cm2*s）";
            dataGridView1.Rows[6].Cells[2].Value = "0K";
            dataGridView1.Rows[7].Cells[2].Value = "T/m3";
            dataGridView1.Rows[8].Cells[2].Value = "h";
            dataGridView1.Rows[9].Cells[2].Value = "h";
            dataGridView1.Rows[10].Cells[2].Value = "h";
            dataGridView1.Rows[11].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[6].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[7].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[8].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[9].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[10].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[11].Height = Convert.ToInt32(150 * heightReal / height);
            // Keys ACV, PF, ACF, AUF, OT, NFD, CCT, CD, FCT, CLT and ST fill rows 0 to 10 in that
            // order. Because each key is searched anywhere in the text, a key contained inside
            // another would be read from the wrong line; none of these eleven occurs inside
            // another.
            Match match = Regex.Match(DeviceParameter, "ACV(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "PF(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "ACF(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "AUF(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "OT(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "NFD(?<value>.*)");
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CCT(?<value>.*)");
            dataGridView1.Rows[6].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CD(?<value>.*)");
            dataGridView1.Rows[7].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "FCT(?<value>.*)");
            dataGridView1.Rows[8].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CLT(?<value>.*)");
            dataGridView1.Rows[9].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "ST(?<value>.*)");
            dataGridView1.Rows[10].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[11].Cells[1].ReadOnly = true;
            // The APA total is again Output[1] of its single block.
            dataGridView1.Rows[11].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(1300 * heightReal / height));
            // At the 0.15 scale the grid sits at (525, 195) and is 600 by 264 pixels, exactly 12
            // rows of 22.
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(1760 * heightReal / height));

            break;
        }
        // SCS1A shows eight parameters in rows 0 to 7 and the total in row 8.
        case DeviceType.SCS1A:
        {
            dataGridView1.RowCount = 9;
            dataGridView1.Rows[0].Cells[0].Value = "蒸汽发生器中水的质量";
            dataGridView1.Rows[1].Cells[0].Value = "进到汽轮机的蒸汽流量";
            dataGridView1.Rows[2].Cells[0].Value = "一回路向二回路的泄漏流量";
            dataGridView1.Rows[3].Cells[0].Value = "排污水净化过滤器中的流量";
            dataGridView1.Rows[4].Cells[0].Value = "冷凝净化过滤器流量";
            dataGridView1.Rows[5].Cells[0].Value = "一回路冷却剂的密度";
            dataGridView1.Rows[6].Cells[0].Value = "发电机组以功率运行的时间";
            dataGridView1.Rows[7].Cells[0].Value = "发电机组停机后的时间";    
            dataGridView1.Rows[8].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "t";
            dataGridView1.Rows[1].Cells[2].Value = "t/h";
            dataGridView1.Rows[2].Cells[2].Value = "t/h";
            dataGridView1.Rows[3].Cells[2].Value = "t/h";
            dataGridView1.Rows[4].Cells[2].Value = "t/h";
            dataGridView1.Rows[5].Cells[2].Value = "t/m3";
            dataGridView1.Rows[6].Cells[2].Value = "h";
            dataGridView1.Rows[7].Cells[2].Value = "h";
            dataGridView1.Rows[8].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[6].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[7].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[8].Height = Convert.ToInt32(150 * heightReal / height);
            // Keys SGWM, TSF, PTSLF, BDF, CDF, PCD, CMT and DCT fill rows 0 to 7. Keys such as CMT
            // and DCT recur in other cases, but each lookup searches only this device's own
            // parameter text.
            Match match = Regex.Match(DeviceParameter, "SGWM(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");  
            match = Regex.Match(DeviceParameter, "TSF(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "PTSLF(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "BDF(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CDF(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "PCD(?<value>.*)");
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CMT(?<value>.*)");
            dataGridView1.Rows[6].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "DCT(?<value>.*)");
            dataGridView1.Rows[7].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[8].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            dataGridView1.Rows[8].Cells[1].ReadOnly = true;
           dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(1500 * heightReal / height));
            // 1330 × 0.15 = 199.5 rounds to even, 200 pixels, for 9 rows of 22 (198); the grid's
            // top is at 1500 × 0.15 = 225.
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(1330 * heightReal / height));
            break;
        }
        // SCS2A uses the same captions, units and keys as SCS1A; only its vertical position
        // differs, 1800 × 0.15 = 270 instead of 225.
        case DeviceType.SCS2A:
        {
            dataGridView1.RowCount = 9;
            dataGridView1.Rows[0].Cells[0].Value = "蒸汽发生器中水的质量";
            dataGridView1.Rows[1].Cells[0].Value = "进到汽轮机的蒸汽流量";
            dataGridView1.Rows[2].Cells[0].Value = "一回路向二回路的泄漏流量";
            dataGridView1.Rows[3].Cells[0].Value = "排污水净化过滤器中的流量";
            dataGridView1.Rows[4].Cells[0].Value = "冷凝净化过滤器流量";
            dataGridView1.Rows[5].Cells[0].Value = "一回路冷却剂的密度";
            dataGridView1.Rows[6].Cells[0].Value = "发电机组以功率运行的时间";
            dataGridView1.Rows[7].Cells[0].Value = "发电机组停机后的时间";
            dataGridView1.Rows[8].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "t";
            dataGridView1.Rows[1].Cells[2].Value = "t/h";
            dataGridView1.Rows[2].Cells[2].Value = "t/h";
            dataGridView1.Rows[3].Cells[2].Value = "t/h";
            dataGridView1.Rows[4].Cells[2].Value = "t/h";
            dataGridView1.Rows[5].Cells[2].Value = "t/m3";
            dataGridView1.Rows[6].Cells[2].Value = "h";
            dataGridView1.Rows[7].Cells[2].Value = "h";
            dataGridView1.Rows[8].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[6].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[7].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[8].Height = Convert.ToInt32(150 * heightReal / height);
            Match match = Regex.Match(DeviceParameter, "SGWM(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "TSF(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "PTSLF(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "BDF(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CDF(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "PCD(?<value>.*)");
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CMT(?<value>.*)");
            dataGridView1.Rows[6].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "DCT(?<value>.*)");
            dataGridView1.Rows[7].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[8].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(1800 * heightReal / height));
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(1330 * heightReal / height));


            dataGridView1.Rows[8].Cells[1].ReadOnly = true;
            break;
        }
        // TK1A shows four parameters in rows 0 to 3 and the total in row 4; the correction-factor
        // row has an empty unit.
        case DeviceType.TK1A:
        {
            dataGridView1.RowCount = 5;
            dataGridView1.Rows[0].Cells[0].Value = "放射性介质进入到容器的流量";
            dataGridView1.Rows[1].Cells[0].Value = "修正系数";
            dataGridView1.Rows[2].Cells[0].Value = "放射性物质在容器中的累积时间";
            dataGridView1.Rows[3].Cells[0].Value = "放射性物质在容器中滞留的时间";
            dataGridView1.Rows[4].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "m3/ h";
            dataGridView1.Rows[1].Cells[2].Value = "";
            dataGridView1.Rows[2].Cells[2].Value = "h";
            dataGridView1.Rows[3].Cells[2].Value = "h";
            dataGridView1.Rows[4].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            // Keys FI, CF, CMT and DCT in row order; TK1C reads the same four keys.
            Match match = Regex.Match(DeviceParameter, "FI(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CF(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CMT(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "DCT(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            // 730 × 0.15 = 109.5 rounds to even, 110 pixels, exactly 5 rows of 22; the grid is at
            // (525, 300).
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(730 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(2000 * heightReal / height));
            dataGridView1.Rows[4].Cells[1].ReadOnly = true;
            break;
        }
        // TK2A shows six parameters in rows 0 to 5 and the total in row 6; TK2C repeats these
        // captions and keys.
        case DeviceType.TK2A:
        {
            dataGridView1.RowCount = 7;
            dataGridView1.Rows[0].Cells[0].Value = "容器中水的（或者空气的）容积";
            dataGridView1.Rows[1].Cells[0].Value = "放射性介质进入到容器的流量";
            dataGridView1.Rows[2].Cells[0].Value = "放射性介质从容器输出的流量";
            dataGridView1.Rows[3].Cells[0].Value = "放射性介质进入到有过滤器的再循环系统的流量";
            dataGridView1.Rows[4].Cells[0].Value = "积累时间";
            dataGridView1.Rows[5].Cells[0].Value = "滞留时间";
            dataGridView1.Rows[6].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "M3";
            dataGridView1.Rows[1].Cells[2].Value = "m3/h";
            dataGridView1.Rows[2].Cells[2].Value = "m3/h";
            dataGridView1.Rows[3].Cells[2].Value = "m3/h";
            dataGridView1.Rows[4].Cells[2].Value = "h";
            dataGridView1.Rows[5].Cells[2].Value = "h";
            dataGridView1.Rows[6].Cells[2].Value = "MeV/(cm^3*s)";


            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[6].Height = Convert.ToInt32(150 * heightReal / height);
            // Keys TV, FI, RF, RIF, CMT and DCT fill rows 0 to 5. RF does not occur inside RIF, so
            // the two lookups reach different lines.
            Match match = Regex.Match(DeviceParameter, "TV(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "FI(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "RF(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "RIF(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CMT(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "DCT(?<value>.*)");
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[6].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            // 1035 × 0.15 = 155.25 gives 155 pixels for 7 rows of 22 (154); the grid is at (525,
            // 300).
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(1035 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(2000 * heightReal / height));



            dataGridView1.Rows[6].Cells[1].ReadOnly = true;
            break;
        }
        // BX1A shows compartment volume, inflow, accumulation time and retention time in rows 0 to
        // 3 and the total in row 4.
        case DeviceType.BX1A:
        {
            dataGridView1.RowCount = 5;
            dataGridView1.Rows[0].Cells[0].Value = "隔室容积";
            dataGridView1.Rows[1].Cells[0].Value = "泄漏到隔室的流量";
            dataGridView1.Rows[2].Cells[0].Value = "隔室中活度积累的时间";
            dataGridView1.Rows[3].Cells[0].Value = "滞留时间";
            dataGridView1.Rows[4].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "m3";
            dataGridView1.Rows[1].Cells[2].Value = "m3/h";
            dataGridView1.Rows[2].Cells[2].Value = "h";
            dataGridView1.Rows[3].Cells[2].Value = "h";
            dataGridView1.Rows[4].Cells[2].Value = "MeV/(cm^3*s)";


            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            // Keys BV, BLF, CMT and DCT fill rows 0 to 3; BV does not occur inside BLF.
            Match match = Regex.Match(DeviceParameter, "BV(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "BLF(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CMT(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "DCT(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(750 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(2000 * heightReal / height));
            dataGridView1.Rows[4].Cells[1].ReadOnly = true;
            break;
        }
        // BX2A shows six parameters in rows 0 to 5, one of them a relative flow with an empty
        // unit, and the total in row 6.
        case DeviceType.BX2A:
        {
            dataGridView1.RowCount = 7;
            dataGridView1.Rows[0].Cells[0].Value = "隔室容积";
            dataGridView1.Rows[1].Cells[0].Value = "放射性介质泄漏到隔室的流量";
            dataGridView1.Rows[2].Cells[0].Value = "隔室空气排到通风系统的流量";
            dataGridView1.Rows[3].Cells[0].Value = "隔室空气排到再循环通风系统的流量";
            dataGridView1.Rows[4].Cells[0].Value = "从隔室送到再循环系统的空气相对流量";
            dataGridView1.Rows[5].Cells[0].Value = "活度积累时间";
            dataGridView1.Rows[6].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "m3";
            dataGridView1.Rows[1].Cells[2].Value = "m3/h";
            dataGridView1.Rows[2].Cells[2].Value = "m3/h";
            dataGridView1.Rows[3].Cells[2].Value = "m3/h";
            dataGridView1.Rows[4].Cells[2].Value = "";
            dataGridView1.Rows[5].Cells[2].Value = "h";
            dataGridView1.Rows[6].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[6].Height = Convert.ToInt32(150 * heightReal / height);

            // Keys BV, LTBF, EF, RF, BTF and CMT fill rows 0 to 5; this device has no DCT row.
            Match match = Regex.Match(DeviceParameter, "BV(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "LTBF(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "EF(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "RF(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "BTF(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CMT(?<value>.*)");
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[6].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(1040 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(2000 * heightReal / height));

            dataGridView1.Rows[6].Cells[1].ReadOnly = true;
            break;
        }
        // VTCB uses the same captions, units and keys (WPF, SSA, OCT, ODT) as WPF1B, with the
        // total in row 4.
        case DeviceType.VTCB:
        {
            dataGridView1.RowCount = 5;
            dataGridView1.Rows[0].Cells[0].Value = "放射性介质进到净化系统的流量";
            dataGridView1.Rows[1].Cells[0].Value = "系统对过滤的敏感性（低水位）";
            dataGridView1.Rows[2].Cells[0].Value = "活度积累的时间";
            dataGridView1.Rows[3].Cells[0].Value = "滞留时间";
            dataGridView1.Rows[4].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "m3/h";
            dataGridView1.Rows[1].Cells[2].Value = "Ci/L";
            dataGridView1.Rows[2].Cells[2].Value = "h";
            dataGridView1.Rows[3].Cells[2].Value = "h";
            dataGridView1.Rows[4].Cells[2].Value = "MeV/(cm^3*s)";


            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            Match match = Regex.Match(DeviceParameter, "WPF(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "SSA(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "OCT(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "ODT(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            // 750 × 0.15 = 112.5 rounds to even, 112 pixels, for 5 rows of 22 (110); the grid is
            // at (525, 300).
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(750 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(2000 * heightReal / height));
            dataGridView1.Rows[4].Cells[1].ReadOnly = true;
            break;
        }
        // GPFB shows five parameters in rows 0 to 4, two of them adsorption ratios with an empty
        // unit, and the total in row 5.
        case DeviceType.GPFB:
        {
            dataGridView1.RowCount = 6;
            dataGridView1.Rows[0].Cells[0].Value = "进入通风管的空气总流量";
            dataGridView1.Rows[1].Cells[0].Value = "被过滤物质（过滤器）的容积";
            dataGridView1.Rows[2].Cells[0].Value = "进入到系统过滤器的放射性介质的流量";
            dataGridView1.Rows[3].Cells[0].Value = "过滤器氪的吸附比";
            dataGridView1.Rows[4].Cells[0].Value = "过滤器氙的吸附比";
            dataGridView1.Rows[5].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "M3/h";
            dataGridView1.Rows[1].Cells[2].Value = "M3";
            dataGridView1.Rows[2].Cells[2].Value = "m3/h";
            dataGridView1.Rows[3].Cells[2].Value = "";
            dataGridView1.Rows[4].Cells[2].Value = "";
            dataGridView1.Rows[5].Cells[2].Value = "MeV/(cm^3*s)";


            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            // Keys TAF, GFV, GIF, SRK and SRX fill rows 0 to 4.
            Match match = Regex.Match(DeviceParameter, "TAF(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "GFV(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "GIF(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "SRK(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "SRX(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            // 900 × 0.15 = 135 pixels for 6 rows of 22 (132); the grid is at (525, 300).
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(900 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(2000 * heightReal / height));

            dataGridView1.Rows[5].Cells[1].ReadOnly = true;
            break;
        }
        // WPF2B shows eight parameters in rows 0 to 7 and the total in row 8.
        case DeviceType.WPF2B:
        {
            dataGridView1.RowCount = 9;
            dataGridView1.Rows[0].Cells[0].Value = "容器容积或者隔室的容积";
            dataGridView1.Rows[1].Cells[0].Value = "放射性介质从容器流出的流量";
            dataGridView1.Rows[2].Cells[0].Value = "再循环时进入到补充过滤的放射性介质流量";
            dataGridView1.Rows[3].Cells[0].Value = "在过滤器的活度积累时间";
            dataGridView1.Rows[4].Cells[0].Value = "放射性介质进入到净化系统的流量";
            dataGridView1.Rows[5].Cells[0].Value = "系统对过滤的敏感性（低水位）";
            dataGridView1.Rows[6].Cells[0].Value = "活度积累时间";
            dataGridView1.Rows[7].Cells[0].Value = "滞留的时间";
            dataGridView1.Rows[8].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "m3";
            dataGridView1.Rows[1].Cells[2].Value = "m3/h";
            dataGridView1.Rows[2].Cells[2].Value = "m3/h";
            dataGridView1.Rows[3].Cells[2].Value = "h";
            dataGridView1.Rows[4].Cells[2].Value = "m3/h";
            dataGridView1.Rows[5].Cells[2].Value = "Ci/L";
            dataGridView1.Rows[6].Cells[2].Value = "h";
            dataGridView1.Rows[7].Cells[2].Value = "h";
            dataGridView1.Rows[8].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[6].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[7].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[8].Height = Convert.ToInt32(150 * heightReal / height);
            // Keys WBPV, WBOF, WBTF, WBPT, WBPF, WBST, WBCT and WBDT fill rows 0 to 7; they share
            // the WB prefix, but each full four-letter key is searched, so each lookup reaches its
            // own line.
            Match match = Regex.Match(DeviceParameter, "WBPV(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "WBOF(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "WBTF(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "WBPT(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "WBPF(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "WBST(?<value>.*)");
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "WBCT(?<value>.*)");
            dataGridView1.Rows[6].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "WBDT(?<value>.*)");
            dataGridView1.Rows[7].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[8].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            // 1380 × 0.15 = 207 pixels for 9 rows of 22 (198); the grid's top is at 1800 × 0.15 =
            // 270.
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(1380 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(1800 * heightReal / height));
            dataGridView1.Rows[8].Cells[1].ReadOnly = true;
            break;
        }
        // WPF1B shows four parameters in rows 0 to 3 and the total in row 4.
        case DeviceType.WPF1B:
        {
            dataGridView1.RowCount = 5;
            dataGridView1.Rows[0].Cells[0].Value = "流入净化系统的放射性物质的流速";
            dataGridView1.Rows[1].Cells[0].Value = "过滤器的系统灵敏度";
            dataGridView1.Rows[2].Cells[0].Value = "放射性物质在filter中的累积时间";
            dataGridView1.Rows[3].Cells[0].Value = "放射性物质在filter中的滞留时间";
            dataGridView1.Rows[4].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "m3/h";
            dataGridView1.Rows[1].Cells[2].Value = "Ci/L";
            dataGridView1.Rows[2].Cells[2].Value = "h";
            dataGridView1.Rows[3].Cells[2].Value = "h";
            dataGridView1.Rows[4].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Columns[0].Width = Convert.ToInt32(2200 * lengthReal / length);
            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            Match match = Regex.Match(DeviceParameter, "WPF(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "SSA(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "OCT(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "ODT(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(750 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(2000 * heightReal / height));

            dataGridView1.Rows[4].Cells[1].ReadOnly = true;
            break;
        }
        // TK4B shows nine parameters in rows 0 to 8 and the total in row 9.
        case DeviceType.TK4B:
        {
            dataGridView1.RowCount = 10;
            dataGridView1.Rows[0].Cells[0].Value = "与输出容器相连的贮存罐的容积";
            dataGridView1.Rows[1].Cells[0].Value = "放射性物质进入到净化容器的流量";
            dataGridView1.Rows[2].Cells[0].Value = "从输出容器进入到再循环附加过滤器的流量";
            dataGridView1.Rows[3].Cells[0].Value = "在净化容器中活度积累的时间";
            dataGridView1.Rows[4].Cells[0].Value = "净化容器中介质的容积";
            dataGridView1.Rows[5].Cells[0].Value = "放射性介质进入容器的流量";
            dataGridView1.Rows[6].Cells[0].Value = "放射性介质从容器流出的流量";
            dataGridView1.Rows[7].Cells[0].Value = "再循环时放射性介质从容器进入附加过滤器的流量";
            dataGridView1.Rows[8].Cells[0].Value = "净化容器中活度积累的时间";
            dataGridView1.Rows[9].Cells[0].Value = "总源强";
            dataGridView1.Rows[0].Cells[2].Value = "m3";
            dataGridView1.Rows[1].Cells[2].Value = "m3/h";
            dataGridView1.Rows[2].Cells[2].Value = "m3/h";
            dataGridView1.Rows[3].Cells[2].Value = "h";
            dataGridView1.Rows[4].Cells[2].Value = "m3";
            dataGridView1.Rows[5].Cells[2].Value = "m3/h";
            dataGridView1.Rows[6].Cells[2].Value = "m3/h";
            dataGridView1.Rows[7].Cells[2].Value = "m3/h";
            dataGridView1.Rows[8].Cells[2].Value = "h";
            dataGridView1.Rows[9].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[6].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[7].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[8].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[9].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Columns[0].Width = Convert.ToInt32(2200 * lengthReal / length);

            // Keys TDPV, TDPF, TDFF, TPCT, TDV, TDIF, TDRF, TFF and TDCT fill rows 0 to 8. TFF
            // does not occur inside TDFF, nor TDV inside TDPV, so each lookup reaches its own
            // line.
            Match match = Regex.Match(DeviceParameter, "TDPV(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "TDPF(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "TDFF(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "TPCT(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "TDV(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "TDIF(?<value>.*)");
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "TDRF(?<value>.*)");
            dataGridView1.Rows[6].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "TFF(?<value>.*)");
            dataGridView1.Rows[7].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "TDCT(?<value>.*)");
            dataGridView1.Rows[8].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[9].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");

            // 1536 × 0.15 = 230.4 gives 230 pixels for 10 rows of 22 (220); the grid's top is at
            // 270.
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(1536 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(1800 * heightReal / height));

            dataGridView1.Rows[9].Cells[1].ReadOnly = true;
            break;
        }
        // TK1C reads the same keys as TK1A into the same rows, with slightly different caption
        // wording, and places the grid at (525, 300).
        case DeviceType.TK1C:
        {
            dataGridView1.RowCount = 5;
            dataGridView1.Rows[0].Cells[0].Value = "放射性介质进入到容器的流量";
            dataGridView1.Rows[1].Cells[0].Value = "修正系数";
            dataGridView1.Rows[2].Cells[0].Value = "容器中活度积累的时间";
            dataGridView1.Rows[3].Cells[0].Value = "容器中活度滞留的时间";
            dataGridView1.Rows[4].Cells[0].Value = "总源强";

            dataGridView1.Rows[0].Cells[2].Value = "m3/ h";
            dataGridView1.Rows[1].Cells[2].Value = "";
            dataGridView1.Rows[2].Cells[2].Value = "h";
            dataGridView1.Rows[3].Cells[2].Value = "h";
            dataGridView1.Rows[4].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Columns[0].Width = Convert.ToInt32(2200 * lengthReal / length);

            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            Match match = Regex.Match(DeviceParameter, "FI(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CF(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CMT(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "DCT(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(750 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(2000 * heightReal / height));

            dataGridView1.Rows[4].Cells[1].ReadOnly = true;
            break;
        }
        // TK2C reads the same keys as TK2A; its grid's top is at 1900 × 0.15 = 285.
        case DeviceType.TK2C:
        {
            dataGridView1.RowCount = 7;

            dataGridView1.Rows[0].Cells[0].Value = "容器中水的（或者空气的）容积";
            dataGridView1.Rows[1].Cells[0].Value = "放射性介质进入到容器的流量";
            dataGridView1.Rows[2].Cells[0].Value = "放射性介质从容器输出的流量";
            dataGridView1.Rows[3].Cells[0].Value = "放射性介质进入到有过滤器的再循环系统的流量";
            dataGridView1.Rows[4].Cells[0].Value = "积累时间";
            dataGridView1.Rows[5].Cells[0].Value = "滞留时间";
            dataGridView1.Rows[6].Cells[0].Value = "总源强";

            dataGridView1.Rows[0].Cells[2].Value = "m3";
            dataGridView1.Rows[1].Cells[2].Value = "m3/h";
            dataGridView1.Rows[2].Cells[2].Value = "m3/h";
            dataGridView1.Rows[3].Cells[2].Value = "m3/h";
            dataGridView1.Rows[4].Cells[2].Value = "h";
            dataGridView1.Rows[5].Cells[2].Value = "h";
            dataGridView1.Rows[6].Cells[2].Value = "MeV/(cm^3*s)";

            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[6].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Columns[0].Width = Convert.ToInt32(2200 * lengthReal / length);
            Match match = Regex.Match(DeviceParameter, "TV(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "FI(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "RF(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "RIF(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CMT(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "DCT(?<value>.*)");
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            dataGridView1.Rows[6].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(1040 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(1900 * heightReal / height));


            dataGridView1.Rows[6].Cells[1].ReadOnly = true;
            break;
        }
        // TK3C shows five parameters in rows 0 to 4, two with an empty unit, and the total in row
        // 5.
        case DeviceType.TK3C:
        {
            dataGridView1.RowCount = 6;

            dataGridView1.Rows[0].Cells[0].Value = "投放的放射性介质的容积";
            dataGridView1.Rows[1].Cells[0].Value = "放射性周期性投放的时间间隔";
            dataGridView1.Rows[2].Cells[0].Value = "放射性介质投放的次数";
            dataGridView1.Rows[3].Cells[0].Value = "修正系数";
            dataGridView1.Rows[4].Cells[0].Value = "最新投放后经历的时间";
            dataGridView1.Rows[5].Cells[0].Value = "总源强";

            dataGridView1.Rows[0].Cells[2].Value = "m3";
            dataGridView1.Rows[1].Cells[2].Value = "h";
            dataGridView1.Rows[2].Cells[2].Value = "";
            dataGridView1.Rows[3].Cells[2].Value = "";
            dataGridView1.Rows[4].Cells[2].Value = "h";
            dataGridView1.Rows[5].Cells[2].Value = "MeV/(cm^3*s)";

            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Columns[0].Width = Convert.ToInt32(2200 * lengthReal / length);

            // Keys DV, DIT, DN, CF and CMT fill rows 0 to 4; DV does not occur inside DIT or DN,
            // so it reads its own line.
            Match match = Regex.Match(DeviceParameter, "DV(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "DIT(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "DN(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CF(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CMT(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
       
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(900 * heightReal / height));
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(1900 * heightReal / height));

            dataGridView1.Rows[5].Cells[1].ReadOnly = true;
            break;
        }
        // RS2D shows sixteen parameters in rows 0 to 15 and five computed source terms in rows 16
        // to 20: compartment aerosol and volatile iodine, and released aerosol, molecular and
        // organic iodine. Its DeviceOutput is the text of five blocks joined in LoadPictureData.
        case DeviceType.RS2D:
        {
            dataGridView1.RowCount = 21;

            dataGridView1.Rows[0].Cells[0].Value = "隔室容积";
            dataGridView1.Rows[1].Cells[0].Value = "放射性物质向隔室的泄漏流量";
            dataGridView1.Rows[2].Cells[0].Value = "隔室空气进入排污系统的流量";
            dataGridView1.Rows[3].Cells[0].Value = "再循环工况下，进入过滤系统的隔室空气流量";
            dataGridView1.Rows[4].Cells[0].Value = "隔室设备和表面的面积";
            dataGridView1.Rows[5].Cells[0].Value = "气态和液态碘的分布系数";
            dataGridView1.Rows[6].Cells[0].Value = "从隔室和设备表面非污染泄漏的解吸系数";
            dataGridView1.Rows[7].Cells[0].Value = "碘从局部污染表面（泄漏位置）的解吸系数";
            dataGridView1.Rows[8].Cells[0].Value = "泄漏转到蒸汽去的份额";
            dataGridView1.Rows[9].Cells[0].Value = "进到隔室空气的分子碘份额（从挥发碘）";
            dataGridView1.Rows[10].Cells[0].Value = "进到隔室空气的有机碘份额(从挥发碘）";
            dataGridView1.Rows[11].Cells[0].Value = "再循环系统的过滤器中的气溶胶碘沉积系数";
            dataGridView1.Rows[12].Cells[0].Value = "再循环系统的过滤器中的挥发碘沉积系数";
            dataGridView1.Rows[13].Cells[0].Value = "排污系统系统过滤器气溶胶碘沉积系数";
            dataGridView1.Rows[14].Cells[0].Value = "排污系统系统过滤器分子碘的沉积系数";
            dataGridView1.Rows[15].Cells[0].Value = "排污系统系统过滤器有机碘的沉积系数";
            dataGridView1.Rows[16].Cells[0].Value = "隔间气溶胶碘源项";
            dataGridView1.Rows[17].Cells[0].Value = "隔间挥发性碘源项";
            dataGridView1.Rows[18].Cells[0].Value = "气溶胶碘排放源项";
            dataGridView1.Rows[19].Cells[0].Value = "分子碘排放源项";
            dataGridView1.Rows[20].Cells[0].Value = "有机碘排放源项";

            dataGridView1.Rows[0].Cells[2].Value = "m3";
            dataGridView1.Rows[1].Cells[2].Value = "m3/h";
            dataGridView1.Rows[2].Cells[2].Value = "m3/h";
            dataGridView1.Rows[3].Cells[2].Value = "m3/h";
            dataGridView1.Rows[4].Cells[2].Value = "m2";
            dataGridView1.Rows[5].Cells[2].Value = "";
            dataGridView1.Rows[6].Cells[2].Value = "1/h";
            dataGridView1.Rows[7].Cells[2].Value = "1/h";
            dataGridView1.Rows[8].Cells[2].Value = "";
            dataGridView1.Rows[9].Cells[2].Value = "";
            dataGridView1.Rows[10].Cells[2].Value = "";
            dataGridView1.Rows[11].Cells[2].Value = "";
            dataGridView1.Rows[12].Cells[2].Value = "";
            dataGridView1.Rows[13].Cells[2].Value = "";
            dataGridView1.Rows[14].Cells[2].Value = "";
            dataGridView1.Rows[15].Cells[2].Value = "";
            dataGridView1.Rows[16].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[17].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[18].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[19].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[20].Cells[2].Value = "MeV/(cm^3*s)";
            dataGridView1.Rows[0].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[1].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[2].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[3].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[4].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[5].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[6].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[7].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[8].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[9].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[10].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[11].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[12].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[13].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[14].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[15].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[16].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[17].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[18].Height = Convert.ToInt32(150 * heightReal / height);
            dataGridView1.Rows[19].Height = Convert.ToInt32(150 * heightReal / height);

            // Keys BV, BF, VF, FF, SFA, IPR, CDR, LDR, STL, VMI, VOI, RAI, RVI, EAI, EMI and EOI
            // fill rows 0 to 15 in that order.
            Match match = Regex.Match(DeviceParameter, "BV(?<value>.*)");
            dataGridView1.Rows[0].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "BF(?<value>.*)");
            dataGridView1.Rows[1].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "VF(?<value>.*)");
            dataGridView1.Rows[2].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "FF(?<value>.*)");
            dataGridView1.Rows[3].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "SFA(?<value>.*)");
            dataGridView1.Rows[4].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "IPR(?<value>.*)");
            dataGridView1.Rows[5].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "CDR(?<value>.*)");
            dataGridView1.Rows[6].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "LDR(?<value>.*)");
            dataGridView1.Rows[7].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "STL(?<value>.*)");
            dataGridView1.Rows[8].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "VMI(?<value>.*)");
            dataGridView1.Rows[9].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "VOI(?<value>.*)");
            dataGridView1.Rows[10].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "RAI(?<value>.*)");
            dataGridView1.Rows[11].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "RVI(?<value>.*)");
            dataGridView1.Rows[12].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "EAI(?<value>.*)");
            dataGridView1.Rows[13].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "EMI(?<value>.*)");
            dataGridView1.Rows[14].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            match = Regex.Match(DeviceParameter, "EOI(?<value>.*)");
            dataGridView1.Rows[15].Cells[1].Value = Double.Parse(match.Groups["value"].Value.Trim()).ToString("0.00E+00");
            // Indices step by three, so each of the five joined Sum texts must split into exactly
            // three tokens; the second token of block k (counting from 0) then sits at 3k + 1,
            // giving 1, 4, 7, 10 and 13. With blocks "a1 b1 c1" to "a5 b5 c5" the rows get b1 to
            // b5; a block with another token count shifts the later picks or runs past the array
            // and throws.
            dataGridView1.Rows[16].Cells[1].Value = Double.Parse(Output[1]).ToString("0.00E+00");
            dataGridView1.Rows[17].Cells[1].Value = Double.Parse(Output[4]).ToString("0.00E+00");
            dataGridView1.Rows[18].Cells[1].Value = Double.Parse(Output[7]).ToString("0.00E+00");
            dataGridView1.Rows[19].Cells[1].Value = Double.Parse(Output[10]).ToString("0.00E+00");
            dataGridView1.Rows[20].Cells[1].Value = Double.Parse(Output[13]).ToString("0.00E+00");
            dataGridView1.Columns[0].Width = Convert.ToInt32(2200 * lengthReal / length);
            dataGridView1.Rows[16].Cells[1].ReadOnly = true;
            dataGridView1.Rows[17].Cells[1].ReadOnly = true;
            dataGridView1.Rows[18].Cells[1].ReadOnly = true;
            dataGridView1.Rows[19].Cells[1].ReadOnly = true;
            dataGridView1.Rows[20].Cells[1].ReadOnly = true;
            // At the 0.15 scale the grid's top is 850 × 0.15 = 127.5, rounded to even, 128, and
            // its height 3100 × 0.15 = 465 pixels for 21 rows of 22 (462).
            dataGridView1.Location = new Point(Convert.ToInt32(3500 * lengthReal / length), Convert.ToInt32(850 * heightReal / height));
            dataGridView1.Size = new Size(Convert.ToInt32(4000 * lengthReal / length), Convert.ToInt32(3100 * heightReal / height));
           
            break;
        }

        // A parsed DeviceType with no case here throws, and LoadPicture reports it; unlike an
        // unparsable name, which yields an empty panel, this aborts the whole load.
        default:
            throw new ArgumentOutOfRangeException();
    }
        
    // Label and grid become children of the picture box, so their coordinates are in the image's
    // own pixel space and they move with the image when the outer panel scrolls.
    pictureBox1.Controls.Add(labDeviceName);
    pictureBox1.Controls.Add(dataGridView1);
    // AutoScroll lets the docked panel show scroll bars when the auto-sized picture box is larger
    // than the area the panel is given.
    panelDevice.AutoScroll = true;
    panelDevice.Dock = System.Windows.Forms.DockStyle.Fill;
    panelDevice.Controls.Add(pictureBox1);
    // Same name form as the picture box, position then display name, since the label's text is
    // DeviceInfo.Name(deviceType).
    panelDevice.Name = DeviceNum + " " + labDeviceName.Text;
}
    // For an unparsable name this is the empty docked panel created at the top, and
    // LoadPictureData still adds it to the dictionary under its key.
    return panelDevice;




}
        /// <summary>
        /// Event handler that asks the user to confirm replacing the project's input file with the
        /// chosen one. Only a No answer returns early; any other result goes on to the success
        /// message. An exception raised while showing the dialog is rethrown as a PlatException.
        /// </summary>
        public void saveParameter(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = PlatOptLog.ShowOkOrCancel("是否用选择的输入文件替换工程中的输入文件？");
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // Only the original message text is carried into the new PlatException.
                throw new PlatException(ex.Message);
            }

            PlatOptLog.ShowSuccess("保存成功。");
        }



        /// <summary>
        /// Attached to each device image's Click event in CreatePictureBox; it asks panel1 to take
        /// focus.
        /// </summary>
        private void GetFocus(object sender, EventArgs e)
        {
            panel1.Focus();
        }

        private void EnterComplete(object sender, EventArgs e)
        {
        }
    }
}
