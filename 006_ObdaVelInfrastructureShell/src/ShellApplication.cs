namespace ObdaVel.Infrastructure.Shell
{
    using System;
    using Microsoft.Practices.CompositeUI;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.Infrastructure.Module.Utilities;
    using System.Windows.Forms;

    /// <summary>
    /// Class defines the application. 'Main' method is the start point of the shell.
    /// </summary>
    class ShellApplication : SmartClientApplication<WorkItem, ShellWindow>
    {
        #region methods

        /// <summary>
        /// Start point of the shell.
        /// </summary>
        [STAThread()]
        static void Main()
        {            
            // Exceptions that escape Run are shown and logged here; no unhandled-exception handler
            // is registered on this path.
            RunInDebugMode();
        }

        /// <summary>
        /// Must run only once per process and before any WPF element exists, because WPF refuses a
        /// second metadata override for the same type.
        /// </summary>
        static void SetCulture()
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("vi-VN");
            // All three patterns are day/month/year, so day 5 of month 3 shows as 05/03 plus the
            // four-digit year, and the full pattern shows no time.
            ci.DateTimeFormat.LongDatePattern = "dd/MM/yyyy";
            ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            ci.DateTimeFormat.FullDateTimePattern = "dd/MM/yyyy";
            System.Windows.Forms.Application.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            // WPF bindings format with the element Language, not the thread culture, so the same
            // culture is pushed into the default Language.
            System.Windows.FrameworkElement.LanguageProperty.OverrideMetadata(typeof(System.Windows.FrameworkElement), new System.Windows.FrameworkPropertyMetadata(System.Windows.Markup.XmlLanguage.GetLanguage(ci.IetfLanguageTag)));
        }
        /// <summary>
        /// Run the code in debug mode
        /// </summary>
        static void RunInDebugMode()
        {
            SetCulture();
            try
            {
                // Windows Forms allows this only before its first window is created.
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                ShellApplication app = new ShellApplication();
                app.Run();
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteMess(ex.ToString());
                ExceptionHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Static helpers get the root WorkItem before the shell registers its layout workspace;
        /// the window's handlers read CommandManagement.WorkItem.
        /// </summary>
        protected override void AfterShellCreated()
        {
            base.AfterShellCreated();
            ViewHelper.WorkItem =
            ActionItem.WorkItem =
            CommandManagement.WorkItem =
                this.RootWorkItem;
            this.Shell.LocalWorkItem = RootWorkItem;
        }

        /// <summary>
        /// Runs the application in release mode
        /// </summary>
        static void RunInReleaseMode()
        {
            SetCulture();
            // Register event handlers to handle unhandled exceptions
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(AppDomainUnhandledException);
            try
            {
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                ShellApplication app = new ShellApplication();
                app.Run();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Called when an exception is not handled in the AppDomain.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Parameters of the event</param>
        static void AppDomainUnhandledException(
                        object sender, UnhandledExceptionEventArgs e)
        {
            HandleException(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// Handles the system exception
        /// </summary>
        /// <param name="ex"></param>
        static void HandleException(Exception ex)
        {
            // ExceptionObject can be a non-Exception object, which becomes null here and is not
            // logged.
            if (ex == null)
                return;
            ExceptionHelper.WriteLog(ex);
            // Makes the window's Closing handler skip the exit prompt so shutdown is not blocked.
            SystemConfig.IsForceClose = true;
            // Use WPF shutdown when a WPF Application exists, otherwise end the Windows Forms
            // message loop.
            if (System.Windows.Application.Current != null)
                System.Windows.Application.Current.Shutdown();
            else
                System.Windows.Forms.Application.Exit();
        }
        #endregion methods
    }
}
