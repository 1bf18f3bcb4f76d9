using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_SubBranch")]
    public class ERP_SubBranch : EntityObject
    {
    }

    #endregion
}
