/*
 * Entity Framework entity for one entry of a menu. It carries a UserMenuId column and, separately,
 * a reference to its owning ERP_UserMenu through FK_ERP_UserMenuItem_ERP_UserMenu. Parent entries
 * appear only as ParentName and ParentText strings, not as a relationship, and IsHeader is a flag
 * stored with the row. Each scalar setter reports the change before and after writing its field,
 * and the reference properties read and write through the RelationshipManager.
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
    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_UserMenuItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_UserMenuItem : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new ERP_UserMenuItem object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="userMenuId">Initial value of the UserMenuId property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="text">Initial value of the Text property.</param>
        /// <param name="isHeader">Initial value of the IsHeader property.</param>
        public static ERP_UserMenuItem CreateERP_UserMenuItem(global::System.Int32 id, global::System.Int32 userMenuId, global::System.String name, global::System.String text, global::System.Boolean isHeader) {
            // Builds a detached item holding all five non-nullable columns. ParentName and
            // ParentText stay null. A null name or text throws in its setter before the object is
            // returned.
            ERP_UserMenuItem erp_UserMenuItem = new ERP_UserMenuItem();
            erp_UserMenuItem.Id = id;
            erp_UserMenuItem.UserMenuId = userMenuId;
            erp_UserMenuItem.Name = name;
            erp_UserMenuItem.Text = text;
            erp_UserMenuItem.IsHeader = isHeader;
            return erp_UserMenuItem;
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
                // Guarded key setter: assigning an equal value raises no change events.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserMenuId
        {
            get
            {
                return _UserMenuId;
            }
            set
            {
                this.ReportPropertyChanging("UserMenuId");
                // This setter writes only the scalar field and does not itself touch the
                // ERP_UserMenu reference below.
                _UserMenuId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserMenuId");
            }
        }
        private global::System.Int32 _UserMenuId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Name is required here, while on ERP_UserMenu it is nullable. Null throws and the
                // old value stays.
                _Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                this.ReportPropertyChanging("Text");
                // Required, like Name: the false argument rejects null.
                _Text = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Text");
            }
        }
        private global::System.String _Text;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParentName
        {
            get
            {
                return _ParentName;
            }
            set
            {
                this.ReportPropertyChanging("ParentName");
                // The true argument allows null, so an item can have no ParentName.
                _ParentName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ParentName");
            }
        }
        private global::System.String _ParentName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParentText
        {
            get
            {
                return _ParentText;
            }
            set
            {
                this.ReportPropertyChanging("ParentText");
                // Nullable like ParentName. The two strings are set separately and nothing here
                // keeps them consistent with each other.
                _ParentText = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ParentText");
            }
        }
        private global::System.String _ParentText;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsHeader
        {
            get
            {
                return _IsHeader;
            }
            set
            {
                this.ReportPropertyChanging("IsHeader");
                // Non-nullable flag that reads false until it is assigned.
                _IsHeader = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsHeader");
            }
        }
        private global::System.Boolean _IsHeader;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_UserMenuItem_ERP_UserMenu", "ERP_UserMenu")]
        public ERP_UserMenu ERP_UserMenu
        {
            get
            {
                // Value is the owning menu when one is related and available in the context, and
                // null otherwise.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserMenu>("ERPModel.FK_ERP_UserMenuItem_ERP_UserMenu", "ERP_UserMenu").Value;
            }
            // Assigning a menu moves this item into that menu's ERP_UserMenuItem collection.
            // Assigning null detaches it from its menu.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserMenu>("ERPModel.FK_ERP_UserMenuItem_ERP_UserMenu", "ERP_UserMenu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ERP_UserMenu> ERP_UserMenuReference
        {
            get
            {
                // Exposes the EntityReference itself, for Load or EntityKey access without going
                // through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ERP_UserMenu>("ERPModel.FK_ERP_UserMenuItem_ERP_UserMenu", "ERP_UserMenu");
            }
            set
            {
                // Null is ignored. A non-null reference replaces the one held by the
                // RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ERP_UserMenu>("ERPModel.FK_ERP_UserMenuItem_ERP_UserMenu", "ERP_UserMenu", value);
                }
            }
        }

        #endregion
    }
}
