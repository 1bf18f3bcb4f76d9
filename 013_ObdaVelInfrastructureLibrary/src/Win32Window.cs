using System.Windows.Interop;

namespace ObdaVel.Infrastructure.Library {
    /// <summary>
    /// Converts a WPF System.Windows.Window into a System.Windows.Forms.IWin32Window
    /// Initialize: dialog.Owner = new Win32Window(Window window);
    /// </summary>
    public class Win32Window : System.Windows.Forms.IWin32Window {
        private System.IntPtr handle;

        public Win32Window(System.Windows.Window wpfWindow) {
            // Reads the handle once at construction; before the WPF window is shown it may be
            // zero, and the handle is not refreshed later.
            this.handle = new WindowInteropHelper(wpfWindow).Handle;
        }

        public System.IntPtr Handle { get { return handle; } }
    }
}
