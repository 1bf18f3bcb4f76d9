/*
 * Registers this client module with the composite UI host. The root WorkItem is injected and kept,
 * and Load creates a child ControlledWorkItem whose ModuleController is then run.
 */
using System.Windows.Controls;
using System.Windows;
using C1.Win.C1FlexGrid;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Our class should always extend the 'ModuleInit' class and
    /// inherit its members.
    /// </summary>
    public class Module : ModuleInit
    {
        #region Constructors

        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }
        private WorkItem _rootWorkItem;

        #endregion
        public override void Load()
        {            
            // Base loading runs first, before the child work item and its controller start.
            base.Load();
            var wi = _rootWorkItem.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
            wi.Controller.Run();            
        }
    }
}
