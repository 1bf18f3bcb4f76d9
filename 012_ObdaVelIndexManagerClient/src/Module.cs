/*
 * Hooks this module into the shell: on Load it adds a child work item run by ModuleController
 * under the root work item and starts it.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Our class should always extend the 'ModuleInit' class and
    /// inherit its members.
    /// </summary>
    public class Module : ModuleInit
    {
        #region Constructors

        /// <summary>
        /// The container calls this constructor and supplies the shell's root work item as a
        /// service dependency.
        /// </summary>
        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }
        private WorkItem _rootWorkItem;

        #endregion

        public override void Load()
        {
            base.Load();
            // base.Load runs first; a new ControlledWorkItem is added on each call, and Run then
            // adds the catalogue menu entries.
            var wi = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            wi.Controller.Run();
        }
    }
}
