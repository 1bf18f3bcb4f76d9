using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="Shared_District")]
    public class Shared_District : EntityObject
    {
    }

    #endregion
}
