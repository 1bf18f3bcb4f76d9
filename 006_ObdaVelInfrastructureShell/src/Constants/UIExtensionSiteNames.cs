/*
 * Derives the shell's extension site constants from the interface's UIExtensionSiteNames with no
 * additions.
 */
namespace ObdaVel.Infrastructure.Shell.Constants
{
    public class UIExtensionSiteNames : Interface.Constants.UIExtensionSiteNames
    {
    }
}
