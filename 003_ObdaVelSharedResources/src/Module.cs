/*
 * A CompositeUI module initializer that keeps the root WorkItem given to its constructor in a
 * field, and whose Load override only runs the base ModuleInit loading.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.UIElements;

namespace ObdaVel.SharedResources
{
    public partial class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;

        public Module(WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
        }

    }
}
