using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_GroupALC")]
    public class ERP_GroupALC : EntityObject
    {
    }

    #endregion
}
