using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_ForeignCurrency")]
    public class ERP_ForeignCurrency : EntityObject
    {
    }

    #endregion
}
