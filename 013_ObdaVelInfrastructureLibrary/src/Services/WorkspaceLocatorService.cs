using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Interface.Services;

namespace ObdaVel.Infrastructure.Library.Services
{
    /// <summary>
    /// Service for finding a smart part's workspace in the object graph.
    /// </summary>

    public class WorkspaceLocatorService : IWorkspaceLocatorService
    {
        /// <summary>
        /// Recursively look for the workspace containing the smart part.
        /// </summary>
        /// <param name="workItem">Work item to start looking at.</param>
        /// <param name="smartPart">Smart part we are looking for.</param>
        /// <returns>Workspace containing the smart part or null if not found</returns>
        public IWorkspace FindContainingWorkspace(WorkItem workItem, object smartPart)
        {
            // Find the workspace
            while (workItem != null)
            {
                // Only the workspaces registered directly on this work item are checked. The first
                // workspace whose SmartParts holds the part wins, so the order of the Workspaces
                // collection decides between duplicates.
                foreach (KeyValuePair<string, IWorkspace> p in workItem.Workspaces)
                    if (p.Value.SmartParts.Contains(smartPart))
                        return p.Value;

                // Walking up the Parent chain ends at the root work item, whose Parent is null.
                // That ends the loop and gives the null result.
                workItem = workItem.Parent;
            }

            // Not found
            return null;
        }
    }
}
