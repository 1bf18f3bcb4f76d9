// Stands in for Microsoft's Composite UI Application Block (CAB): smart parts, UI extension sites, module
// services and the small namespaces the project imports, written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Configuration;

namespace Microsoft.Practices.CompositeUI.SmartParts
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class SmartPartAttribute : Attribute { }

    public interface IWorkspace
    {
        event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
        event EventHandler<WorkspaceEventArgs> SmartPartActivated;
        ReadOnlyCollection<object> SmartParts { get; }
        object ActiveSmartPart { get; }
        void Activate(object smartPart);
        void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo);
        void Close(object smartPart);
        void Hide(object smartPart);
        void Show(object smartPart, ISmartPartInfo smartPartInfo);
        void Show(object smartPart);
    }

    public interface ISmartPartInfo { }

    public class WorkspaceCancelEventArgs : System.ComponentModel.CancelEventArgs
    {
        public WorkspaceCancelEventArgs(object smartPart) { SmartPart = smartPart; }
        public object SmartPart { get; private set; }
    }

    public class WorkspaceEventArgs : EventArgs
    {
        public WorkspaceEventArgs() { }
        public WorkspaceEventArgs(object smartPart) { SmartPart = smartPart; }
        public object SmartPart { get; private set; }
    }
}

namespace Microsoft.Practices.CompositeUI.UIElements
{
    /// <summary>
    /// A place where modules add UI elements: a WinForms ToolStrip (MenuStrip, StatusStrip), a menu item's
    /// drop-down, or any list. Clear removes what was added through the site.
    /// </summary>
    public class UIExtensionSite
    {
        private readonly object _target;
        private readonly List<object> _added = new List<object>();

        internal UIExtensionSite(object target) { _target = target; }

        /// <summary>
        /// In this stub, Add returns nothing and handles only tool strips, menu item drop-downs and
        /// lists, throwing NotSupportedException for anything else. CAB's UIExtensionSite.Add is
        /// generic, returns the element it added and works through the registered UI element
        /// adapters.
        /// </summary>
        public void Add(object uiElement)
        {
            ToolStripItem item = uiElement as ToolStripItem;
            if (item != null && _target is ToolStrip) ((ToolStrip)_target).Items.Add(item);
            else if (item != null && _target is ToolStripDropDownItem) ((ToolStripDropDownItem)_target).DropDownItems.Add(item);
            else if (_target is IList) ((IList)_target).Add(uiElement);
            else throw new NotSupportedException("Cannot add " + uiElement + " to " + _target + ".");
            _added.Add(uiElement);
        }

        public void Clear()
        {
            foreach (object element in _added)
            {
                ToolStripItem item = element as ToolStripItem;
                if (item != null && item.Owner != null) item.Owner.Items.Remove(item);
                else if (_target is IList) ((IList)_target).Remove(element);
            }
            _added.Clear();
        }
    }

    /// <summary>The sites of a WorkItem by name; lookups continue in the parent WorkItem.</summary>
    public class UIExtensionSiteCollection
    {
        private readonly WorkItem _owner;
        private readonly Dictionary<string, UIExtensionSite> _sites = new Dictionary<string, UIExtensionSite>();

        internal UIExtensionSiteCollection(WorkItem owner) { _owner = owner; }

        public UIExtensionSite this[string siteName]
        {
            get
            {
                UIExtensionSite site = Find(siteName);
                if (site == null) throw new ArgumentException("UI extension site '" + siteName + "' is not registered.", "siteName");
                return site;
            }
        }

        public bool Contains(string siteName)
        {
            return Find(siteName) != null;
        }

        public void RegisterSite(string siteName, object uiElement)
        {
            _sites[siteName] = new UIExtensionSite(uiElement);
        }

        private UIExtensionSite Find(string siteName)
        {
            UIExtensionSite site;
            if (_sites.TryGetValue(siteName, out site)) return site;
            return _owner.Parent == null ? null : _owner.Parent.UIExtensionSites.Find(siteName);
        }
    }
}

namespace Microsoft.Practices.CompositeUI.UIElements.ToolbarCommandBuilders { public class ToolbarCommandBuilderPlaceholder { } }
namespace Microsoft.Practices.CompositeUI.Commands { public class Command { } }
namespace Microsoft.Practices.CompositeUI.Collections { public class CollectionsPlaceholder { } }

namespace Microsoft.Practices.CompositeUI.Configuration
{
    /// <summary>A module to load: the file of its assembly.</summary>
    public interface IModuleInfo
    {
        string AssemblyFile { get; }
    }
}

namespace Microsoft.Practices.CompositeUI.Services
{
    public interface IModuleEnumerator
    {
        IModuleInfo[] EnumerateModules();
    }

    public interface IModuleLoaderService
    {
        void Load(WorkItem workItem, params IModuleInfo[] modules);
    }

    /// <summary>
    /// Default loader: loads each module assembly (relative paths from the application folder), builds its
    /// ModuleInit classes in the WorkItem and calls Load on them.
    /// </summary>
    internal class ModuleLoaderService : IModuleLoaderService
    {
        public void Load(WorkItem workItem, params IModuleInfo[] modules)
        {
            // Modules are loaded in the order they are passed in. CAB's own loader first sorts
            // them by their declared module dependencies, which this stub does not do.
            foreach (IModuleInfo module in modules)
            {
                Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, module.AssemblyFile));
                foreach (Type type in assembly.GetExportedTypes().Where(t => typeof(ModuleInit).IsAssignableFrom(t) && !t.IsAbstract))
                    ((ModuleInit)workItem.Items.AddNew(type)).Load();
            }
        }
    }
}

namespace Microsoft.Practices.CompositeUI.Utility
{
    public static class Guard
    {
        public static void ArgumentNotNull(object argumentValue, string argumentName)
        {
            if (argumentValue == null) throw new ArgumentNullException(argumentName);
        }
    }
}
