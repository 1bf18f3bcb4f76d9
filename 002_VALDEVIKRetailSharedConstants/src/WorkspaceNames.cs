namespace VALDEVIK.Retail.Shared.Constants
{
    using ObdaVel.Infrastructure.Interface.Constants;
    using ObdaVel.Infrastructure.Interface.UIContracts;

    /// <summary>
    /// App定义的WorkspaceName，继承自Infrastructure定义的值
    /// </summary>
    public class WorkspaceNames : ObdaVel.Infrastructure.Interface.Constants.WorkspaceNames
    {

    }
}
