using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_SessionDetail")]
    public class ERP_SessionDetail : EntityObject
    {
    }

    #endregion
}
