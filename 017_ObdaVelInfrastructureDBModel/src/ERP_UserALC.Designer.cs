using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_UserALC")]
    public class ERP_UserALC : EntityObject
    {
    }

    #endregion
}
