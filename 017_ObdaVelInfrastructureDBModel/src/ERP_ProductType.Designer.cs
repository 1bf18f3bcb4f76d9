using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_ProductType")]
    public class ERP_ProductType : EntityObject
    {
    }

    #endregion
}
