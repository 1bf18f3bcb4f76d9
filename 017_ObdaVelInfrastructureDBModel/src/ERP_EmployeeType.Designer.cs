using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_EmployeeType")]
    public class ERP_EmployeeType : EntityObject
    {
    }

    #endregion
}
