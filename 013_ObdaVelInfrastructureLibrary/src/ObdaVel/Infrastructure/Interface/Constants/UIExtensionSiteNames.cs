namespace ObdaVel.Infrastructure.Interface.Constants
{
    /// <summary>
    /// Base of the modules' UIExtensionSiteNames classes.
    /// </summary>
    public class UIExtensionSiteNames
    {
    }
}
