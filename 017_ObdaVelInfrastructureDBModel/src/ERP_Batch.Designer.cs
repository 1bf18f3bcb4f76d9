using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Batch")]
    public class ERP_Batch : EntityObject
    {
    }

    #endregion
}
