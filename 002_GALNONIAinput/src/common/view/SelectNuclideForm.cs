/*
 * Modal dialog that lists the nuclide names from a file, one per non-blank line, in a checkable
 * multi-column list. OK copies the checked names into the public nuclide list and closes with
 * DialogResult.OK. Cancel leaves the list empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace GALNONIA.input.common.view
{
    /// <summary>
    /// 核素选择窗口：列出核素信息文件中的核素（每行一个核素名），确定后nuclide为勾选的核素。
    /// </summary>
    public class SelectNuclideForm : Form
    {
        private CheckedListBox checkedListBox_nuclide;
        private Button button_ok;
        private Button button_cancel;

        /// <summary>
        /// 选中的核素名称。
        /// </summary>
        public List<string> nuclide = new List<string>();

        public SelectNuclideForm(string iniPath, string module)
        {
            InitializeComponent();
            this.Text = "选择核素（" + module + "）";
            // The file is read in the constructor, so a missing file throws before the form is
            // shown. Names are trimmed, blank lines are skipped and duplicates are kept.
            foreach (string line in File.ReadAllLines(iniPath))
            {
                if (line.Trim() != "")
                    checkedListBox_nuclide.Items.Add(line.Trim());
            }
        }

        /// <summary>
        /// This also runs on Enter, since button_ok is the AcceptButton. The button's
        /// DialogResult.OK then closes the form, so the caller reads nuclide after ShowDialog
        /// returns.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            foreach (object item in checkedListBox_nuclide.CheckedItems)
            {
                nuclide.Add(item.ToString());
            }
        }

        private void InitializeComponent()
        {
            this.checkedListBox_nuclide = new System.Windows.Forms.CheckedListBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            FlowLayoutPanel panel_button = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // checkedListBox_nuclide
            // 
            this.checkedListBox_nuclide.CheckOnClick = true;
            this.checkedListBox_nuclide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox_nuclide.MultiColumn = true;
            this.checkedListBox_nuclide.Name = "checkedListBox_nuclide";
            // 
            // button_ok
            // 
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Name = "button_ok";
            this.button_ok.Text = "确定";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Text = "取消";
            // 
            // panel_button
            // 
            panel_button.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_button.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            panel_button.Height = 34;
            panel_button.Controls.Add(this.button_cancel);
            panel_button.Controls.Add(this.button_ok);
            // 
            // SelectNuclideForm
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.checkedListBox_nuclide);
            this.Controls.Add(panel_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectNuclideForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
