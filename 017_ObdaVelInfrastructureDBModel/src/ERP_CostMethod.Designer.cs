using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_CostMethod")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_CostMethod : EntityObject
    {
        #region Fields
        private global::System.Int16 _Id;
        #endregion

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_AccountTerm_ERP_CostMethod", "ERP_AccountTerm")]
        public EntityCollection<ERP_AccountTerm> ERP_AccountTerm
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_AccountTerm>("ERPModel.FK_ERP_AccountTerm_ERP_CostMethod", "ERP_AccountTerm");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_AccountTerm>("ERPModel.FK_ERP_AccountTerm_ERP_CostMethod", "ERP_AccountTerm", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
