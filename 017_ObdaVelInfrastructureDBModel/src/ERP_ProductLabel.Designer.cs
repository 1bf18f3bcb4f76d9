using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_ProductLabel")]
    public class ERP_ProductLabel : EntityObject
    {
    }

    #endregion
}
