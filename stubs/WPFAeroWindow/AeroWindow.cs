// Stand-in for WPF_Aero_Window.AeroWindow (assembly WPFAeroWindow): a plain WPF Window keeping the caption height,
// resize margin and glass-frame element it is handed. WPF doesn't run here.
using System.Windows;

namespace WPF_Aero_Window
{
    public class AeroWindow : Window
    {
        public double CaptionHeight { get; set; } = 30;

        public Thickness ResizeMargin { get; set; } = new Thickness(6);

        /// <summary>The element whose area the frame extends over.</summary>
        public FrameworkElement FrameElement { get; private set; }

        public void SetFrameThickness(FrameworkElement element)
        {
            FrameElement = element;
        }
    }
}
