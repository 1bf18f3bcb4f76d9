using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_UserInGroup")]
    public class ERP_UserInGroup : EntityObject
    {
    }

    #endregion
}
