/*
 * Shows each view as a document tab on the dock panel. It keeps a map from each view to its
 * DockContent: Show adds the entry the first time it sees a view, and the tab's FormClosed handler
 * removes it. Closing a tab raises SmartPartClosing, and a handler there can cancel the close.
 * Activating a tab updates ActiveSmartPart and raises SmartPartActivated. Activate and Hide index
 * the map directly, so they work only on views that are currently shown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WPF;
using WeifenLuo.WinFormsUI.Docking;

namespace ObdaVel.Infrastructure.Library.UI
{
    /// <summary>
    /// Workspace on a DockPanel: each view is a document tab (DockContent) titled by its smart part
    /// info. Closing a tab asks SmartPartClosing first, which may cancel it. DockPanelSuite 3 shows
    /// documents once the host has given the panel a Theme.
    /// </summary>
    public class DockPanelWorkspace : DockPanel, IWorkspace
    {
        /// <summary>
        /// Maps each view to the tab that hosts it; an entry lives from the first Show until its
        /// tab has closed.
        /// </summary>
        private readonly Dictionary<object, DockContent> _contents = new Dictionary<object, DockContent>();

        public DockPanelWorkspace()
        {
            DocumentStyle = DocumentStyle.DockingWindow;
        }

        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;

        public ReadOnlyCollection<object> SmartParts
        {
            // Returns a copied snapshot, so views closed later do not change a list a caller
            // already holds.
            get { return _contents.Keys.ToList().AsReadOnly(); }
        }

        public object ActiveSmartPart { get; private set; }

        public void Activate(object smartPart)
        {
            _contents[smartPart].Activate();
        }

        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
            Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo window = smartPartInfo as Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo;
            TabSmartPartInfo tab = smartPartInfo as TabSmartPartInfo;
            // Only window or tab infos carry a title; for any other info, or null, the tab keeps
            // its current text.
            string title = window != null ? window.Title : tab != null ? tab.Title : null;
            if (title != null) _contents[smartPart].Text = _contents[smartPart].TabText = title;
        }

        public void Close(object smartPart)
        {
            DockContent content;
            if (_contents.TryGetValue(smartPart, out content)) content.Close();
        }

        public void Hide(object smartPart)
        {
            _contents[smartPart].Hide();
        }

        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            DockContent content;
            if (!_contents.TryGetValue(smartPart, out content))
            {
                // Views must be WinForms controls; the cast fails for any other object.
                content = CreateContent((Control)smartPart);
                _contents.Add(smartPart, content);
            }
            // Runs on every Show, so showing an open view again re-applies the new info and brings
            // the same tab back instead of opening a second one.
            ApplySmartPartInfo(smartPart, smartPartInfo);
            content.Show(this, DockState.Document);
        }

        public void Show(object smartPart)
        {
            Show(smartPart, null);
        }

        private DockContent CreateContent(Control smartPart)
        {
            DockContent content = new DockContent();
            smartPart.Dock = DockStyle.Fill;
            content.Controls.Add(smartPart);
            content.FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                WorkspaceCancelEventArgs args = new WorkspaceCancelEventArgs(smartPart);
                // Every subscriber gets the same args, so any of them can set Cancel, and that
                // value becomes the form's cancel.
                if (SmartPartClosing != null) SmartPartClosing(this, args);
                e.Cancel = args.Cancel;
            };
            content.FormClosed += delegate
            {
                // Removing the entry here means a later Show builds a fresh DockContent for the
                // view.
                _contents.Remove(smartPart);
                if (ActiveSmartPart == smartPart) ActiveSmartPart = null;
            };
            content.Activated += delegate
            {
                ActiveSmartPart = smartPart;
                if (SmartPartActivated != null) SmartPartActivated(this, new WorkspaceEventArgs(smartPart));
            };
            return content;
        }
    }
}
