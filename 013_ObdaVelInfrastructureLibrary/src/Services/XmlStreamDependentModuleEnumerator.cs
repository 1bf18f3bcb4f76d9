/*
 * Builds the module list from the catalog XML that the injected IModuleInfoStore returns, parsing
 * it with SolutionProfileParser on each EnumerateModules call.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.Services;

namespace ObdaVel.Infrastructure.Library.Services
{
    /// <summary>
    /// Lists the modules of the catalog that the IModuleInfoStore service hands out.
    /// </summary>
    public class XmlStreamDependentModuleEnumerator : IModuleEnumerator
    {
        private IModuleInfoStore _moduleInfoStore;

        /// <summary>
        /// The container sets this through ServiceDependency, and it must be set before
        /// EnumerateModules runs, since the store is used without a null check.
        /// </summary>
        [ServiceDependency]
        public IModuleInfoStore ModuleInfoStore
        {
            get { return _moduleInfoStore; }
            set { _moduleInfoStore = value; }
        }

        public IModuleInfo[] EnumerateModules()
        {
            return new SolutionProfileParser().Parse(_moduleInfoStore.GetModuleListXml());
        }
    }
}
