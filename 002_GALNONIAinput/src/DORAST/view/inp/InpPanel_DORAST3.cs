/*
 * Keeps the nuclide source choices in static fields that mirror the controls: each handler copies
 * the radio state, file path or unit factor into them as the user changes it, so other code can
 * read them without this panel. InitParas resets the panel to manual entry in Ci/L and fills the
 * grid from the #nuclide block of the input text.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GALNONIA.exception;
using GALNONIA.input.common.view;
using GALNONIA.input.DORAST.fun;

namespace GALNONIA.input.DORAST.view.inp
{
    /// <summary>
    /// 核素源项面板：核素文件（每行“核素 浓度”）或手动输入表格，浓度乘以单位换算系数化为 Ci/L
    /// </summary>
    public sealed class InpPanel_DORAST3 : InpPanel
    {
        /// <summary>
        /// 换算到 Ci/L 的系数
        /// </summary>
        public static double UnitFactor = 1;

        /// <summary>
        /// 是否通过文件导入核素
        /// </summary>
        public static bool IsFileInp_Nuclide;

        /// <summary>
        /// 核素文件路径
        /// </summary>
        public static string tb_nuclide;

        /// <summary>
        /// 核素表格（两列：核素、浓度；不绑定数据源，Mono 的绑定表格在手动加行时出错）
        /// </summary>
        public static DataGridView datagrid_nuclide;

        /// <summary>
        /// Parallel arrays indexed by the unit box's selection; a value times its factor gives
        /// Ci/L, e.g. 3.7E13 Bq/m3 times 1/3.7E13 is 1 Ci/L, and 1000 Ci/m3 times 1E-3 is 1 Ci/L.
        /// </summary>
        private static readonly string[] _unitNames = { "Ci/L", "Ci/m3", "Bq/L", "Bq/m3" };
        private static readonly double[] _unitFactors = { 1, 1E-3, 1 / 3.7E10, 1 / 3.7E13 };

        private RadioButton radioButton_file;
        private RadioButton radioButton_grid;
        private TextBox textBox_nuclide;
        private Button button_open;
        private ComboBox comboBox_unit;
        private Label label_unit;

        public InpPanel_DORAST3(CalcPanelManager_DORAST calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            datagrid_nuclide.Columns.Add("核素", "核素");
            datagrid_nuclide.Columns.Add("浓度", "浓度");
            // Setting the index and the radio button here fires their change handlers, which set
            // UnitFactor to 1 and disable the file path controls.
            comboBox_unit.Items.AddRange(_unitNames);
            comboBox_unit.SelectedIndex = 0;
            radioButton_grid.Checked = true;
        }

        /// <summary>
        /// 读取输入文件的 #nuclide 段（单位 Ci/L）
        /// </summary>
        public override void InitParas(string source)
        {
            datagrid_nuclide.Rows.Clear();
            radioButton_grid.Checked = true;
            comboBox_unit.SelectedIndex = 0;
            // Matches '#nuclide' as a whole word, skips the rest of that line and lazily takes
            // everything up to the first '#end'; the header line must end in CRLF, and without a
            // match the grid stays empty.
            Match match = Regex.Match(source, @"\#nuclide\b.*\r\n(?<value>[\s\S]*?)\#end");
            if (!match.Success)
            {
                return;
            }
            try
            {
                foreach (string line in Regex.Split(match.Groups["value"].Value, @"\r\n"))
                {
                    if (string.IsNullOrEmpty(line.Trim()))
                    {
                        continue;
                    }
                    // Each non-blank line gives a name and a concentration as text, e.g. 'Co60
                    // 1.2E-3'; later tokens are ignored, and a single-token line throws and is
                    // reported as a format error, leaving rows already added in the grid.
                    string[] items = Regex.Split(line.Trim(), @"\s+");
                    datagrid_nuclide.Rows.Add(items[0], items[1]);
                }
            }
            catch (Exception)
            {
                throw new PlatException("输入文件格式错误。");
            }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler and it reads only radioButton_file, so the
            // result is the same whichever of the pair raised the event.
            IsFileInp_Nuclide = radioButton_file.Checked;
            textBox_nuclide.Enabled = radioButton_file.Checked;
            button_open.Enabled = radioButton_file.Checked;
            datagrid_nuclide.Enabled = !radioButton_file.Checked;
        }

        private void textBox_nuclide_TextChanged(object sender, EventArgs e)
        {
            tb_nuclide = textBox_nuclide.Text;
        }

        private void comboBox_unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            UnitFactor = _unitFactors[comboBox_unit.SelectedIndex];
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                textBox_nuclide.Text = openFileDialog.FileName;
            }
        }

        private void InitializeComponent()
        {
            radioButton_file = new RadioButton();
            radioButton_grid = new RadioButton();
            textBox_nuclide = new TextBox();
            button_open = new Button();
            comboBox_unit = new ComboBox();
            label_unit = new Label();
            datagrid_nuclide = new DataGridView();
            SuspendLayout();
            // 
            // radioButton_grid
            // 
            radioButton_grid.AutoSize = true;
            radioButton_grid.Location = new System.Drawing.Point(20, 16);
            radioButton_grid.Name = "radioButton_grid";
            radioButton_grid.Text = "手动输入";
            radioButton_grid.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            // 
            // radioButton_file
            // 
            radioButton_file.AutoSize = true;
            radioButton_file.Location = new System.Drawing.Point(20, 46);
            radioButton_file.Name = "radioButton_file";
            radioButton_file.Text = "核素文件";
            radioButton_file.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            // 
            // textBox_nuclide
            // 
            textBox_nuclide.Location = new System.Drawing.Point(109, 44);
            textBox_nuclide.Name = "textBox_nuclide";
            textBox_nuclide.Size = new System.Drawing.Size(320, 21);
            textBox_nuclide.TextChanged += new EventHandler(textBox_nuclide_TextChanged);
            // 
            // button_open
            // 
            button_open.Location = new System.Drawing.Point(435, 43);
            button_open.Name = "button_open";
            button_open.Size = new System.Drawing.Size(56, 23);
            button_open.Text = "浏览";
            button_open.Click += new EventHandler(button_open_Click);
            // 
            // label_unit
            // 
            label_unit.AutoSize = true;
            label_unit.Location = new System.Drawing.Point(510, 19);
            label_unit.Name = "label_unit";
            label_unit.Text = "单位";
            // 
            // comboBox_unit
            // 
            comboBox_unit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_unit.Location = new System.Drawing.Point(550, 16);
            comboBox_unit.Name = "comboBox_unit";
            comboBox_unit.Size = new System.Drawing.Size(100, 20);
            comboBox_unit.SelectedIndexChanged += new EventHandler(comboBox_unit_SelectedIndexChanged);
            // 
            // datagrid_nuclide
            // 
            datagrid_nuclide.Location = new System.Drawing.Point(20, 80);
            datagrid_nuclide.Size = new System.Drawing.Size(660, 300);
            datagrid_nuclide.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            datagrid_nuclide.Name = "datagrid_nuclide";
            // 
            // InpPanel_DORAST3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(radioButton_grid);
            Controls.Add(radioButton_file);
            Controls.Add(textBox_nuclide);
            Controls.Add(button_open);
            Controls.Add(label_unit);
            Controls.Add(comboBox_unit);
            Controls.Add(datagrid_nuclide);
            Name = "InpPanel_DORAST3";
            Size = new System.Drawing.Size(706, 404);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
