namespace VALDEVIK.Retail.Shared.Constants
{
    using ObdaVel.Infrastructure.Interface.Constants;
    using ObdaVel.Infrastructure.Interface.UIContracts;

    /// <summary>
    /// App定义的UIExtensionSiteName，继承自Infrastructure定义的值
    /// </summary>
    public class UIExtensionSiteNames : ObdaVel.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
