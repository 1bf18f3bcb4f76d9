/*
 * Module entry point: the root work item arrives by constructor injection and is kept for Load.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;

namespace VALDEVIK.Retail.Client
{
    public class Module : ModuleInit
    {
        WorkItem _rootWorkItem = null;
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            this._rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
            // After base.Load, adds a child ControlledWorkItem under the root and runs its
            // ModuleController.
            var item = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            item.Controller.Run();
        }
    }
}
