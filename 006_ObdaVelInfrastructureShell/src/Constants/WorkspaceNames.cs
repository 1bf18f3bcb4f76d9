/*
 * Derives the shell's workspace name constants from the interface's WorkspaceNames with no
 * additions.
 */
namespace ObdaVel.Infrastructure.Shell.Constants
{
    public class WorkspaceNames : Interface.Constants.WorkspaceNames
    {

    }
}
