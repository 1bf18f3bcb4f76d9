using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Supplier")]
    public class ERP_Supplier : EntityObject
    {
    }

    #endregion
}
