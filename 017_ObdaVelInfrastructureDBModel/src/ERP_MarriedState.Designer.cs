using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_MarriedState")]
    public class ERP_MarriedState : EntityObject
    {
    }

    #endregion
}
