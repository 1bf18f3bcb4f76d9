/*
 * Holds the UI extension site names for the index manager client.
 */
namespace ObdaVel.IndexManager.Client.Constants
{
    public class UIExtensionSiteNames : ObdaVel.Infrastructure.Interface.Constants.UIExtensionSiteNames
        {
    }
}
