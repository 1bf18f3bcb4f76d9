using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_CulturalLevel")]
    public class ERP_CulturalLevel : EntityObject
    {
    }

    #endregion
}
