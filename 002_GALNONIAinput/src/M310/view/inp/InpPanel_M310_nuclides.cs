/*
 * Shows one to three editable grids of nuclide data, chosen by kind, and fills them from the
 * tables in gas and liquid input file text. Regexes capture table bodies, CalcDataHandle_M310
 * splits them into blocks, and FillTable parses each pipe-delimited line into grid rows,
 * reordering the file columns into grid columns.
 */
using System.Data;
using System.Windows.Forms;
using GALNONIA.input.M310.fun;

namespace GALNONIA.input.M310.view.inp
{
    /// <summary>
    /// 核素表格子面板。kind 1：气态惰性气体(DataTable1)、碘(DataTable2，气态液态共用)、液态一般裂片核素(DataTable3)；
    /// kind 2：液态腐蚀产物(DataTable1)；kind 3：液态裂变产物(DataTable1)
    /// </summary>
    public class InpPanel_M310_nuclides : UserControl
    {
        // 输入文件table1中核素表格的正文（表头之后、H 3 行之前）
        private const string GasPattern = @"\|\s*NUCLIDE\s*\|\s*PCANO\s*\|\s*PCAT\s*\|[^\n]*\n[^\n]*\n(?<value>[\s\S]*?)^[ \t]*\|-[-+]*\|\r?\n[ \t]*\|H\s+3";
        /// <summary>
        /// Captures the liquid table rows after the PCAT1 header line and the line below it, up to
        /// a dash separator that is followed by the corrosion products line.
        /// </summary>
        private const string LiqPattern1 = @"\|\s*NUCLIDE\s*\|\s*PCANO\s*\|\s*PCAT1[^\n]*\n[^\n]*\n(?<value>[\s\S]*?)^[ \t]*\|-+\|\r?\n[ \t]*\|\s*CORROSION";
        /// <summary>
        /// Captures the rows after the corrosion products heading and the next line, up to a dash
        /// separator that is followed by the H 3 line.
        /// </summary>
        private const string LiqPattern2 = @"CORROSION\s+PRODUCTS[^\n]*\n[^\n]*\n(?<value>[\s\S]*?)^[ \t]*\|-+\|\r?\n[ \t]*\|\s*H 3";

        /// <summary>
        /// Fixed at construction; decides which tables exist and which file blocks fill them.
        /// </summary>
        private readonly int _kind;
        private TableLayoutPanel tableLayoutPanel;

        public DataTable DataTable1 { get; private set; }
        public DataTable DataTable2 { get; private set; }
        public DataTable DataTable3 { get; private set; }

        public InpPanel_M310_nuclides(int kind)
        {
            _kind = kind;
            this.Dock = DockStyle.Fill;
            tableLayoutPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
            this.Controls.Add(tableLayoutPanel);
            // Any kind other than 1 or 2 gets the fission products table, and only kind 1 creates
            // DataTable2 and DataTable3.
            if (kind == 1)
            {
                DataTable1 = AddTable("惰性气体（气态）", "核素", "RL", "PCANO", "PCAT");
                DataTable2 = AddTable("碘（气态、液态）", "核素", "RL", "PCANO", "PCAT");
                DataTable3 = AddTable("一般裂片核素（液态）", "核素", "RL", "PCANO", "PCAT");
            }
            else if (kind == 2)
            {
                DataTable1 = AddTable("腐蚀产物（液态）", "核素", "RL", "PCANO", "PCAT1", "PCAT2");
            }
            else
            {
                DataTable1 = AddTable("裂变产物（液态）", "核素", "RL", "PCANO");
            }
        }

        /// <summary>
        /// 从气态输入文件读取核素：前8行为惰性气体，其余为碘
        /// </summary>
        public void InitParas_Gas(string fileText)
        {
            // Only kind 1 holds gas tables; other kinds ignore the gas file.
            if (_kind != 1) return;
            string[] strs = CalcDataHandle_M310.ReadTable_gas(GasPattern, fileText);
            // 表格列顺序：NUCLIDE、PCANO、PCAT、RL
            FillTable(DataTable1, strs[1], 0, 3, 1, 2);
            FillTable(DataTable2, strs[0], 0, 3, 1, 2);
        }

        /// <summary>
        /// 从液态输入文件读取核素
        /// </summary>
        public void InitParas_Liq(string fileText)
        {
            // Blocks used here: 0 fission products, 1 iodine, 2 corrosion products, 3 general
            // fission nuclides; every kind reads the liquid file.
            string[] strs = CalcDataHandle_M310.ReadTable_liq(LiqPattern1, LiqPattern2, fileText);
            // 表格列顺序：NUCLIDE、PCANO、PCAT1、PCAT2、RL
            if (_kind == 1)
            {
                FillTable(DataTable2, strs[1], 0, 4, 1, 2);
                FillTable(DataTable3, strs[3], 0, 4, 1, 2);
            }
            else if (_kind == 2)
            {
                // Fields 0,4,1,2,3 fill the kind 2 columns RL, PCANO, PCAT1, PCAT2 from liquid
                // cells 4, 1, 2, 3.
                FillTable(DataTable1, strs[2], 0, 4, 1, 2, 3);
            }
            else
            {
                // Fields 0,4,1 fill only the kind 3 columns RL and PCANO.
                FillTable(DataTable1, strs[0], 0, 4, 1);
            }
        }

        private DataTable AddTable(string title, params string[] columns)
        {
            var table = new DataTable(title);
            foreach (string column in columns)
                table.Columns.Add(column);
            var groupBox = new GroupBox { Text = title, Dock = DockStyle.Fill };
            // Rows can't be added in the grid, so they come only from the input file text.
            groupBox.Controls.Add(new DataGridView { DataSource = table, Dock = DockStyle.Fill, AllowUserToAddRows = false });
            // Each call adds one row at 100 percent, so two or three tables share the panel height
            // equally.
            tableLayoutPanel.RowCount++;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel.Controls.Add(groupBox);
            return table;
        }

        // 每行按“|”分列，fields 给出表格各列对应的文件列
        private static void FillTable(DataTable table, string lines, params int[] fields)
        {
            // Clears old rows so reading a file again replaces the table instead of appending to
            // it.
            table.Rows.Clear();
            foreach (string line in lines.Split('\n'))
            {
                // Blank lines, including the empty piece after a trailing newline, are skipped.
                if (line.Trim() == "") continue;
                // Text up to the first '|' is dropped; e.g. "  |I131 |1.0|2.0|3.0|" splits into
                // "I131 ", "1.0", "2.0", "3.0", "", and a line with no '|' keeps its whole text
                // because IndexOf returns -1.
                string[] cells = line.Substring(line.IndexOf('|') + 1).Split('|');
                DataRow row = table.NewRow();
                for (int i = 0; i < fields.Length; i++)
                    row[i] = cells[fields[i]].Trim();
                table.Rows.Add(row);
            }
        }
    }
}
