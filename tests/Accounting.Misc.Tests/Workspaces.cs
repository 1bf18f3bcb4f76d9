using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace Accounting.Misc.Tests
{
    /// <summary>
    /// Keeps what it is asked to show, with the title it got, and returns at once.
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
        public void Close(object smartPart) { }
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
        public readonly WorkItem Root = new WorkItem();
        public readonly RecordingWorkspace Tabs = new RecordingWorkspace();
        public readonly RecordingWorkspace Modal = new RecordingWorkspace();

        public Shell()
        {
            ViewHelper.WorkItem = CommandManagement.WorkItem = ActionItem.WorkItem = Root;
            Root.Workspaces.Add(Tabs, "TabWorkspace");
            Root.Workspaces.Add(Modal, "ModalWindows");
        }

        public static T Field<T>(object view, string name)
        {
            return (T)view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
        }

        public static void AssertBound(object view)
        {
            object presenter = Field<object>(view, "_presenter");
            Assert.NotNull(presenter);
            Assert.Same(view, presenter.GetType().GetProperty("View").GetValue(presenter));
        }
    }
}
