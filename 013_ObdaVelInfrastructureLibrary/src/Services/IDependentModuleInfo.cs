/*
 * CAB module description extended with a module name and the names it depends on.
 */
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.Configuration;


namespace ObdaVel.Infrastructure.Library.Services
{
    public interface IDependentModuleInfo : IModuleInfo
    {
        string Name { get; }
        IList<string> Dependencies { get; }
    }
}
