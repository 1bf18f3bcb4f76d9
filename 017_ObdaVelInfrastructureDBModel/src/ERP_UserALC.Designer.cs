using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ObdaVel.Infrastructure.DBModel
{
    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_UserALC")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_UserALC : EntityObject
    {
        #region Fields
        private global::System.Int32 _Id;
        private global::System.Int32 _UserId;
        #endregion

        #region Primitive Properties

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
        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_UserALC_ERP_Access", "ERP_Access")]
        public ERP_Access ERP_Access
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Access>("ERPModel.FK_ERP_UserALC_ERP_Access", "ERP_Access").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Access>("ERPModel.FK_ERP_UserALC_ERP_Access", "ERP_Access").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ERP_Access> ERP_AccessReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Access>("ERPModel.FK_ERP_UserALC_ERP_Access", "ERP_Access");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ERP_Access>("ERPModel.FK_ERP_UserALC_ERP_Access", "ERP_Access", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_UserALC_ERP_UserLogin", "ERP_UserLogin")]
        public ERP_UserLogin ERP_UserLogin
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_UserALC_ERP_UserLogin", "ERP_UserLogin").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_UserALC_ERP_UserLogin", "ERP_UserLogin").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ERP_UserLogin> ERP_UserLoginReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_UserALC_ERP_UserLogin", "ERP_UserLogin");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_UserALC_ERP_UserLogin", "ERP_UserLogin", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
