using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_SubBranch")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_SubBranch : EntityObject
    {
        #region Fields
        private global::System.Int32 _CenterId;
        private global::System.String _Code;
        private global::System.String _DisplayAddress;
        private global::System.String _DisplayName;
        private global::System.String _DisplayPhones;
        private global::System.Int16 _Id;
        private global::System.Boolean _Inactive;
        private global::System.String _Name;
        #endregion

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CenterId
        {
            get
            {
                return _CenterId;
            }
            set
            {
                ReportPropertyChanging("CenterId");
                _CenterId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CenterId");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Code");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DisplayAddress
        {
            get
            {
                return _DisplayAddress;
            }
            set
            {
                ReportPropertyChanging("DisplayAddress");
                _DisplayAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayAddress");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                ReportPropertyChanging("DisplayName");
                _DisplayName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayName");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DisplayPhones
        {
            get
            {
                return _DisplayPhones;
            }
            set
            {
                ReportPropertyChanging("DisplayPhones");
                _DisplayPhones = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayPhones");
            }
        }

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
        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_ALCBranch_ERP_SubBranch", "ERP_ALCBranch")]
        public EntityCollection<ERP_ALCBranch> ERP_ALCBranch
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_ALCBranch>("ERPModel.FK_ERP_ALCBranch_ERP_SubBranch", "ERP_ALCBranch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_ALCBranch>("ERPModel.FK_ERP_ALCBranch_ERP_SubBranch", "ERP_ALCBranch", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
