/*
 * Opens the given help file for a control, and does nothing when the path is null or empty.
 */
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Library.Utilities
{
    public static class HelpUtility
    {
        public static void ProcessHelpRequest(Control control, string HTMLPath)
        {
            if (!string.IsNullOrEmpty(HTMLPath))
            {
                Help.ShowHelp(control, HTMLPath);
            }
        }
    }
   
}
