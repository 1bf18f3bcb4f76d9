// Stands in for the WPF shell support of Microsoft's Composite UI Application Block (CAB), written from the callers.
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Threading;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI.WPF
{
    /// <summary>Registered as a service for the WPF views that ask for it.</summary>
    public interface IWPFUIElementAdapter { }

    internal class WPFUIElementAdapter : IWPFUIElementAdapter { }

    /// <summary>
    /// Runs the application: the root WorkItem and its services, the shell built in it, the modules, then the
    /// shell's message loop (a WPF Window under System.Windows.Application, a Form under Application.Run).
    /// Returns when the shell closes; exceptions escape to the caller.
    /// </summary>
    public abstract class WPFFormShellApplication<TWorkItem, TShell>
        where TWorkItem : WorkItem, new()
        where TShell : class, new()
    {
        protected WPFFormShellApplication() { }

        public TWorkItem RootWorkItem { get; private set; }
        public TShell Shell { get; private set; }

        public void Run()
        {
            bool wpf = false;
            for (Type t = typeof(TShell); t != null; t = t.BaseType)
                wpf |= t.FullName == "System.Windows.Window";
            if (wpf) StartWpf();
            else StartWinForms();
            try
            {
                RootWorkItem = new TWorkItem();
                RootWorkItem.Services.AddNew<ModuleLoaderService, IModuleLoaderService>();
                RootWorkItem.Services.AddNew<WPFUIElementAdapter, IWPFUIElementAdapter>();
                AddServices();
                Shell = RootWorkItem.Items.AddNew<TShell>();
                AfterShellCreated();
                IModuleEnumerator enumerator = RootWorkItem.Services.Get<IModuleEnumerator>();
                IModuleLoaderService loader = RootWorkItem.Services.Get<IModuleLoaderService>();
                if (enumerator != null && loader != null) loader.Load(RootWorkItem, enumerator.EnumerateModules());
                if (wpf) RunWpf();
                else System.Windows.Forms.Application.Run(Shell as System.Windows.Forms.Form);
            }
            finally
            {
                UIThread.Set(null, null);
            }
        }

        protected virtual void AddServices() { }

        protected virtual void AfterShellCreated() { }

        // The WPF pieces stay in their own methods, so a WinForms shell runs where WPF is missing (Mono).
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void StartWpf()
        {
            Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
            UIThread.Set(Thread.CurrentThread, a => dispatcher.Invoke(a));
            if (System.Windows.Application.Current == null)
                new System.Windows.Application { ShutdownMode = System.Windows.ShutdownMode.OnMainWindowClose };
        }

        private static void StartWinForms()
        {
            System.Windows.Forms.WindowsFormsSynchronizationContext context = new System.Windows.Forms.WindowsFormsSynchronizationContext();
            UIThread.Set(Thread.CurrentThread, a => context.Send(_ => a(), null));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunWpf()
        {
            System.Windows.Window window = (System.Windows.Window)(object)Shell;
            System.Windows.Application.Current.MainWindow = window;
            System.Windows.Application.Current.Run(window);
        }
    }

    public class WPFSmartPartInfo : ISmartPartInfo
    {
        /// <summary>Makes a smart part info of the given type carrying the source's Title.</summary>
        public static TSPI ConvertTo<TSPI>(ISmartPartInfo source) where TSPI : ISmartPartInfo, new()
        {
            TSPI result = new TSPI();
            System.Reflection.PropertyInfo to = typeof(TSPI).GetProperty("Title", typeof(string));
            if (to != null && to.CanWrite) to.SetValue(result, WinForms.SmartPartInfoTitle.Of(source), null);
            return result;
        }
    }

    public class TabSmartPartInfo : WPFSmartPartInfo
    {
        public TabSmartPartInfo() { ActivateTab = true; Position = TabPosition.End; }
        public string Title { get; set; }
        public bool ActivateTab { get; set; }
        public TabPosition Position { get; set; }
    }

    public enum TabPosition { Beginning, End }
}
