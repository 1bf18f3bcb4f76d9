/*
 * Starts the Windows Forms application on an STA thread and passes the command-line arguments to
 * the main form.
 */
using System;
using System.Windows.Forms;

namespace ERPTool_Update
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain(args));
        }
    }
}
