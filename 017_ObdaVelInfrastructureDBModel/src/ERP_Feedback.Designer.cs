using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Feedback")]
    public class ERP_Feedback : EntityObject
    {
    }

    #endregion
}
