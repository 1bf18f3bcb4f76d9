using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Configuration")]
    public class ERP_Configuration : EntityObject
    {
    }

    #endregion
}
