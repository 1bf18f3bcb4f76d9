/*
 * Module controller whose Run performs the module's setup in a fixed order: services first, then
 * the menu, then the tool strip, and views last.
 */
using Microsoft.Practices.CompositeUI;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.ChromeLayout
{
    public class ModuleController :WorkItemController
    {
        public override void Run()
        {
            AddServices();
            ExtendMenu();
            ExtendToolStrip();
            AddViews();
        }

        private void AddServices()
        {
            
        }

        private void ExtendMenu()
        {
        }

        

        private void ExtendToolStrip()
        {
        }

        private void AddViews()
        {
        }

        
    }
}
