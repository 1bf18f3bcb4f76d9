/*
 * Maps one login account row of the ERPModel model onto an Entity Framework EntityObject, so an
 * ObjectContext can load, track and save it. Each scalar setter wraps its field write in
 * ReportPropertyChanging and ReportPropertyChanged, which tells the change tracker the old and new
 * values and notifies PropertyChanging and PropertyChanged listeners. The navigation properties
 * keep no fields of their own. They read and replace related collections and references through
 * the RelationshipManager, keyed by relationship name and target role. The attributes let the
 * object go through DataContract serialization while XML and SOAP serialization skip the
 * navigation properties.
 */
namespace ObdaVel.Infrastructure.DBModel {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_UserLogin")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_UserLogin : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new ERP_UserLogin object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="createdDate">Initial value of the CreatedDate property.</param>
        /// <param name="locked">Initial value of the Locked property.</param>
        public static ERP_UserLogin CreateERP_UserLogin(global::System.Int32 id, global::System.String userName, global::System.String password, global::System.DateTime createdDate, global::System.Boolean locked) {
            // Builds a detached entity that holds only the non-nullable columns. CreatedBy,
            // LastLogon, ChangePassDeman, ChangedPass, CommandMode, TimeoutForEditBill,
            // LastSoftware, LastVerion and Timestamp stay null until something sets them. Values
            // go through the property setters rather than the fields, so a null userName or
            // password throws here, before the object is returned.
            ERP_UserLogin erp_UserLogin = new ERP_UserLogin();
            erp_UserLogin.Id = id;
            erp_UserLogin.UserName = userName;
            erp_UserLogin.Password = password;
            erp_UserLogin.CreatedDate = createdDate;
            erp_UserLogin.Locked = locked;
            // The returned object belongs to no context, so none of these values are saved until
            // it is added to an ObjectContext.
            return erp_UserLogin;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Of the scalar setters in this class, only the key compares before writing.
                // Assigning the value it already holds raises no change events, so setting an
                // unchanged key on an attached entity never reaches the tracker, which refuses
                // edits to key members.
                if (_Id != value)
                {
                    // Changing has to be reported before the field is overwritten, while the
                    // tracker can still read the old value. Changed comes after, once the new
                    // value is in place.
                    this.ReportPropertyChanging("Id");
                    // An Int32 has no null case, so SetValidValue hands the value back as it is.
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It is zero until the factory method, a query or the
        /// deserializer sets it.
        /// </summary>
        private global::System.Int32 _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                // Unlike Id, this setter has no equality check, so assigning the same string still
                // reports a change to the tracker and to listeners.
                this.ReportPropertyChanging("UserName");
                // The false argument marks the column as non-nullable. A null assignment throws
                // before the field changes, so the previous name stays in place.
                _UserName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                this.ReportPropertyChanging("Password");
                // Same non-nullable rule as UserName: null throws and the stored value stays
                // unchanged. The string is stored exactly as passed in, and nothing in this setter
                // transforms it.
                _Password = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                this.ReportPropertyChanging("CreatedDate");
                // DateTime is a value type and cannot be null here. An instance whose CreatedDate
                // was never assigned holds DateTime.MinValue.
                _CreatedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedDate");
            }
        }
        private global::System.DateTime _CreatedDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                // The column is nullable, so null is a valid value and clears CreatedBy.
                // SetValidValue passes nullable values through unchecked.
                _CreatedBy = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private Nullable<global::System.Int32> _CreatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastLogon
        {
            get
            {
                return _LastLogon;
            }
            set
            {
                this.ReportPropertyChanging("LastLogon");
                // Null is stored as it is and means the column has no value.
                _LastLogon = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastLogon");
            }
        }
        private Nullable<global::System.DateTime> _LastLogon;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ChangePassDeman
        {
            get
            {
                return _ChangePassDeman;
            }
            set
            {
                this.ReportPropertyChanging("ChangePassDeman");
                // Same nullable DateTime handling as LastLogon: null clears the column.
                _ChangePassDeman = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ChangePassDeman");
            }
        }
        private Nullable<global::System.DateTime> _ChangePassDeman;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ChangedPass
        {
            get
            {
                return _ChangedPass;
            }
            set
            {
                this.ReportPropertyChanging("ChangedPass");
                // Nullable DateTime, independent of ChangePassDeman. Setting one does not change
                // the other.
                _ChangedPass = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ChangedPass");
            }
        }
        private Nullable<global::System.DateTime> _ChangedPass;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                this.ReportPropertyChanging("Locked");
                // Non-nullable flag that reads false on an instance where it was never assigned.
                _Locked = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Locked");
            }
        }
        private global::System.Boolean _Locked;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CommandMode
        {
            get
            {
                return _CommandMode;
            }
            set
            {
                this.ReportPropertyChanging("CommandMode");
                // Nullable Int32: null clears the column, and any int value is accepted without
                // range checks.
                _CommandMode = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CommandMode");
            }
        }
        private Nullable<global::System.Int32> _CommandMode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TimeoutForEditBill
        {
            get
            {
                return _TimeoutForEditBill;
            }
            set
            {
                this.ReportPropertyChanging("TimeoutForEditBill");
                // Nullable Int32 with the same handling as CommandMode. No bounds are enforced
                // here, so zero or negative values are stored as given.
                _TimeoutForEditBill = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TimeoutForEditBill");
            }
        }
        private Nullable<global::System.Int32> _TimeoutForEditBill;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastSoftware
        {
            get
            {
                return _LastSoftware;
            }
            set
            {
                this.ReportPropertyChanging("LastSoftware");
                // The true argument allows null, so clearing LastSoftware is accepted, unlike
                // UserName and Password.
                _LastSoftware = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LastSoftware");
            }
        }
        private global::System.String _LastSoftware;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastVerion
        {
            get
            {
                return _LastVerion;
            }
            set
            {
                this.ReportPropertyChanging("LastVerion");
                // Nullable string with the same handling as LastSoftware.
                _LastVerion = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LastVerion");
            }
        }
        private global::System.String _LastVerion;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] Timestamp
        {
            get
            {
                // This is the only getter in this class that passes its field through
                // StructuralObject.GetValidValue instead of returning it directly.
                return StructuralObject.GetValidValue(_Timestamp);
            }
            set
            {
                this.ReportPropertyChanging("Timestamp");
                // The true argument allows a null array, so a null Timestamp is stored as null
                // rather than rejected.
                _Timestamp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Timestamp");
            }
        }
        /// <summary>
        /// Backing field for the binary column. It stays null until a query loads it or a caller
        /// assigns it.
        /// </summary>
        private byte[] _Timestamp;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_ALCBranch_ERP_UserLogin", "ERP_ALCBranch")]
        public EntityCollection<ERP_ALCBranch> ERP_ALCBranch
        {
            get
            {
                // No field backs this collection. The RelationshipManager supplies it for the
                // FK_ERP_ALCBranch_ERP_UserLogin relationship and the ERP_ALCBranch role. Adding
                // to or removing from the returned collection changes the relationship itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_ALCBranch>("ERPModel.FK_ERP_ALCBranch_ERP_UserLogin", "ERP_ALCBranch");
            }
            set
            {
                // A null assignment is ignored and the current collection stays. A non-null
                // collection goes to InitializeRelatedCollection, which is the path DataContract
                // deserialization takes, since the property is a DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_ALCBranch>("ERPModel.FK_ERP_ALCBranch_ERP_UserLogin", "ERP_ALCBranch", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_ALCCenter_ERP_UserLogin", "ERP_ALCCenter")]
        public EntityCollection<ERP_ALCCenter> ERP_ALCCenter
        {
            get
            {
                // Same collection pattern as ERP_ALCBranch, for the FK_ERP_ALCCenter_ERP_UserLogin
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_ALCCenter>("ERPModel.FK_ERP_ALCCenter_ERP_UserLogin", "ERP_ALCCenter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_ALCCenter>("ERPModel.FK_ERP_ALCCenter_ERP_UserLogin", "ERP_ALCCenter", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_UserLogin_ERP_Employee", "ERP_Employee")]
        public ERP_Employee ERP_Employee
        {
            get
            {
                // Returns the Value of the EntityReference. This can be null, for example when no
                // employee is related or the related employee has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Employee>("ERPModel.FK_ERP_UserLogin_ERP_Employee", "ERP_Employee").Value;
            }
            // Setting Value changes which employee this login is linked to through
            // FK_ERP_UserLogin_ERP_Employee. Assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Employee>("ERPModel.FK_ERP_UserLogin_ERP_Employee", "ERP_Employee").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ERP_Employee> ERP_EmployeeReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can use its Load method or
                // EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Employee>("ERPModel.FK_ERP_UserLogin_ERP_Employee", "ERP_Employee");
            }
            set
            {
                // Null is ignored. A non-null reference replaces the one held by the
                // RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ERP_Employee>("ERPModel.FK_ERP_UserLogin_ERP_Employee", "ERP_Employee", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_UserLogin_ERP_Employee1", "ERP_Employee")]
        public ERP_Employee ERP_Employee1
        {
            get
            {
                // A second relationship to the same entity type, FK_ERP_UserLogin_ERP_Employee1,
                // independent of ERP_Employee above. Changing one leaves the other untouched, and
                // both may point to the same employee or to different ones.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Employee>("ERPModel.FK_ERP_UserLogin_ERP_Employee1", "ERP_Employee").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Employee>("ERPModel.FK_ERP_UserLogin_ERP_Employee1", "ERP_Employee").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ERP_Employee> ERP_Employee1Reference
        {
            get
            {
                // EntityReference for the second employee relationship, with the same uses as
                // ERP_EmployeeReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_Employee>("ERPModel.FK_ERP_UserLogin_ERP_Employee1", "ERP_Employee");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ERP_Employee>("ERPModel.FK_ERP_UserLogin_ERP_Employee1", "ERP_Employee", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_MacList_ERP_UserLogin", "ERP_MacList")]
        public EntityCollection<ERP_MacList> ERP_MacList
        {
            get
            {
                // Same collection pattern for FK_ERP_MacList_ERP_UserLogin. Items added here
                // become related to this login.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_MacList>("ERPModel.FK_ERP_MacList_ERP_UserLogin", "ERP_MacList");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_MacList>("ERPModel.FK_ERP_MacList_ERP_UserLogin", "ERP_MacList", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_Session_ERP_UserLogin", "ERP_Session")]
        public EntityCollection<ERP_Session> ERP_Session
        {
            get
            {
                // Same collection pattern for FK_ERP_Session_ERP_UserLogin.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_Session>("ERPModel.FK_ERP_Session_ERP_UserLogin", "ERP_Session");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_Session>("ERPModel.FK_ERP_Session_ERP_UserLogin", "ERP_Session", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_UserALC_ERP_UserLogin", "ERP_UserALC")]
        public EntityCollection<ERP_UserALC> ERP_UserALC
        {
            get
            {
                // Same collection pattern for FK_ERP_UserALC_ERP_UserLogin.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_UserALC>("ERPModel.FK_ERP_UserALC_ERP_UserLogin", "ERP_UserALC");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_UserALC>("ERPModel.FK_ERP_UserALC_ERP_UserLogin", "ERP_UserALC", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_UserInGroup_ERP_UserLogin", "ERP_UserInGroup")]
        public EntityCollection<ERP_UserInGroup> ERP_UserInGroup
        {
            get
            {
                // Same collection pattern for FK_ERP_UserInGroup_ERP_UserLogin. As with the other
                // collections, assigning null to this property leaves the existing collection in
                // place.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_UserInGroup>("ERPModel.FK_ERP_UserInGroup_ERP_UserLogin", "ERP_UserInGroup");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_UserInGroup>("ERPModel.FK_ERP_UserInGroup_ERP_UserLogin", "ERP_UserInGroup", value);
                }
            }
        }

        #endregion
    }
}
