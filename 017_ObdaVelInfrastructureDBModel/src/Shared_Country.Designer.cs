using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="Shared_Country")]
    public class Shared_Country : EntityObject
    {
    }

    #endregion
}
