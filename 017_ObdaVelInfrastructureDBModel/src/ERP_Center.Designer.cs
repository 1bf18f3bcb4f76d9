using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Center")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_Center : EntityObject
    {
        #region Fields
        private global::System.String _Address;
        private global::System.Int32 _CenterType;
        private global::System.String _Company;
        private global::System.Int32 _ForeignCenterId;
        private global::System.Int32 _Id;
        private global::System.Boolean _Inactive;
        private global::System.String _Name;
        private Nullable<global::System.Int32> _ParentId;
        private global::System.String _Phones;
        #endregion

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CenterType
        {
            get
            {
                return _CenterType;
            }
            set
            {
                ReportPropertyChanging("CenterType");
                _CenterType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CenterType");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Company
        {
            get
            {
                return _Company;
            }
            set
            {
                ReportPropertyChanging("Company");
                _Company = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Company");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ForeignCenterId
        {
            get
            {
                return _ForeignCenterId;
            }
            set
            {
                ReportPropertyChanging("ForeignCenterId");
                _ForeignCenterId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ForeignCenterId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Inactive
        {
            get
            {
                return _Inactive;
            }
            set
            {
                ReportPropertyChanging("Inactive");
                _Inactive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Inactive");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                ReportPropertyChanging("ParentId");
                _ParentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phones
        {
            get
            {
                return _Phones;
            }
            set
            {
                ReportPropertyChanging("Phones");
                _Phones = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phones");
            }
        }
        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_ALCCenter_ERP_Center", "ERP_ALCCenter")]
        public EntityCollection<ERP_ALCCenter> ERP_ALCCenter
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_ALCCenter>("ERPModel.FK_ERP_ALCCenter_ERP_Center", "ERP_ALCCenter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_ALCCenter>("ERPModel.FK_ERP_ALCCenter_ERP_Center", "ERP_ALCCenter", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_TernAccount_ERP_Center", "ERP_AccountTerm")]
        public EntityCollection<ERP_AccountTerm> ERP_AccountTerm
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_AccountTerm>("ERPModel.FK_ERP_TernAccount_ERP_Center", "ERP_AccountTerm");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_AccountTerm>("ERPModel.FK_ERP_TernAccount_ERP_Center", "ERP_AccountTerm", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
