using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_EmployeeInRegion")]
    public class ERP_EmployeeInRegion : EntityObject
    {
    }

    #endregion
}
