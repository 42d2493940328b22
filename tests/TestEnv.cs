using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GALNONIA.constant;
using GALNONIA.input.common.fun;
using GALNONIA.main.fun;
using GALNONIA.main.info;
using GALNONIA.main.view;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALNONIA.Tests
{
    /// <summary>
    /// Shared set-up: the program's folder, new projects from the catalogue, the module manager as the
    /// main window makes it, and a closer that answers the program's message boxes.
    /// </summary>
    public static class TestEnv
    {
        /// <summary>The program's output folder (002_GALNONIAinput/bin): conf, image, calcProgram.</summary>
        public static readonly string Root;

        /// <summary>Texts of the message boxes closed so far in this test.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The answer given to a Yes/No message box.</summary>
        public static DialogResult Answer = DialogResult.Yes;

        private static System.Windows.Forms.Timer _closer;

        static TestEnv()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "002_GALNONIAinput")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            Root = Path.Combine(dir, "002_GALNONIAinput", "bin");
        }

        /// <summary>
        /// Call first in each test: paths, wizard buttons, and the message-box closer on this thread.
        /// </summary>
        public static void Begin()
        {
            SystemConst.ROOTPATH = Root;
            SystemConst.NUCLIDEINFOPATH = Root + "\\conf";
            Button next = new Button(), back = new Button(), finish = new Button();
            IDEManager.Init(new TreeView(), ref next, ref back, ref finish);
            Messages.Clear();
            Answer = DialogResult.Yes;
            if (_closer != null)
            {
                _closer.Dispose();
            }
            _closer = new System.Windows.Forms.Timer { Interval = 100 };
            _closer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                        form.DialogResult = Answer;
                        form.Close();
                    }
                }
            };
            _closer.Start();
        }

        public static CalcProgramManager Catalogue()
        {
            return XMLSerializerMgr.XMLUnSerialize<CalcProgramManager>(Root + "\\conf\\CalcProgramManager.xml");
        }

        /// <summary>
        /// A new project in a fresh temporary folder with the given programs, read back from its .proj as
        /// the main window does.
        /// </summary>
        public static ProjectInfo NewProject(params CalcType[] types)
        {
            ProjectInfo projectInfo = new ProjectInfo();
            projectInfo.Name = "proj";
            projectInfo.Path = Path.Combine(Path.GetTempPath(), "galnonia-tests", Guid.NewGuid().ToString("N"));
            foreach (CalcProgramInfo info in Catalogue().CalcProgramInfos.Where(i => types.Contains(i.Type)))
            {
                projectInfo.CalcPramInfoList.Add(info.DisplayName, info);
            }
            new ProjectMgr().CreateProj(projectInfo);
            return XMLSerializerMgr.XMLUnSerialize<ProjectInfo>(projectInfo.Path + "\\proj.proj");
        }

        /// <summary>The module's manager, made by the main window's switch for the selected program.</summary>
        public static CalcPanelManager Manager(ProjectInfo projectInfo, CalcType type)
        {
            CalcProgramInfo info = projectInfo.CalcPramInfoList.Values.First(i => i.Type == type);
            projectInfo.CurCalcProgramInfo = info;
            return MainForm.CreateCalcPanelManager(projectInfo, info);
        }

        /// <summary>Shows a control in a form, as the main window's content area holds it.</summary>
        public static Form Host(params Control[] controls)
        {
            Form form = new Form { Width = 1000, Height = 700 };
            form.Controls.AddRange(controls);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Pumps messages until the condition holds (false after the time-out).</summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>Writes the text to a new temporary file with the given extension (an import file).</summary>
        public static string WriteTemp(string extension, string text)
        {
            string path = Path.Combine(Path.GetTempPath(), "galnonia-tests", Guid.NewGuid().ToString("N") + extension);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// A new program root holding a copy of the program folder's calcProgram\module, for a run
        /// whose programs a test replaces; SystemConst.ROOTPATH is pointed at it.
        /// </summary>
        public static string CopyPrograms(string module)
        {
            string root = Path.Combine(Path.GetTempPath(), "galnonia-tests", Guid.NewGuid().ToString("N"));
            string to = Path.Combine(root, "calcProgram", module);
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(Path.Combine(Root, "calcProgram", module)))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            SystemConst.ROOTPATH = root;
            return to;
        }

        /// <summary>Builds a console program at path whose Main runs the given statements.</summary>
        public static void BuildProgram(string path, string statements)
        {
            var parameters = new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = path };
            var results = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(parameters,
                "using System; using System.IO; using System.Threading; static class P { static void Main() { " + statements + " } }");
            Assert.Empty(results.Errors);
        }

        /// <summary>Every control of type T inside root, each before its own children.</summary>
        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (T c in All<T>(child))
                {
                    yield return c;
                }
            }
        }

        /// <summary>Presses the run page's button and waits for the runner's closing message.</summary>
        public static string Run(CalcPanelManager manager)
        {
            int count = Messages.Count;
            manager.RunPanel.Controls.OfType<Button>().Single().PerformClick();
            Assert.True(WaitFor(() => Messages.Count > count), "the run did not finish");
            return Messages.Last();
        }
    }
}
