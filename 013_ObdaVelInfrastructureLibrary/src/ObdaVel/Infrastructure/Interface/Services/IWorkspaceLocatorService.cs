using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace ObdaVel.Infrastructure.Interface.Services
{
    public interface IWorkspaceLocatorService
    {
        /// <summary>
        /// Returns the workspace of workItem or of one of its parents that shows smartPart, or null.
        /// </summary>
        IWorkspace FindContainingWorkspace(WorkItem workItem, object smartPart);
    }
}
