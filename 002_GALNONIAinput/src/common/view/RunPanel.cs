/*
 * Panel with a Run button docked on top and a read-only log box filling the rest. A click takes
 * the current program info from the CalcPanelManager and checks it with ProjectMgr. It then builds
 * start arguments with the project path and hands them, with this panel, to a runner chosen by
 * program type.
 */
using System;
using System.Windows.Forms;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.main.fun;
using GALNONIA.main.info;

namespace GALNONIA.input.common.view
{
    /// <summary>
    /// 运行面板：运行按钮和运行日志
    /// </summary>
    public class RunPanel : UserControl
    {
        private CalcPanelManager _calcPanelManager;

        private Button button_run;

        /// <summary>
        /// Public so that code given this panel can write to the run log.
        /// </summary>
        public RichTextBox rtBox_runLog;

        public RunPanel(CalcPanelManager calcPanelManager)
        {
            _calcPanelManager = calcPanelManager;

            rtBox_runLog = new RichTextBox();
            rtBox_runLog.Dock = DockStyle.Fill;
            rtBox_runLog.ReadOnly = true;

            button_run = new Button();
            button_run.Text = "运行";
            button_run.Dock = DockStyle.Top;
            button_run.Height = 30;
            button_run.Click += new EventHandler(button_run_Click);

            // The Fill log box is added before the Top button, so docking gives the button its
            // strip first and the log fills what remains.
            this.Controls.Add(rtBox_runLog);
            this.Controls.Add(button_run);
            this.Dock = DockStyle.Fill;
        }

        private void button_run_Click(object sender, EventArgs e)
        {
            try
            {
                CalcProgramInfo calcProgramInfo = _calcPanelManager.CalcProgramInfo;
                // CheckCalcProgram runs before any runner is built, so a PlatException thrown here
                // stops the run before anything starts.
                new ProjectMgr().CheckCalcProgram(calcProgramInfo);
                PramStartArgs pramStartArgs = new PramStartArgs(calcProgramInfo, _calcPanelManager.ProjectInfo.Path);
                // Only M310 programs use the runner that takes the gas and liquid model flags;
                // every other type uses the general runner.
                if (calcProgramInfo.Type == CalcType.M310)
                {
                    new CalcProgramRunner_M310(pramStartArgs, this).RunCalcPram(_calcPanelManager.IsGasModel, _calcPanelManager.IsLiqModel);
                }
                else
                {
                    new CalcProgramRunner(pramStartArgs, this).RunCalcPram();
                }
            }
            catch (PlatException ex)
            {
                ex.ShowError();
            }
        }
    }
}
