using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_CostMethod")]
    public class ERP_CostMethod : EntityObject
    {
    }

    #endregion
}
