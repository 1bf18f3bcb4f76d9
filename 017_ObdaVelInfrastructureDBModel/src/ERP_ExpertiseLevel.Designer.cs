using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_ExpertiseLevel")]
    public class ERP_ExpertiseLevel : EntityObject
    {
    }

    #endregion
}
