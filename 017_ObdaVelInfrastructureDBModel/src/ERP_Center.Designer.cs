using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Center")]
    public class ERP_Center : EntityObject
    {
    }

    #endregion
}
