using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Library
{
    /// <summary>
    /// Runs a piece of work of a view off the UI thread. While it runs, the view's
    /// ActionItemRuning count is raised (the command bars show it as busy). An error is logged and
    /// shown through ExceptionHelper on the UI thread; the part given to RunWithFinaly then runs on
    /// the UI thread, after the work, whether it failed or not.
    /// </summary>
    public class ActionItem
    {
        /// <summary>
        /// The root WorkItem, set by the shell once it is created.
        /// </summary>
        public static WorkItem WorkItem;

        private readonly object _view;
        private readonly Action _action;

        public ActionItem(object view, Action action)
        {
            _view = view;
            _action = action;
        }

        public void Run()
        {
            RunWithFinaly(null);
        }

        public void RunWithFinaly(Action finallyAction)
        {
            IVHHUserControl control = _view as IVHHUserControl;
            if (control != null) UIThreadCall(() => control.ActionItemRuning++);
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    _action();
                }
                catch (Exception ex)
                {
                    ShowError(ex);
                }
                if (control != null) CallAndShowError(() => control.ActionItemRuning--);
                if (finallyAction != null) CallAndShowError(finallyAction);
            });
        }

        /// <summary>
        /// A worker thread must not end in an exception (it would stop the program), so errors of
        /// the UI parts are shown like errors of the work.
        /// </summary>
        private static void CallAndShowError(Action action)
        {
            try
            {
                UIThreadCall(action);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private static void ShowError(Exception ex)
        {
            try
            {
                UIThreadCall(() => ExceptionHelper.WriteLog(ex));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs action on the UI thread (the WPF application's dispatcher, else the thread of the
        /// first open form) and waits for it; with no UI running it runs on the calling thread.
        /// </summary>
        public static void UIThreadCall(Action action)
        {
            if (IsWpfLoaded() && WpfCall(action)) return;
            Form form = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (form != null && form.InvokeRequired) form.Invoke(action);
            else action();
        }

        private static bool _wpfLoaded;

        /// <summary>
        /// WPF is touched only once its assembly is loaded, so WinForms-only hosts (Mono) run
        /// without it.
        /// </summary>
        private static bool IsWpfLoaded()
        {
            if (!_wpfLoaded)
                _wpfLoaded = AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "PresentationFramework");
            return _wpfLoaded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool WpfCall(Action action)
        {
            System.Windows.Application app = System.Windows.Application.Current;
            if (app == null) return false;
            if (app.Dispatcher.CheckAccess()) action();
            else app.Dispatcher.Invoke(action);
            return true;
        }
    }
}
