/*
 * Hosts the project tree, the back/next/finish wizard bar and the page area for one opened
 * project. Opening or creating a project deserializes a .proj file and builds one tree node per
 * calc program, each with five page children whose Tags are string keys. Selecting a node creates,
 * or reuses from a cache, the CalcPanelManager for that program, and ShowPage puts that manager's
 * panels into the content area. The wizard buttons then move the manager's input page index, and
 * finish checks and writes the input file before reserializing the project. The calc program
 * catalogue is loaded once at construction and handed to the new-project dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALNONIA.constant;
using GALNONIA.exception;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.main.fun;
using GALNONIA.main.info;

namespace GALNONIA.main.view
{
    /// <summary>
    /// 主窗口：工程树、向导按钮和页面区
    /// </summary>
    public class MainForm : Form
    {
        private TreeView treeViewProj;
        private Button button_next;
        private Button button_back;
        private Button button_finish;
        private Panel panel_content;

        /// <summary>
        /// Catalogue of available calc programs, read from CalcProgramManager.xml under
        /// SystemConst.NUCLIDEINFOPATH; only used to fill the new-project dialog.
        /// </summary>
        private CalcProgramManager _calcProgramManager;
        private ProjectInfo _projectInfo;
        /// <summary>
        /// One manager per program, keyed by DisplayName, so input typed on a program's pages
        /// survives switching between tree nodes; cleared whenever a project is opened.
        /// </summary>
        private Dictionary<string, CalcPanelManager> _calcPanelManagers = new Dictionary<string, CalcPanelManager>();
        /// <summary>
        /// Manager of the program whose node was selected last; the wizard buttons act on it.
        /// </summary>
        private CalcPanelManager _curCalcPanelManager;

        public MainForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which is what creates the tree and buttons passed
            // here; later code toggles the buttons only through IDEManager.GetInstance().
            IDEManager.Init(treeViewProj, ref button_next, ref button_back, ref button_finish);
            IDEManager.GetInstance().OptButton_disable();
            _calcProgramManager = XMLSerializerMgr.XMLUnSerialize<CalcProgramManager>(SystemConst.NUCLIDEINFOPATH + "\\CalcProgramManager.xml");
        }

        /// <summary>
        /// 按计算程序类型创建该模块的面板管理器
        /// </summary>
        public static CalcPanelManager CreateCalcPanelManager(ProjectInfo projectInfo, CalcProgramInfo calcProgramInfo)
        {
            // Each listed CalcType gets its own manager subclass; any other type throws a
            // PlatException naming the program, which treeViewProj_AfterSelect catches and shows.
            switch (calcProgramInfo.Type)
            {
                case CalcType.DORAST:
                    return new GALNONIA.input.DORAST.fun.CalcPanelManager_DORAST(projectInfo, calcProgramInfo);
                case CalcType.RCV:
                    return new GALNONIA.input.RCV.fun.CalcPanelManager_RCV(projectInfo, calcProgramInfo);
                case CalcType.ZGT:
                    return new GALNONIA.input.ZGT.fun.CalcPanelManager_ZGT(projectInfo, calcProgramInfo);
                case CalcType.M310:
                    return new GALNONIA.input.M310.fun.CalcPanelManager_M310(projectInfo, calcProgramInfo);
                case CalcType.DOSECALC:
                    return new GALNONIA.input.DOSECALC.fun.CalcPanelManager_DOSECALC(projectInfo, calcProgramInfo);
                case CalcType.FHA:
                    return new GALNONIA.input.FHA.fun.CalcPanelManager_FHA(projectInfo, calcProgramInfo);
                case CalcType.GALE:
                    return new GALNONIA.input.GALE.fun.CalcPanelManager_GALE(projectInfo, calcProgramInfo);
                case CalcType.CNRADREL:
                    return new GALNONIA.input.CNRADREL.fun.CalcPanelManager_CNRADREL(projectInfo, calcProgramInfo);
                default:
                    throw new PlatException("计算程序" + calcProgramInfo.DisplayName + "尚不可用。");
            }
        }

        private void InitializeComponent()
        {
            treeViewProj = new TreeView();
            button_next = new Button();
            button_back = new Button();
            button_finish = new Button();
            panel_content = new Panel();

            MenuStrip menuStrip = new MenuStrip();
            ToolStripMenuItem menu_proj = new ToolStripMenuItem("工程");
            menu_proj.DropDownItems.Add("新建工程", null, menu_new_Click);
            menu_proj.DropDownItems.Add("打开工程", null, menu_open_Click);
            menu_proj.DropDownItems.Add("退出", null, delegate { Close(); });
            menuStrip.Items.Add(menu_proj);

            treeViewProj.Dock = DockStyle.Left;
            treeViewProj.Width = 200;
            treeViewProj.HideSelection = false;
            treeViewProj.AfterSelect += treeViewProj_AfterSelect;

            button_back.Text = "上一步";
            button_next.Text = "下一步";
            button_finish.Text = "完成";
            button_back.Click += button_back_Click;
            button_next.Click += button_next_Click;
            button_finish.Click += button_finish_Click;
            FlowLayoutPanel panel_button = new FlowLayoutPanel();
            panel_button.Dock = DockStyle.Bottom;
            panel_button.Height = 36;
            panel_button.FlowDirection = FlowDirection.RightToLeft;
            panel_button.Controls.AddRange(new Control[] { button_finish, button_next, button_back });

            panel_content.Dock = DockStyle.Fill;

            Controls.Add(panel_content);
            Controls.Add(panel_button);
            Controls.Add(treeViewProj);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            Text = "GALNONIA";
            Size = new Size(1024, 720);
        }

        private void menu_new_Click(object sender, EventArgs e)
        {
            using (NewProjectForm form = new NewProjectForm(_calcProgramManager))
            {
                // Only an OK result goes on; cancelling leaves the current project untouched.
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    new ProjectMgr().CreateProj(form.ProjectInfo);
                    // The file name Path\Name.proj must match the one button_finish_Click saves
                    // to; e.g. directory X\ws and name A give Path X\ws\A and file X\ws\A\A.proj.
                    OpenProject(form.ProjectInfo.Path + "\\" + form.ProjectInfo.Name + ".proj");
                }
                catch (PlatException ex)
                {
                    ex.ShowError();
                }
            }
        }

        private void menu_open_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Only .proj files are offered; the chosen path goes straight to OpenProject.
            dialog.Filter = "工程文件(*.proj)|*.proj";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                OpenProject(dialog.FileName);
            }
        }

        /// <summary>
        /// 打开工程，并建立工程树：工程、计算程序、各页面
        /// </summary>
        public void OpenProject(string projFile)
        {
            _projectInfo = XMLSerializerMgr.XMLUnSerialize<ProjectInfo>(projFile);
            // Managers and pages belong to the previous ProjectInfo, so they are all dropped
            // before the new tree is built.
            _calcPanelManagers.Clear();
            _curCalcPanelManager = null;
            panel_content.Controls.Clear();
            IDEManager.GetInstance().OptButton_disable();

            treeViewProj.Nodes.Clear();
            TreeNode projNode = treeViewProj.Nodes.Add(_projectInfo.Name);
            foreach (CalcProgramInfo calcProgramInfo in _projectInfo.CalcPramInfoList.Values)
            {
                TreeNode programNode = projNode.Nodes.Add(calcProgramInfo.DisplayName);
                programNode.Tag = calcProgramInfo;
                // These Tags are the page keys ShowPage switches on; a new page node needs a
                // matching case there.
                programNode.Nodes.Add("输入").Tag = "inp";
                programNode.Nodes.Add("运行").Tag = "run";
                programNode.Nodes.Add("输出").Tag = "out";
                programNode.Nodes.Add("图表").Tag = "chart";
                programNode.Nodes.Add("图形").Tag = "picture";
            }
            projNode.ExpandAll();
        }

        private void treeViewProj_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A program node is used as is and a page node resolves to its parent; the project
            // root has no parent and a null Tag, so selecting it does nothing. Example: selecting
            // the run child of program P gives programNode P and page "run".
            TreeNode programNode = e.Node.Tag is CalcProgramInfo ? e.Node : e.Node.Parent;
            if (programNode == null || !(programNode.Tag is CalcProgramInfo))
            {
                return;
            }
            try
            {
                CalcProgramInfo calcProgramInfo = (CalcProgramInfo)programNode.Tag;
                _projectInfo.CurCalcProgramInfo = calcProgramInfo;
                // TryGetValue writes the cached manager straight into _curCalcPanelManager; on a
                // miss a new one is built and cached under the same DisplayName.
                if (!_calcPanelManagers.TryGetValue(calcProgramInfo.DisplayName, out _curCalcPanelManager))
                {
                    _curCalcPanelManager = CreateCalcPanelManager(_projectInfo, calcProgramInfo);
                    _calcPanelManagers.Add(calcProgramInfo.DisplayName, _curCalcPanelManager);
                }
                // A program node itself has a CalcProgramInfo Tag rather than a string, so it
                // falls back to the input page.
                ShowPage(e.Node.Tag as string ?? "inp");
            }
            catch (PlatException ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// 显示当前计算程序的一个页面；输入面板互为兄弟控件，由Active切换
        /// </summary>
        private void ShowPage(string page)
        {
            // Content is cleared first so at most one page's controls are shown at a time.
            CalcPanelManager manager = _curCalcPanelManager;
            panel_content.Controls.Clear();
            Control control = null;
            switch (page)
            {
                case "inp":
                    foreach (InpPanel inpPanel in manager.InpPanelList)
                    {
                        panel_content.Controls.Add(inpPanel);
                    }
                    // Active picks which of the sibling input panels is shown; the early return
                    // skips the button disabling below so the wizard buttons keep the state this
                    // leaves them in.
                    manager.Active(manager.Index);
                    IDEManager.GetInstance().Button_finish_enable = true;
                    return;
                case "run":
                    control = manager.RunPanel;
                    break;
                case "out":
                    if (manager.OutPanelList.Count > 0)
                    {
                        TabControl tabControl = new TabControl();
                        tabControl.Dock = DockStyle.Fill;
                        for (int i = 0; i < manager.OutPanelList.Count; i++)
                        {
                            OutPanel outPanel = manager.OutPanelList[i];
                            // One tab per output panel, numbered from 1; Active is called on each
                            // so every tab is ready, not only the visible one.
                            TabPage tabPage = new TabPage("输出" + (i + 1));
                            tabPage.Controls.Add(outPanel);
                            tabControl.TabPages.Add(tabPage);
                            outPanel.Active();
                        }
                        control = tabControl;
                    }
                    break;
                case "chart":
                    if (manager.ChartPanel != null)
                    {
                        manager.ChartPanel.Active();
                        control = manager.ChartPanel;
                    }
                    break;
                case "picture":
                    if (manager.PicturePanel != null)
                    {
                        manager.PicturePanel.Active();
                        control = manager.PicturePanel;
                    }
                    break;
            }
            // Wizard buttons only make sense on input pages, so every other page turns them off.
            IDEManager.GetInstance().OptButton_disable();
            // An empty output list or a null chart or picture panel leaves the content area blank.
            if (control != null)
            {
                panel_content.Controls.Add(control);
                control.BringToFront();
            }
        }

        private void button_next_Click(object sender, EventArgs e)
        {
            try
            {
                // A PlatException is shown with its own message; any other failure from the page
                // switch is reported under the read-failure text with the exception's message.
                _curCalcPanelManager.Active(_curCalcPanelManager.Index + 1);
            }
            catch (PlatException ex)
            {
                ex.ShowError();
            }
            catch (Exception ex)
            {
                PlatException.ShowError("输入文件读取失败。", ex.Message);
            }
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            // Unlike next, no exception is caught here.
            _curCalcPanelManager.Active(_curCalcPanelManager.Index - 1);
        }

        /// <summary>
        /// 完成：检查并保存输入文件，再保存工程文件（含输入文件路径）
        /// </summary>
        private void button_finish_Click(object sender, EventArgs e)
        {
            try
            {
                // Checking comes first so invalid input is never written, and a failure at any
                // step skips the steps after it, so the project file is not rewritten when the
                // input file could not be saved.
                _curCalcPanelManager.CheckCalcPramInfo();
                _curCalcPanelManager.SaveInpFile();
                XMLSerializerMgr.XMLSerialize(_projectInfo, _projectInfo.Path + "\\" + _projectInfo.Name + ".proj");
            }
            catch (PlatException ex)
            {
                ex.ShowError();
            }
            catch (Exception ex)
            {
                PlatException.ShowError("输入文件保存失败。", ex.Message);
            }
        }
    }
}
