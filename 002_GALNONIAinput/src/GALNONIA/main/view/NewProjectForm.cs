/*
 * Collects a project name, a parent directory and a set of checked calc programs for a new
 * project. ProjectMgr fills the default directory and the program list, and the item whose Tag is
 * the program it reports as current starts checked. Pressing OK builds a fresh ProjectInfo from
 * the fields and closes the dialog with DialogResult.OK; the caller reads ProjectInfo only after
 * that.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALNONIA.main.fun;
using GALNONIA.main.info;

namespace GALNONIA.main.view
{
    /// <summary>
    /// 新建工程对话框：工程名、工程目录和计算程序
    /// </summary>
    public class NewProjectForm : Form
    {
        private TextBox textBox_name = new TextBox();
        private TextBox textBox_path = new TextBox();
        private ListView listView_program = new ListView();

        /// <summary>
        /// Stays null until OK is pressed.
        /// </summary>
        public ProjectInfo ProjectInfo { get; private set; }

        public NewProjectForm(CalcProgramManager calcProgramManager)
        {
            Text = "新建工程";
            Size = new Size(480, 400);
            StartPosition = FormStartPosition.CenterParent;

            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            textBox_name.Dock = DockStyle.Fill;
            textBox_path.Dock = DockStyle.Fill;
            listView_program.Dock = DockStyle.Fill;
            listView_program.View = View.List;
            listView_program.CheckBoxes = true;
            table.Controls.Add(new Label { Text = "工程名称", AutoSize = true }, 0, 0);
            table.Controls.Add(textBox_name, 1, 0);
            table.Controls.Add(new Label { Text = "工程目录", AutoSize = true }, 0, 1);
            table.Controls.Add(textBox_path, 1, 1);
            table.Controls.Add(new Label { Text = "计算程序", AutoSize = true }, 0, 2);
            table.Controls.Add(listView_program, 1, 2);
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            Button button_ok = new Button { Text = "确定" };
            // Cancel closes through its DialogResult alone; OK has none and closes only when its
            // handler sets DialogResult.
            Button button_cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            button_ok.Click += button_ok_Click;
            FlowLayoutPanel panel_button = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            panel_button.Controls.AddRange(new Control[] { button_cancel, button_ok });
            Controls.Add(table);
            Controls.Add(panel_button);
            AcceptButton = button_ok;
            CancelButton = button_cancel;

            ProjectMgr projectMgr = new ProjectMgr();
            projectMgr.InitProjectInfo(calcProgramManager, ref textBox_path);
            CalcProgramInfo curCalcProgram = null;
            projectMgr.InitCalcPramItem(calcProgramManager, ref curCalcProgram, listView_program);
            foreach (ListViewItem item in listView_program.Items)
            {
                // Object reference comparison, so only the item tagged with that exact instance is
                // checked.
                item.Checked = item.Tag == curCalcProgram;
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // A new ProjectInfo per click, so a retried OK never carries earlier entries.
            ProjectInfo = new ProjectInfo();
            ProjectInfo.Name = textBox_name.Text;
            // The project gets its own subfolder named after the project; a relative directory is
            // resolved against the current directory, e.g. ws and A give current\ws\A.
            ProjectInfo.Path = Path.GetFullPath(textBox_path.Text) + "\\" + textBox_name.Text;
            foreach (ListViewItem item in listView_program.CheckedItems)
            {
                CalcProgramInfo calcProgramInfo = (CalcProgramInfo)item.Tag;
                // Keyed by DisplayName like MainForm's manager cache; Dictionary.Add throws
                // ArgumentException if two checked programs share a DisplayName.
                ProjectInfo.CalcPramInfoList.Add(calcProgramInfo.DisplayName, calcProgramInfo);
            }
            // Setting DialogResult on a modal form closes it and returns this value from
            // ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
