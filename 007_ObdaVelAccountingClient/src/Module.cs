/*
 * Module entry point: construction injects the root work item, and Load adds a child work item
 * under it and then starts that child's controller with Run.
 */
using Microsoft.Practices.CompositeUI;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;

namespace ObdaVel.Accounting.Client
{
    public class Module : ModuleInit
    {
        WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
            var _controller = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            _controller.Controller.Run();
        }
    }
}
