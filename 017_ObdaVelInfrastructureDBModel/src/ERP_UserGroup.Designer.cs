using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_UserGroup")]
    public class ERP_UserGroup : EntityObject
    {
    }

    #endregion
}
