using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_EmployeeTitle")]
    public class ERP_EmployeeTitle : EntityObject
    {
    }

    #endregion
}
