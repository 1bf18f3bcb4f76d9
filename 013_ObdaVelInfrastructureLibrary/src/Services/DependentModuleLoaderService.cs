using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.Services;

namespace ObdaVel.Infrastructure.Library.Services
{
    /// <summary>
    /// Loads the modules of the catalog after the modules they depend on: each assembly is loaded
    /// (or taken when already loaded), its ModuleInit classes are built in the WorkItem and their
    /// Load is called. A module is loaded once.
    /// </summary>
    public class DependentModuleLoaderService : IModuleLoaderService
    {
        /// <summary>
        /// A type whose field types cannot be loaded here (WPF under Mono) is no module.
        /// </summary>
        private static bool IsModuleInit(Type type)
        {
            try
            {
                return typeof(ModuleInit).IsAssignableFrom(type) && !type.IsAbstract;
            }
            catch (TypeLoadException)
            {
                return false;
            }
        }

        public void Load(WorkItem workItem, params IModuleInfo[] modules)
        {
            foreach (IModuleInfo module in SortByDependencies(modules))
            {
                Assembly assembly = LoadAssembly(module.AssemblyFile);
                foreach (Type type in LoadableTypes(assembly).Where(IsModuleInit))
                {
                    ModuleInit init = (ModuleInit)workItem.Items.AddNew(type);
                    init.Load();
                }
            }
        }

        /// <summary>
        /// Types whose base classes cannot be loaded here (WPF views under Mono) are skipped.
        /// </summary>
        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null);
            }
        }

        private static string ModuleName(IModuleInfo module)
        {
            IDependentModuleInfo dependent = module as IDependentModuleInfo;
            return dependent != null ? dependent.Name : Path.GetFileNameWithoutExtension(module.AssemblyFile);
        }

        /// <summary>
        /// Orders the modules so that each comes after its dependencies; an unknown dependency or
        /// a cycle stops the load.
        /// </summary>
        private static List<IModuleInfo> SortByDependencies(IModuleInfo[] modules)
        {
            Dictionary<string, IModuleInfo> byName = modules.ToDictionary(m => ModuleName(m), StringComparer.OrdinalIgnoreCase);
            List<IModuleInfo> sorted = new List<IModuleInfo>();
            HashSet<string> done = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            HashSet<string> visiting = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            Action<IModuleInfo> visit = null;
            visit = module =>
            {
                string name = ModuleName(module);
                if (done.Contains(name)) return;
                if (!visiting.Add(name)) throw new InvalidOperationException("Module dependencies form a cycle at " + name);
                IDependentModuleInfo dependent = module as IDependentModuleInfo;
                if (dependent != null)
                    foreach (string dependency in dependent.Dependencies)
                    {
                        IModuleInfo required;
                        if (!byName.TryGetValue(dependency, out required))
                            throw new InvalidOperationException("Module " + name + " needs module " + dependency + ", which is not in the catalog");
                        visit(required);
                    }
                done.Add(name);
                sorted.Add(module);
            };
            foreach (IModuleInfo module in modules) visit(module);
            return sorted;
        }

        /// <summary>
        /// An assembly already loaded under the file's name is used as it is (the shell references
        /// some modules); any other is loaded from the file, relative to the current directory.
        /// </summary>
        private static Assembly LoadAssembly(string assemblyFile)
        {
            string name = Path.GetFileNameWithoutExtension(assemblyFile);
            Assembly loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => string.Equals(a.GetName().Name, name, StringComparison.OrdinalIgnoreCase));
            return loaded ?? Assembly.LoadFrom(Path.GetFullPath(assemblyFile));
        }
    }
}
