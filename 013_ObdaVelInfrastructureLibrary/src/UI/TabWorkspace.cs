/*
 * Derives from the Composite UI WinForms TabWorkspace under the same class name. Its close and
 * activate overrides only forward to the base, so it behaves as the base workspace does.
 */
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.WinForms;
using System.Windows;
using ObdaVel.Infrastructure.Interface;
namespace ObdaVel.Infrastructure.Library.UI
{
    public class TabWorkspace : Microsoft.Practices.CompositeUI.WinForms.TabWorkspace
    {
        protected override void OnClose(Control smartPart)
        {
            base.OnClose(smartPart);
        }

        protected override void OnActivate(Control smartPart)
        {
            base.OnActivate(smartPart);
        }
    }
}
