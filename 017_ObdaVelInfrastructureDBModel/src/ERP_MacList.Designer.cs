using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_MacList")]
    public class ERP_MacList : EntityObject
    {
    }

    #endregion
}
