using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.Services;
using Xunit;

namespace TestShell
{
    /// <summary>
    /// Keeps what it is asked to show, with the title it got, until it is closed, and returns at once.
    /// </summary>
    public class RecordingWorkspace : IWorkspace
    {
        public readonly List<object> Shown = new List<object>();
        public readonly List<string> Titles = new List<string>();
#pragma warning disable 67
        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;
#pragma warning restore 67
        public ReadOnlyCollection<object> SmartParts { get { return Shown.AsReadOnly(); } }
        public object ActiveSmartPart { get { return Shown.LastOrDefault(); } }
        public void Activate(object smartPart) { }
        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo) { }
        public void Close(object smartPart)
        {
            int i = Shown.IndexOf(smartPart);
            if (i < 0) return;
            Shown.RemoveAt(i);
            Titles.RemoveAt(i);
        }
        public void Hide(object smartPart) { }
        public void Show(object smartPart) { Show(smartPart, null); }
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            Shown.Add(smartPart);
            var title = smartPartInfo == null ? null : smartPartInfo.GetType().GetProperty("Title");
            Titles.Add(title == null ? null : (string)title.GetValue(smartPartInfo));
        }
    }

    /// <summary>
    /// A root WorkItem with the two workspaces the screens name. Views are built but never loaded,
    /// so no query runs.
    /// </summary>
    public class Shell
    {
        public readonly WorkItem Root;
        public readonly RecordingWorkspace Tabs;
        public readonly RecordingWorkspace Modal;

        public Shell() : this(null)
        {
        }

        /// <summary>
        /// Points the program's static WorkItem references at the root of the given shell, or of a
        /// new one.
        /// </summary>
        protected Shell(Shell shell)
        {
            Root = shell == null ? new WorkItem() : shell.Root;
            Tabs = shell == null ? new RecordingWorkspace() : shell.Tabs;
            Modal = shell == null ? new RecordingWorkspace() : shell.Modal;
            if (shell == null)
            {
                Root.Workspaces.Add(Tabs, "TabWorkspace");
                Root.Workspaces.Add(Modal, "ModalWindows");
            }
            ViewHelper.WorkItem = CommandManagement.WorkItem = ActionItem.WorkItem = Root;
        }

        public static T Field<T>(object view, string name)
        {
            return (T)view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
        }

        /// <summary>
        /// Clicks the view's button of that name as the user does: only while it is enabled.
        /// </summary>
        public static void Click(object view, string button)
        {
            var b = Field<System.Windows.Forms.Button>(view, button);
            if (b.Enabled) typeof(System.Windows.Forms.Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Whether the command bar, over the view as the window workspace puts it, offers Save.
        /// </summary>
        public static bool SaveEnabled(object view)
        {
            return Press(view, "button_luu", false);
        }

        /// <summary>
        /// Presses the button of that name (button_luu is Lưu) on the command bar over the view, in a
        /// window as the window workspace puts it, as the user does: only while it is enabled.
        /// Returns whether it was.
        /// </summary>
        public static bool Press(object view, string button, bool click = true)
        {
            using (var window = new System.Windows.Forms.Form { ShowInTaskbar = false })
            {
                var bar = new Microsoft.Practices.CompositeUI.WinForms.Workspaces.CommandBar { SmartPart = (IVHHUserControl)view };
                window.Controls.Add(bar);
                window.Show();
                bar.ShowButton();
                var b = Field<System.Windows.Forms.ToolStripButton>(bar, button);
                bool enabled = b.Enabled;
                if (enabled && click) typeof(System.Windows.Forms.ToolStripItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
                window.Close();
                return enabled;
            }
        }

        /// <summary>
        /// Lets the view's background work end (at most 20 s), running what it hands to the UI thread.
        /// </summary>
        public static void Wait(object view)
        {
            var control = (IVHHUserControl)view;
            for (int i = 0; i < 400 && control.ActionItemRuning > 0; i++)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.Equal(0, control.ActionItemRuning);
        }

        /// <summary>
        /// Runs the user's action and waits (at most 20 s) for the message box it opens, then closes
        /// it as its OK does and returns its text; null when none opened. A timer looks for it, as a
        /// box on the UI thread runs its own loop; a further box the action opens is closed too.
        /// </summary>
        public static string MessageShown(Action action)
        {
            string text = null;
            System.Windows.Forms.Form closing = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    var box = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null || box == closing) return;
                    if (text == null) text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    closing = box;
                    box.BeginInvoke(new Action(box.Close));
                };
                timer.Start();
                action();
                for (int i = 0; i < 400 && text == null; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            }
            return text;
        }

        /// <summary>
        /// Presses Lưu as the user does and returns the text of the box the save shows, once the
        /// save's work has ended: a failed save is then checked with no work left running, whose last
        /// step, after the test's form closed, would open on a worker thread an error box that nobody
        /// closes.
        /// </summary>
        public static string Save(object view)
        {
            return MessageShown(() =>
            {
                Assert.True(Press(view, "button_luu"));
                Wait(view);
            });
        }

        public static void AssertBound(object view)
        {
            object presenter = Field<object>(view, "_presenter");
            Assert.NotNull(presenter);
            Assert.Same(view, presenter.GetType().GetProperty("View").GetValue(presenter));
        }

        /// <summary>
        /// Takes the views the workspace shows out of the root WorkItem, so that a topic fired
        /// again builds its view anew, with the rights of the command then attached.
        /// </summary>
        public void Forget(RecordingWorkspace workspace)
        {
            workspace.Shown.ForEach(Root.SmartParts.Remove);
            workspace.Shown.Clear();
            workspace.Titles.Clear();
        }

        /// <summary>
        /// Double-clicks the row of the view's grid control as the user does: the click's press over
        /// the row's first cell focuses the row, then the grid raises its own double-click.
        /// </summary>
        public static void DoubleClickRow(object view, string gridControl, int row)
        {
            var grid = Field<System.Windows.Forms.Control>(view, gridControl).Controls.OfType<System.Windows.Forms.DataGridView>().Single();
            var cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().First(c => c.Visible).Index, row, false);
            var press = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, cell.X + 1, cell.Y + 1, 0);
            foreach (var raise in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(System.Windows.Forms.DataGridView).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { press });
            typeof(System.Windows.Forms.Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
        }
    }

    /// <summary>
    /// The program's start as far as it runs without WPF: the shell's module services read
    /// ProfileCatalog.xml and load the modules of it that the test's folder holds, each through its
    /// own Module.Load. They load once a test run; every fixture shares that shell.
    /// </summary>
    public partial class ModuleFixture : Shell
    {
        static Shell _loaded;

        public ModuleFixture() : base(_loaded ?? (_loaded = Load()))
        {
            // Each class begins with no view open: one an earlier class showed (with the rights its
            // command carried then) is not shown again.
            Forget(Tabs);
            Forget(Modal);
        }

        static Shell Load()
        {
            var shell = new Shell();
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The shell's form hands its timer to the command bars.
            SystemConfig.GlobalTimer = new System.Windows.Forms.Timer { Interval = 100 };
            BeforeLoad();
            // What SmartClientApplication.AddServices and ShellApplication.AfterShellCreated do.
            shell.Root.Services.AddNew<ProfileCatalogModuleInfoStore, IModuleInfoStore>();
            shell.Root.Services.AddNew<WorkspaceLocatorService, ObdaVel.Infrastructure.Interface.Services.IWorkspaceLocatorService>();
            shell.Root.Services.AddNew<XmlStreamDependentModuleEnumerator, IModuleEnumerator>();
            shell.Root.Services.AddNew<DependentModuleLoaderService, IModuleLoaderService>();
            // ChromeLayout shows a WPF view and the warranty module makes a WPF control when it runs;
            // WPF does not run under Mono.
            string[] wpf = { "VALDEVIK.ChromeLayout.dll", "VALDEVIK.BriroRix.Client.dll" };
            shell.Root.Services.Get<IModuleLoaderService>().Load(shell.Root, shell.Root.Services.Get<IModuleEnumerator>().EnumerateModules()
                .Where(m => File.Exists(m.AssemblyFile) && !wpf.Contains(m.AssemblyFile)).ToArray());
            AfterLoad(shell.Root);
            return shell;
        }

        /// <summary>
        /// What a test project readies before the modules load (the licence server the catalog names).
        /// </summary>
        static partial void BeforeLoad();

        /// <summary>
        /// What a test project joins to the root after them (a module whose Load needs WPF).
        /// </summary>
        static partial void AfterLoad(WorkItem root);

        public object Fire(string topic, string title)
        {
            return Fire(topic, Tabs, title);
        }

        /// <summary>
        /// Fires a menu topic as the command does and returns the one view it showed in the
        /// workspace, with the title, bound to its presenter.
        /// </summary>
        public object Fire(string topic, RecordingWorkspace workspace, string title)
        {
            int before = workspace.Shown.Count;
            Root.EventTopics[topic].Fire(this, new EventArgs<string>(string.Empty), null, PublicationScope.Global);
            Assert.Equal(before + 1, workspace.Shown.Count);
            Assert.Equal(title, workspace.Titles.Last());
            AssertBound(workspace.Shown.Last());
            return workspace.Shown.Last();
        }

        /// <summary>
        /// Reads a public field or property of the view by name.
        /// </summary>
        public static object Member(object view, string name)
        {
            var field = view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public);
            return field != null ? field.GetValue(view) : view.GetType().GetProperty(name).GetValue(view);
        }

        /// <summary>
        /// Asserts each "Name=Value" of a ';'-separated list against the view's public member.
        /// </summary>
        public static void AssertMembers(object view, string members)
        {
            foreach (var pair in members.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Split('=')))
                Assert.Equal(pair[1], Convert.ToString(Member(view, pair[0])));
        }
    }
}
