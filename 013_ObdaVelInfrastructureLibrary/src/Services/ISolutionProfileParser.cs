/*
 * Turns a profile XML string into an array of CAB module descriptions.
 */
using Microsoft.Practices.CompositeUI.Configuration;

namespace ObdaVel.Infrastructure.Library.Services
{
    public interface ISolutionProfileParser
    {
        IModuleInfo[] Parse(string xml);
    }

}
