using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_ImeiTemplate")]
    public class ERP_ImeiTemplate : EntityObject
    {
    }

    #endregion
}
