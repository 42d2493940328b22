/*
 * Small fixed dialog shown while a calc program runs; its completion handler has the
 * BackgroundWorker.RunWorkerCompleted signature, so it can be subscribed to a worker and closes
 * the form when the work ends.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNONIA.main.view.common
{
    /// <summary>
    /// 计算程序运行时的等待窗口
    /// </summary>
    public class WaitingForm : Form
    {
        public WaitingForm()
        {
            Label label = new Label();
            label.Text = "计算程序正在运行，请稍候……";
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(label);
            this.Text = "运行";
            this.Size = new Size(300, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            // With no control box the user cannot close the window; only OnProcessCompleted closes
            // it.
            this.ControlBox = false;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// 计算结束后关闭
        /// </summary>
        public void OnProcessCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Close();
        }
    }
}
