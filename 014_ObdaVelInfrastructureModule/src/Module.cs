/*
 * Module start-up for CompositeUI: the root WorkItem is injected, and Load adds a child WorkItem
 * whose controller is a ModuleController, then runs that controller.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{
    public class Module : ModuleInit
    {
        WorkItem _rootWorkItem;

        /// <summary>
        /// InjectionConstructor marks this constructor for ObjectBuilder, which supplies the
        /// WorkItem service.
        /// </summary>
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            base.Load();
            // Khởi tạo ControlledWorkItem mà controller của nó là ModuleController rồi chạy nó
            var _controller = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            _controller.Controller.Run();
        }
    }
}
