using System.Windows;
using System.Windows.Media;

namespace ObdaVel.OfficeStyle
{
    /// <summary>
    /// Shared office look of the WPF views (WUserControl replaces its resources with it).
    /// </summary>
    public class OfficeStyle : ResourceDictionary
    {
        public OfficeStyle()
        {
            Style control = new Style(typeof(System.Windows.Controls.Control));
            control.Setters.Add(new Setter(System.Windows.Controls.Control.FontFamilyProperty, new FontFamily("Tahoma")));
            control.Setters.Add(new Setter(System.Windows.Controls.Control.FontSizeProperty, 12.0));
            this[typeof(System.Windows.Controls.Control)] = control;
        }
    }
}
