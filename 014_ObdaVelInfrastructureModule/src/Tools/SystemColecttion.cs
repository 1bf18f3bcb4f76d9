/*
 * Static Win32 helpers wrapped through P/Invoke: an internet-connectivity check, lookup of the
 * focused WinForms control, a sound player, and printing a Crystal report to the default printer.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DevExpress.Utils.Paint;
using ObdaVel.Infrastructure.Library;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Runtime.InteropServices;

namespace ObdaVel.Infrastructure.Module.Tools
{
    public static class SystemColecttion
    {
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr GetFocus();

        [DllImport("winmm.dll", SetLastError = true)]
        public static extern bool PlaySound(
        string pszSound, // sound file name 
        IntPtr hMod, // resource-file handle  
        SoundFlags sf
     // play options
     );

        public static bool IsConnectedToInternet()
        {
            int Desc;
            // Only the return value is used; the connection flags written to Desc are discarded.
            return InternetGetConnectedState(out Desc, 0);
        }

        public static Control GetFocusControl()
        {
            Control focusedControl = null;
            // GetFocus only sees focus on the calling thread's message queue, so a zero handle
            // comes back when focus is elsewhere and the method returns null.
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
                // Note that if the focused Control is not a .Net control, then this will return null.
                focusedControl = Control.FromHandle(focusedHandle);
            return focusedControl;
        }

        /// <summary>
        /// Print in giấy, không cần di chuyển.
        /// </summary>
        /// <param name="ReportObject"></param>
        public static void PrintReport(ReportDocument ReportObject, bool ShowReport)
        {
            try
            {
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                // A new PrintDocument carries the system default printer's settings; if no printer
                // name is available, nothing is printed and no message appears.
                if (pd != null && pd.PrinterSettings != null && !string.IsNullOrEmpty(pd.PrinterSettings.PrinterName))
                {
                    ReportObject.PrintOptions.PrinterName = pd.PrinterSettings.PrinterName;
                    // Prints one copy, uncollated, with start and end page 0, which Crystal treats
                    // as all pages.
                    ReportObject.PrintToPrinter(1, false, 0, 0);
                }
            }
            catch
            {
                // Any failure while resolving the printer or printing ends here with a warning
                // instead of an exception.
                MessageHelper.ShowWarning("In thất bại.");
            }
        }
    }
}
