using System.Data.Objects.DataClasses;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_StaftOnDesk")]
    public class ERP_StaftOnDesk : EntityObject
    {
    }

    #endregion
}
