using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Color")]
    public class ERP_Color : EntityObject
    {
    }

    #endregion
}
