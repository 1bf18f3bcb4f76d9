using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_AutoGenarateCode")]
    public class ERP_AutoGenarateCode : EntityObject
    {
    }

    #endregion
}
