/*
 * Input panel for the nuclide parameter table. The constructor builds a nine-column DataTable and
 * binds it to the grid. InitParas parses the nuclide rows from the input file into that table,
 * replacing what it held before. The import button only records the chosen file path in tb_nuclide
 * and sets IsFileInp_Nuclide. Callers read the parsed parameters through the DataTable property.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;

namespace GALNONIA.input.CNRADREL.view.inp
{
    /// <summary>
    /// 核素参数面板：核素、类别、衰变常数及0.55、4.44 GBq/t I-131当量下的稳态、瞬态、冷停堆浓度
    /// </summary>
    public class InpPanel_CNRADREL_2 : InpPanel
    {
        private GroupBox groupBox1;
        private SplitContainer splitContainer1;
        private Label label_nuclide;
        public TextBox tb_nuclide;
        private Button button_nuclide;
        private ControlDll.CustomDataGridView.CustomDataGridView dg_nuclide;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 核素参数表，列顺序即输入文件中核素行的列顺序
        /// </summary>
        public DataTable DataTable { get; private set; }

        /// <summary>
        /// 是否通过文件导入核素（导入时核素行取自tb_nuclide所指文件）
        /// </summary>
        public bool IsFileInp_Nuclide { get; set; }

        public InpPanel_CNRADREL_2(CalcPanelManager calcPanelManager)
            : base(calcPanelManager)
        {
            InitializeComponent();
            _calcPanelManager = calcPanelManager;

            // Columns are added without a type, so each cell holds the token's text as read.
            DataTable = new DataTable();
            string[] columnNames = { "核素", "类别", "衰变常数(1/h)",
                "稳态浓度(0.55)", "瞬态浓度(0.55)", "冷停堆浓度(0.55)",
                "稳态浓度(4.44)", "瞬态浓度(4.44)", "冷停堆浓度(4.44)" };
            foreach (string columnName in columnNames)
            {
                DataTable.Columns.Add(new DataColumn(columnName));
            }
            dg_nuclide.DataSource = DataTable;
        }

        /// <summary>
        /// 用输入文件中的核素行初始化核素参数表
        /// </summary>
        /// <param name="nuclideRows">输入文件中表头之后的核素行</param>
        public override void InitParas(string nuclideRows)
        {
            DataTable.Rows.Clear();
            // With CRLF text every line keeps a trailing '\r'; the Trim below removes it.
            foreach (string line in nuclideRows.Split('\n'))
            {
                if (string.IsNullOrWhiteSpace(line))
                    continue;
                // Turns '|' separators into spaces and then splits on runs of whitespace, so "A |
                // 1 | 2" gives the tokens A, 1 and 2.
                string[] values = Regex.Split(line.Replace("|", " ").Trim(), "\\s+");
                try
                {
                    DataRow dr = DataTable.NewRow();
                    // 核素名中含空格时拆成了两段
                    int offset = values.Length == 10 ? 1 : 0;
                    dr[0] = offset == 1 ? values[0] + " " + values[1] : values[0];
                    for (int i = 1; i < 9; i++)
                    {
                        // A line with fewer than 9 tokens makes this index fail, which ends up as
                        // the format error below.
                        dr[i] = values[i + offset];
                    }
                    DataTable.Rows.Add(dr);
                }
                catch (Exception)
                {
                    // Every failure produces this one message. Rows added before the failing line
                    // stay in the table.
                    throw new Exception("输入文件核素参数格式错误。");
                }
            }
            // 重新绑定，表格按整表重建各行
            dg_nuclide.DataSource = null;
            dg_nuclide.DataSource = DataTable;
        }

        private void button_nuclide_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // Cancelling the dialog leaves both the path and the flag as they were. The flag is
            // only ever set to true here.
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                tb_nuclide.Text = ofd.FileName;
                IsFileInp_Nuclide = true;
            }
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label_nuclide = new System.Windows.Forms.Label();
            this.tb_nuclide = new System.Windows.Forms.TextBox();
            this.button_nuclide = new System.Windows.Forms.Button();
            this.dg_nuclide = new ControlDll.CustomDataGridView.CustomDataGridView();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "核素参数";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.label_nuclide);
            this.splitContainer1.Panel1.Controls.Add(this.tb_nuclide);
            this.splitContainer1.Panel1.Controls.Add(this.button_nuclide);
            this.splitContainer1.Panel2.Controls.Add(this.dg_nuclide);
            this.splitContainer1.Size = new System.Drawing.Size(694, 380);
            this.splitContainer1.SplitterDistance = 40;
            this.splitContainer1.TabIndex = 0;
            // 
            // label_nuclide
            // 
            this.label_nuclide.AutoSize = true;
            this.label_nuclide.Location = new System.Drawing.Point(9, 14);
            this.label_nuclide.Name = "label_nuclide";
            this.label_nuclide.Size = new System.Drawing.Size(77, 12);
            this.label_nuclide.TabIndex = 0;
            this.label_nuclide.Text = "核素参数文件";
            // 
            // tb_nuclide
            // 
            this.tb_nuclide.Location = new System.Drawing.Point(100, 10);
            this.tb_nuclide.Name = "tb_nuclide";
            this.tb_nuclide.ReadOnly = true;
            this.tb_nuclide.Size = new System.Drawing.Size(450, 21);
            this.tb_nuclide.TabIndex = 1;
            // 
            // button_nuclide
            // 
            this.button_nuclide.Location = new System.Drawing.Point(560, 9);
            this.button_nuclide.Name = "button_nuclide";
            this.button_nuclide.Size = new System.Drawing.Size(75, 23);
            this.button_nuclide.TabIndex = 2;
            this.button_nuclide.Text = "导入";
            this.button_nuclide.UseVisualStyleBackColor = true;
            this.button_nuclide.Click += new System.EventHandler(this.button_nuclide_Click);
            // 
            // dg_nuclide
            // 
            this.dg_nuclide.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_nuclide.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_nuclide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_nuclide.Location = new System.Drawing.Point(0, 0);
            this.dg_nuclide.Name = "dg_nuclide";
            this.dg_nuclide.RowTemplate.Height = 23;
            this.dg_nuclide.Size = new System.Drawing.Size(694, 336);
            this.dg_nuclide.TabIndex = 3;
            // 
            // InpPanel_CNRADREL_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupBox1);
            this.Name = "InpPanel_CNRADREL_2";
            this.Size = new System.Drawing.Size(700, 400);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
