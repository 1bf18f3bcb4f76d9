/*
 * Declares an empty subclass, so this namespace reuses the base WorkspaceNames members unchanged.
 */
using ObdaVel.Infrastructure.Interface.Constants;

namespace ObdaVel.Accounting.Client.Constants
{
    public class WorkspaceNames : ObdaVel.Infrastructure.Interface.Constants.WorkspaceNames
    {
    }
}
