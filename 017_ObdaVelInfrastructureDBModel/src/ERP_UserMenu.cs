/*
 * Entity Framework entity for a menu row that holds its items through the
 * FK_ERP_UserMenuItem_ERP_UserMenu relationship, whose other end is the ERP_UserMenu reference on
 * ERP_UserMenuItem. UserId is a plain integer column with no navigation property, so any link to a
 * user is not tracked as a relationship here. Scalar setters report to the tracker before and
 * after each write.
 */
namespace ObdaVel.Infrastructure.DBModel {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ERPModel", Name="ERP_UserMenu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ERP_UserMenu : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new ERP_UserMenu object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="text">Initial value of the Text property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        public static ERP_UserMenu CreateERP_UserMenu(global::System.Int32 id, global::System.String text, global::System.Int32 userId) {
            // Creates a detached menu holding its three non-nullable columns. Name is nullable and
            // stays null. A null text throws in the Text setter.
            ERP_UserMenu erp_UserMenu = new ERP_UserMenu();
            erp_UserMenu.Id = id;
            erp_UserMenu.Text = text;
            erp_UserMenu.UserId = userId;
            return erp_UserMenu;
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
                // Guarded key setter: assigning the current value raises no change notifications.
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
                this.ReportPropertyChanging("Name");
                // The true argument lets Name be null, unlike Text below.
                _Name = StructuralObject.SetValidValue(value, true);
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
                // The false argument makes a null Text throw, leaving the previous value in place.
                _Text = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Text");
            }
        }
        private global::System.String _Text;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("UserId");
                // A plain int with no equality check. Changing it reports a change but does not
                // touch any relationship.
                _UserId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.Int32 _UserId;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ERPModel", "FK_ERP_UserMenuItem_ERP_UserMenu", "ERP_UserMenuItem")]
        public EntityCollection<ERP_UserMenuItem> ERP_UserMenuItem
        {
            get
            {
                // Items at the other end of the relationship. Adding an item here sets that item's
                // ERP_UserMenu reference to this menu, and setting the reference on an item puts
                // the item into this collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ERP_UserMenuItem>("ERPModel.FK_ERP_UserMenuItem_ERP_UserMenu", "ERP_UserMenuItem");
            }
            set
            {
                // Null is ignored. A non-null collection is handed to the RelationshipManager,
                // which is how DataContract deserialization restores it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ERP_UserMenuItem>("ERPModel.FK_ERP_UserMenuItem_ERP_UserMenu", "ERP_UserMenuItem", value);
                }
            }
        }

        #endregion
    }
}
