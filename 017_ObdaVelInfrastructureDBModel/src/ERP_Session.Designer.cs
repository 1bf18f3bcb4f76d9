using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_Session")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_Session : EntityObject
    {
        #region Fields
        private global::System.DateTime _BeginDate;
        private global::System.Int64 _Id;
        private global::System.DateTime _LastUpdate;
        private global::System.String _MacNumber;
        private global::System.Int32 _UserId;
        private global::System.Int32 _CenterId;
        #endregion

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime BeginDate
        {
            get
            {
                return _BeginDate;
            }
            set
            {
                ReportPropertyChanging("BeginDate");
                _BeginDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeginDate");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id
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
        public global::System.DateTime LastUpdate
        {
            get
            {
                return _LastUpdate;
            }
            set
            {
                ReportPropertyChanging("LastUpdate");
                _LastUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdate");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MacNumber
        {
            get
            {
                return _MacNumber;
            }
            set
            {
                ReportPropertyChanging("MacNumber");
                _MacNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MacNumber");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }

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
        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_Session_ERP_UserLogin", "ERP_UserLogin")]
        public ERP_UserLogin ERP_UserLogin
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_Session_ERP_UserLogin", "ERP_UserLogin").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_Session_ERP_UserLogin", "ERP_UserLogin").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ERP_UserLogin> ERP_UserLoginReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_Session_ERP_UserLogin", "ERP_UserLogin");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_Session_ERP_UserLogin", "ERP_UserLogin", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
