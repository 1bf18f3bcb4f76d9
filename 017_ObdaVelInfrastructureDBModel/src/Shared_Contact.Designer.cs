using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="Shared_Contact")]
    public class Shared_Contact : EntityObject
    {
    }

    #endregion
}
