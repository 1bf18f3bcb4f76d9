using System.Windows.Controls;
using System.Windows.Data;

namespace ObdaVel.Infrastructure.Library.Controls
{
    /// <summary>
    /// Button of one module in the PresentationMenu: shows the translated text of the CommandInfo
    /// it has as DataContext.
    /// </summary>
    public class ModuleButton : Button
    {
        public ModuleButton()
        {
            SetBinding(ContentProperty, new Binding("TranslateText"));
        }
    }
}
