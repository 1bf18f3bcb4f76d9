using System.Collections.Generic;

namespace ObdaVel.Infrastructure.Library.Services
{
    /// <summary>
    /// One module of the catalog: its assembly file, its name and the names of the modules it
    /// needs loaded first.
    /// </summary>
    public class DependentModuleInfo : IDependentModuleInfo
    {
        private readonly List<string> _dependencies = new List<string>();

        public DependentModuleInfo(string name, string assemblyFile)
        {
            Name = name;
            AssemblyFile = assemblyFile;
        }

        public string Name { get; private set; }

        public string AssemblyFile { get; private set; }

        public IList<string> Dependencies
        {
            get { return _dependencies; }
        }
    }
}
