namespace VALDEVIK.Retail.Client.Constants
{
    /// <summary>
    /// Extension sites names
    /// </summary>
    public class UIExtensionSiteNames : ObdaVel.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
