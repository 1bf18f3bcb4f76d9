#pragma warning disable 1591

namespace ObdaVel.Infrastructure.DBModel
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_ALCBranch")]
    public partial class ERP_ALCBranch : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ERP_ALCBranch object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="branchId">Initial value of the BranchId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="canShow">Initial value of the CanShow property.</param>
        /// <param name="canUpdate">Initial value of the CanUpdate property.</param>
        public static ERP_ALCBranch CreateERP_ALCBranch(global::System.Int32 id, global::System.Int32 branchId, global::System.Int32 userId, global::System.Boolean canShow, global::System.Boolean canUpdate)
        {
            ERP_ALCBranch erP_ALCBranch = new ERP_ALCBranch();
            erP_ALCBranch.Id = id;
            erP_ALCBranch.BranchId = branchId;
            erP_ALCBranch.UserId = userId;
            erP_ALCBranch.CanShow = canShow;
            erP_ALCBranch.CanUpdate = canUpdate;
            return erP_ALCBranch;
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
        public global::System.Int32 BranchId
        {
            get
            {
                return _BranchId;
            }
            set
            {
                OnBranchIdChanging(value);
                ReportPropertyChanging("BranchId");
                _BranchId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BranchId");
                OnBranchIdChanged();
            }
        }
        private global::System.Int32 _BranchId;
        partial void OnBranchIdChanging(global::System.Int32 value);
        partial void OnBranchIdChanged();
    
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
        public global::System.Boolean CanShow
        {
            get
            {
                return _CanShow;
            }
            set
            {
                OnCanShowChanging(value);
                ReportPropertyChanging("CanShow");
                _CanShow = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CanShow");
                OnCanShowChanged();
            }
        }
        private global::System.Boolean _CanShow;
        partial void OnCanShowChanging(global::System.Boolean value);
        partial void OnCanShowChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean CanUpdate
        {
            get
            {
                return _CanUpdate;
            }
            set
            {
                OnCanUpdateChanging(value);
                ReportPropertyChanging("CanUpdate");
                _CanUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CanUpdate");
                OnCanUpdateChanged();
            }
        }
        private global::System.Boolean _CanUpdate;
        partial void OnCanUpdateChanging(global::System.Boolean value);
        partial void OnCanUpdateChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_ALCBranch_ERP_SubBranch", "ERP_SubBranch")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ERP_SubBranch ERP_SubBranch
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_SubBranch>("ERPModel.FK_ERP_ALCBranch_ERP_SubBranch", "ERP_SubBranch").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_SubBranch>("ERPModel.FK_ERP_ALCBranch_ERP_SubBranch", "ERP_SubBranch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ERP_SubBranch> ERP_SubBranchReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_SubBranch>("ERPModel.FK_ERP_ALCBranch_ERP_SubBranch", "ERP_SubBranch");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ERP_SubBranch>("ERPModel.FK_ERP_ALCBranch_ERP_SubBranch", "ERP_SubBranch", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_ALCBranch_ERP_UserLogin", "ERP_UserLogin")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ERP_UserLogin ERP_UserLogin
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_ALCBranch_ERP_UserLogin", "ERP_UserLogin").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_ALCBranch_ERP_UserLogin", "ERP_UserLogin").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_ALCBranch_ERP_UserLogin", "ERP_UserLogin");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ERP_UserLogin>("ERPModel.FK_ERP_ALCBranch_ERP_UserLogin", "ERP_UserLogin", value);
                }
            }
        }

        #endregion

    }
}

#pragma warning restore 1591
