namespace ObdaVel.Infrastructure.Interface.Constants
{
    /// <summary>
    /// Base of the modules' WorkspaceNames classes.
    /// </summary>
    public class WorkspaceNames
    {
    }
}
