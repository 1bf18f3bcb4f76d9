using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="Shared_Nation")]
    public class Shared_Nation : EntityObject
    {
    }

    #endregion
}
