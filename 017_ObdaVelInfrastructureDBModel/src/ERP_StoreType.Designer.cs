using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_StoreType")]
    public class ERP_StoreType : EntityObject
    {
    }

    #endregion
}
