#pragma warning disable 1591

namespace ObdaVel.Infrastructure.DBModel
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_ALCCenter")]
    public partial class ERP_ALCCenter : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ERP_ALCCenter object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="centerId">Initial value of the CenterId property.</param>
        /// <param name="permission">Initial value of the Permission property.</param>
        public static ERP_ALCCenter CreateERP_ALCCenter(global::System.Int32 id, global::System.Int32 userId, global::System.Int32 centerId, global::System.Int32 permission)
        {
            ERP_ALCCenter erP_ALCCenter = new ERP_ALCCenter();
            erP_ALCCenter.Id = id;
            erP_ALCCenter.UserId = userId;
            erP_ALCCenter.CenterId = centerId;
            erP_ALCCenter.Permission = permission;
            return erP_ALCCenter;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Int32 _UserId;
        partial void OnUserIdChanging(global::System.Int32 value);
        partial void OnUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 CenterId
        {
            get
            {
                return _CenterId;
            }
            set
            {
                OnCenterIdChanging(value);
                ReportPropertyChanging("CenterId");
                _CenterId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CenterId");
                OnCenterIdChanged();
            }
        }
        private global::System.Int32 _CenterId;
        partial void OnCenterIdChanging(global::System.Int32 value);
        partial void OnCenterIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Permission
        {
            get
            {
                return _Permission;
            }
            set
            {
                OnPermissionChanging(value);
                ReportPropertyChanging("Permission");
                _Permission = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Permission");
                OnPermissionChanged();
            }
        }
        private global::System.Int32 _Permission;
        partial void OnPermissionChanging(global::System.Int32 value);
        partial void OnPermissionChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_ALCCenter_ERP_Center", "ERP_Center")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ERP_Center ERP_Center
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Center>("ERPModel.FK_ERP_ALCCenter_ERP_Center", "ERP_Center").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Center>("ERPModel.FK_ERP_ALCCenter_ERP_Center", "ERP_Center").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ERP_Center> ERP_CenterReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Center>("ERPModel.FK_ERP_ALCCenter_ERP_Center", "ERP_Center");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ERP_Center>("ERPModel.FK_ERP_ALCCenter_ERP_Center", "ERP_Center", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_ALCCenter_ERP_UserLogin", "ERP_UserLogin")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ERP_UserLogin ERP_UserLogin
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_ALCCenter_ERP_UserLogin", "ERP_UserLogin").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_ALCCenter_ERP_UserLogin", "ERP_UserLogin").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ERP_UserLogin> ERP_UserLoginReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_ALCCenter_ERP_UserLogin", "ERP_UserLogin");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_ALCCenter_ERP_UserLogin", "ERP_UserLogin", value);
                }
            }
        }

        #endregion

    }
}

#pragma warning restore 1591
