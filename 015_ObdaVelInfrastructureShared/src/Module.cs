using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Shared
{
    public class Module : ModuleInit
    {
        /// <summary>
        /// ObjectBuilder builds the module through this constructor and supplies the root WorkItem
        /// as a service dependency.
        /// </summary>
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        public override void Load()
        {
            // Base loading finishes before the child work item is added under the root and its
            // controller is run.
            base.Load();

            // Khởi tạo ControlledWorkItem mà controller của nó là ModuleController
            ControlledWorkItem<ModuleController> controlledWorkItem
                = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            // Gọi phương thức Run của controller trên
            // Thông qua đó có thể thời điểm module được nạp vào ứng dụng chính
            //và thực thi các tính năng mà module muốn thực thi
            controlledWorkItem.Controller.Run();
        }

        //Lưu một thể hiện của WorkItem 
        //mà bạn sử dụng để nạp module của bạn.
        private WorkItem _rootWorkItem;
    }
}
