using Microsoft.Practices.CompositeUI;

namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// Base of the module controllers; built inside its own ControlledWorkItem, which is the
    /// WorkItem injected here. Run registers the module's menus and views.
    /// </summary>
    public abstract class WorkItemController
    {
        [ServiceDependency]
        public WorkItem WorkItem { get; set; }

        public virtual void Run()
        {
        }
    }
}
