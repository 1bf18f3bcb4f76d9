/*
 * Maps the dbo.Acc_Contact and dbo.Acc_CostItem tables to entity classes that System.Data.Linq can
 * load, change-track and save. Every property setter raises PropertyChanging before it stores a
 * new value and PropertyChanged after it, and a tracking DataContext relies on that order to
 * notice edits. Each foreign-key column is kept in step with its entity reference: assigning the
 * reference writes the key into the backing field, and assigning the raw key throws once the
 * reference has been loaded or assigned. Child collections are EntitySets whose attach and detach
 * callbacks point each added child at its parent and each removed child away from it.
 */
namespace ObdaVel.Accounting.Shared {
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Data;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System;
    
    
    /// <summary>
    /// A row of dbo.Acc_Contact. Its Id is also the key of a Shared_Contact, which makes the two a
    /// one-to-one pair. It owns the PO_Order and SO_Contract rows that point at it through their
    /// ContactId column.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_Contact")]
    public class Acc_Contact : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance is shared by every change notice on every contact, so PropertyChanging
        /// listeners always get an empty property name and cannot tell which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Id;
        
        private string _ContactPersionName;
        
        private System.Nullable<short> _CountryId;
        
        private System.Nullable<short> _DistrictId;
        
        private System.Nullable<short> _ProvinceId;
        
        private System.Nullable<System.DateTime> _DOB;
        
        private string _Note;
        
        private System.Nullable<decimal> _MaxDebtAmount;
        
        private System.Nullable<short> _MaxDeadline;
        
        private System.Nullable<int> _SaleEmployeeId;
        
        /// <summary>
        /// Holds the row version that the database writes. It stays null on a new object until the
        /// row has been inserted and synced back.
        /// </summary>
        private System.Data.Linq.Binary _Timestamp;
        
        /// <summary>
        /// These collections must exist before any child is added, so the constructor creates them
        /// with their attach and detach callbacks.
        /// </summary>
        private EntitySet<PO_Order> _PO_Orders;
        
        private EntitySet<SO_Contract> _SO_Contracts;
        
        /// <summary>
        /// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false. Until
        /// a reference is loaded or assigned, the matching key setter accepts raw values.
        /// </summary>
        private EntityRef<ERP_Employee> _ERP_Employee;
        
        private EntityRef<Shared_Contact> _Shared_Contact;
        
        private EntityRef<Shared_Country> _Shared_Country;
        
        private EntityRef<Shared_District> _Shared_District;

        private EntityRef<Shared_Province> _Shared_Province;
        
        public Acc_Contact()
        {
            // The two callbacks run whenever an order is added to or removed from the set, and
            // they keep each child's back-reference in step with membership.
            this._PO_Orders = new EntitySet<PO_Order>(new Action<PO_Order>(this.attach_PO_Orders), new Action<PO_Order>(this.detach_PO_Orders));
            this._SO_Contracts = new EntitySet<SO_Contract>(new Action<SO_Contract>(this.attach_SO_Contracts), new Action<SO_Contract>(this.detach_SO_Contracts));
            // Starting each reference at its default leaves it unassigned, so the CountryId,
            // DistrictId, ProvinceId, SaleEmployeeId and Id setters stay usable on a fresh object.
            this._ERP_Employee = default(EntityRef<ERP_Employee>);
            this._Shared_Contact = default(EntityRef<Shared_Contact>);
            this._Shared_Country = default(EntityRef<Shared_Country>);
            this._Shared_District = default(EntityRef<Shared_District>);
            this._Shared_Province = default(EntityRef<Shared_Province>);
        }
        
        /// <summary>
        /// Primary key shared with Shared_Contact, and not generated by the database. Like the
        /// other columns here it has UpdateCheck.Never, so updates are checked for concurrency
        /// through the rowversion column instead of original column values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the current value does nothing: no events are raised and the change
                // tracker sees no edit.
                if ((this._Id != value))
                {
					// Once Shared_Contact is loaded or assigned, the key is owned by that
					// reference. Changing Id directly would leave the two out of step, so the
					// setter throws and the caller must go through Shared_Contact instead.
					if (this._Shared_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    // Changing is raised before the field is written, so a tracker listening to it
                    // can still capture the old value.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// The setter does not check the 64-character limit of the column. Null is allowed because
        /// the column is nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPersionName", DbType="NVarChar(64)", UpdateCheck=UpdateCheck.Never)]
        public string ContactPersionName
        {
            get
            {
                return this._ContactPersionName;
            }
            set
            {
                if ((this._ContactPersionName != value))
                {
                    this.SendPropertyChanging();
                    this._ContactPersionName = value;
                    this.SendPropertyChanged("ContactPersionName");
                }
            }
        }
        
        /// <summary>
        /// The lifted != compares nullables by value. Null to null counts as no change, while null
        /// to 3 or 3 to null counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<short> CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
					// Throws when Shared_Country has been loaded or assigned, for the same reason
					// as the Id setter. DistrictId and ProvinceId below follow the same rule with
					// their own references.
					if (this._Shared_Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistrictId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<short> DistrictId
        {
            get
            {
                return this._DistrictId;
            }
            set
            {
                if ((this._DistrictId != value))
                {
					if (this._Shared_District.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._DistrictId = value;
                    this.SendPropertyChanged("DistrictId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvinceId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<short> ProvinceId
        {
            get
            {
                return this._ProvinceId;
            }
            set
            {
                if ((this._ProvinceId != value))
                {
					if (this._Shared_Province.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ProvinceId = value;
                    this.SendPropertyChanged("ProvinceId");
                }
            }
        }
        
        /// <summary>
        /// SmallDateTime only stores dates from 1900-01-01 to 2079-06-06, to the minute. The setter
        /// accepts any DateTime and leaves the range to the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOB", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> DOB
        {
            get
            {
                return this._DOB;
            }
            set
            {
                if ((this._DOB != value))
                {
                    this.SendPropertyChanging();
                    this._DOB = value;
                    this.SendPropertyChanged("DOB");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(64)", UpdateCheck=UpdateCheck.Never)]
        public string Note
        {
            get
            {
                return this._Note;
            }
            set
            {
                if ((this._Note != value))
                {
                    this.SendPropertyChanging();
                    this._Note = value;
                    this.SendPropertyChanged("Note");
                }
            }
        }
        
        /// <summary>
        /// Stored as SQL Money, which keeps four decimal places. The decimal is passed through
        /// without rounding here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxDebtAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<decimal> MaxDebtAmount
        {
            get
            {
                return this._MaxDebtAmount;
            }
            set
            {
                if ((this._MaxDebtAmount != value))
                {
                    this.SendPropertyChanging();
                    this._MaxDebtAmount = value;
                    this.SendPropertyChanged("MaxDebtAmount");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxDeadline", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<short> MaxDeadline
        {
            get
            {
                return this._MaxDeadline;
            }
            set
            {
                if ((this._MaxDeadline != value))
                {
                    this.SendPropertyChanging();
                    this._MaxDeadline = value;
                    this.SendPropertyChanged("MaxDeadline");
                }
            }
        }
        
        /// <summary>
        /// Key of the ERP_Employee reference. It can be set directly only while that reference is
        /// unloaded and unassigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleEmployeeId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> SaleEmployeeId
        {
            get
            {
                return this._SaleEmployeeId;
            }
            set
            {
                if ((this._SaleEmployeeId != value))
                {
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._SaleEmployeeId = value;
                    this.SendPropertyChanged("SaleEmployeeId");
                }
            }
        }
        
        /// <summary>
        /// Rowversion column marked IsVersion and IsDbGenerated. LINQ to SQL uses it for the
        /// optimistic concurrency check and, because AutoSync is Always, reads it back after every
        /// insert and update, so callers should not set it themselves.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                if ((this._Timestamp != value))
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }
        
        /// <summary>
        /// One-to-many: every PO_Order whose ContactId equals this Id. The setter calls Assign,
        /// which replaces the set's contents so the detach and attach callbacks run for the items
        /// removed and added, instead of swapping out the field.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Contact_PO_Order", Storage="_PO_Orders", ThisKey="Id", OtherKey="ContactId")]
        public EntitySet<PO_Order> PO_Orders
        {
            get
            {
                return this._PO_Orders;
            }
            set
            {
                this._PO_Orders.Assign(value);
            }
        }
        

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Contact_SO_Contract", Storage="_SO_Contracts", ThisKey="Id", OtherKey="ContactId")]
        public EntitySet<SO_Contract> SO_Contracts
        {
            get
            {
                return this._SO_Contracts;
            }
            set
            {
                this._SO_Contracts.Assign(value);
            }
        }
        
        /// <summary>
        /// Many-to-one reference from SaleEmployeeId to ERP_Employee.Id. Assigning it also rewrites
        /// SaleEmployeeId and updates the employee's Acc_Contacts collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_Contact", Storage="_ERP_Employee", ThisKey="SaleEmployeeId", OtherKey="Id", IsForeignKey=true)]
        public ERP_Employee ERP_Employee
        {
            get
            {
                return this._ERP_Employee.Entity;
            }
            set
            {
                ERP_Employee previousValue = this._ERP_Employee.Entity;
                // The second test lets an assignment go through even when the value equals the
                // current entity, as long as the reference was never loaded or assigned. Assigning
                // null to an untouched reference therefore still marks it as assigned and clears
                // the key.
                if (((previousValue != value) 
                            || (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        ERP_Employee _ERP_Employee_Entity = this._ERP_Employee.Entity;
						// The reference is cleared before Remove. If Remove re-enters this setter
						// with null, it finds no previous value and an assigned reference, so it
						// stops instead of recursing.
						this._ERP_Employee.Entity = null;
                        _ERP_Employee_Entity.Acc_Contacts.Remove(this);
                    }
                    // The new entity is stored before Add. If Add re-enters this setter with the
                    // same employee, the equality test turns the call into a no-op.
                    this._ERP_Employee.Entity = value;
                    if ((value != null))
                    {
                        value.Acc_Contacts.Add(this);
                        // The key is copied from the entity, so an employee with Id 7 leaves
                        // SaleEmployeeId at 7. The field is written directly, bypassing the
                        // throwing setter and raising no SaleEmployeeId notice.
                        this._SaleEmployeeId = value.Id;
                    }
                    else
                    {
                        // Clearing the reference clears the key to null, so the row no longer
                        // points at any employee.
                        this._SaleEmployeeId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ERP_Employee");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link on the shared Id. Assigning it rewrites this object's primary key to the
        /// partner's Id.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_Contact", Storage="_Shared_Contact", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
        public Shared_Contact Shared_Contact
        {
            get
            {
                return this._Shared_Contact.Entity;
            }
            set
            {
                Shared_Contact previousValue = this._Shared_Contact.Entity;
                if (((previousValue != value) 
                            || (this._Shared_Contact.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        Shared_Contact _Shared_Contact_Entity = this._Shared_Contact.Entity;
						this._Shared_Contact.Entity = null;
                        // The old partner holds a single reference rather than a collection, so it
                        // is detached by setting its Acc_Contact to null. Ours is already cleared,
                        // so re-entry here stops.
                        _Shared_Contact_Entity.Acc_Contact = null;
                    }
                    this._Shared_Contact.Entity = value;
                    if ((value != null))
                    {
                        // Points the new partner back at this contact, which keeps both sides
                        // consistent.
                        value.Acc_Contact = this;
                        // A Shared_Contact with Id 42 makes this Id 42. The field is written
                        // directly because the Id setter would throw now that the reference is
                        // assigned.
                        this._Id = value.Id;
                    }
                    else
                    {
                        // With no partner the key falls back to 0, the default of int.
                        this._Id = default(int);
                    }
                    this.SendPropertyChanged("Shared_Contact");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as ERP_Employee: the country's Acc_Contacts collection is updated and
        /// CountryId is copied from it or reset to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Country_Acc_Contact", Storage="_Shared_Country", ThisKey="CountryId", OtherKey="Id", IsForeignKey=true)]
        public Shared_Country Shared_Country
        {
            get
            {
                return this._Shared_Country.Entity;
            }
            set
            {
                Shared_Country previousValue = this._Shared_Country.Entity;
                if (((previousValue != value) 
                            || (this._Shared_Country.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        Shared_Country _Shared_Country_Entity = this._Shared_Country.Entity;
						this._Shared_Country.Entity = null;
                        _Shared_Country_Entity.Acc_Contacts.Remove(this);
                    }
                    this._Shared_Country.Entity = value;
                    if ((value != null))
                    {
                        value.Acc_Contacts.Add(this);
                        this._CountryId = value.Id;
                    }
                    else
                    {
                        this._CountryId = default(Nullable<short>);
                    }
                    this.SendPropertyChanged("Shared_Country");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Shared_Country, using DistrictId and the district's Acc_Contacts
        /// collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_District_Acc_Contact", Storage="_Shared_District", ThisKey="DistrictId", OtherKey="Id", IsForeignKey=true)]
        public Shared_District Shared_District
        {
            get
            {
                return this._Shared_District.Entity;
            }
            set
            {
                Shared_District previousValue = this._Shared_District.Entity;
                if (((previousValue != value) 
                            || (this._Shared_District.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        Shared_District _Shared_District_Entity = this._Shared_District.Entity;
						this._Shared_District.Entity = null;
                        _Shared_District_Entity.Acc_Contacts.Remove(this);
                    }
                    this._Shared_District.Entity = value;
                    if ((value != null))
                    {
                        value.Acc_Contacts.Add(this);
                        this._DistrictId = value.Id;
                    }
                    else
                    {
                        this._DistrictId = default(Nullable<short>);
                    }
                    this.SendPropertyChanged("Shared_District");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Shared_Country, using ProvinceId and the province's Acc_Contacts
        /// collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Province_Acc_Contact", Storage="_Shared_Province", ThisKey="ProvinceId", OtherKey="Id", IsForeignKey=true)]
        public Shared_Province Shared_Province
        {
            get
            {
                return this._Shared_Province.Entity;
            }
            set
            {
                Shared_Province previousValue = this._Shared_Province.Entity;
                if (((previousValue != value) 
                            || (this._Shared_Province.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        Shared_Province _Shared_Province_Entity = this._Shared_Province.Entity;
						this._Shared_Province.Entity = null;
                        _Shared_Province_Entity.Acc_Contacts.Remove(this);
                    }
                    this._Shared_Province.Entity = value;
                    if ((value != null))
                    {
                        value.Acc_Contacts.Add(this);
                        this._ProvinceId = value.Id;
                    }
                    else
                    {
                        this._ProvinceId = default(Nullable<short>);
                    }
                    this.SendPropertyChanged("Shared_Province");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by every setter and by every attach and detach callback, always before the state
        /// changes. If no listener is subscribed, nothing happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing event, this one carries the property name, so listeners know what
        /// changed. A new args object is created for each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs when an order is added to PO_Orders. It raises this contact's changing event and
        /// then sets the order's Acc_Contact, so the child side agrees with the collection.
        /// </summary>
        private void attach_PO_Orders(PO_Order entity)
        {
            this.SendPropertyChanging();
            entity.Acc_Contact = this;
        }
        
        /// <summary>
        /// Runs when an order is removed from PO_Orders. It clears the order's Acc_Contact so the
        /// child no longer points here.
        /// </summary>
        private void detach_PO_Orders(PO_Order entity)
        {
            this.SendPropertyChanging();
            entity.Acc_Contact = null;
        }
        

        /// <summary>
        /// Same as attach_PO_Orders, for contracts added to SO_Contracts.
        /// </summary>
        private void attach_SO_Contracts(SO_Contract entity)
        {
            this.SendPropertyChanging();
            entity.Acc_Contact = this;
        }
        
        /// <summary>
        /// Same as detach_PO_Orders, for contracts removed from SO_Contracts.
        /// </summary>
        private void detach_SO_Contracts(SO_Contract entity)
        {
            this.SendPropertyChanging();
            entity.Acc_Contact = null;
        }
    }
}
namespace ObdaVel.Accounting.Shared {
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System;
	
	#pragma warning disable 1591

	/// <summary>
	/// A row of dbo.Acc_CostItem. It belongs to one ERP_Center through CenterId and owns the
	/// Acc_CashBillDetail rows that reference it through CostItemId. These columns keep the default
	/// UpdateCheck, and there is no version column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_CostItem")]
	public class Acc_CostItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty args, so PropertyChanging listeners on cost items also get no property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Id;
		
		private int _CenterId;
		
		private string _Code;
		
		private string _Name;
		
		private bool _IsCost;
		
		private System.Nullable<short> _ParentId;
		
		/// <summary>
		/// Created in the constructor together with its callbacks, so adding a detail always runs
		/// attach_Acc_CashBillDetails.
		/// </summary>
		private EntitySet<Acc_CashBillDetail> _Acc_CashBillDetails;

		/// <summary>
		/// Starts unassigned, so CenterId can be set directly until ERP_Center is loaded or
		/// assigned.
		/// </summary>
		private EntityRef<ERP_Center> _ERP_Center;
		
		public Acc_CostItem()
		{
			this._Acc_CashBillDetails = new EntitySet<Acc_CashBillDetail>(new Action<Acc_CashBillDetail>(this.attach_Acc_CashBillDetails), new Action<Acc_CashBillDetail>(this.detach_Acc_CashBillDetails));
			this._ERP_Center = default(EntityRef<ERP_Center>);
		}

		/// <summary>
		/// An identity column, so the database picks the value on insert. AutoSync.OnInsert copies
		/// that value back after the insert, and until then a new item reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public short Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Key of the ERP_Center reference. As with the contact keys, setting it throws once that
		/// reference is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL")]
		public int CenterId
		{
			get
			{
				return this._CenterId;
			}
			set
			{
				if ((this._CenterId != value))
				{
					if (this._ERP_Center.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		/// <summary>
		/// Mapped with CanBeNull false to match the NOT NULL column. The setter itself accepts null
		/// and does no length check against the 10-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		/// <summary>
		/// Same mapping as Code, against a 128-character column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCost", DbType="Bit NOT NULL")]
		public bool IsCost
		{
			get
			{
				return this._IsCost;
			}
			set
			{
				if ((this._IsCost != value))
				{
					this.SendPropertyChanging();
					this._IsCost = value;
					this.SendPropertyChanged("IsCost");
				}
			}
		}
		
		/// <summary>
		/// No association is mapped on this column here, so the setter has no reference check and
		/// takes any short or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="SmallInt")]
		public System.Nullable<short> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		/// <summary>
		/// One-to-many: every Acc_CashBillDetail whose CostItemId equals this Id. Assign replaces
		/// the contents and runs the detach and attach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_CostItem_Acc_CashBillDetail", Storage="_Acc_CashBillDetails", ThisKey="Id", OtherKey="CostItemId")]
		public EntitySet<Acc_CashBillDetail> Acc_CashBillDetails
		{
			get
			{
				return this._Acc_CashBillDetails;
			}
			set
			{
				this._Acc_CashBillDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one reference from CenterId to ERP_Center.Id. Its setter follows the same steps
		/// and the same re-entry ordering as Acc_Contact.ERP_Employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_CostItem", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				// The second test still lets a first assignment of the current value, including
				// null, mark the reference as assigned.
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						ERP_Center _ERP_Center_Entity = this._ERP_Center.Entity;
						// Cleared before Remove, so a call back into this setter with null stops
						// immediately.
						this._ERP_Center.Entity = null;
						_ERP_Center_Entity.Acc_CostItems.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.Acc_CostItems.Add(this);
						// A center with Id 12 sets CenterId to 12 without going through the
						// CenterId setter, which would throw now that the reference is assigned.
						this._CenterId = value.Id;
					}
					else
					{
						// With no center, CenterId falls back to 0, the default of int, even
						// though the column is NOT NULL.
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before every change, including the cost item's own side of attach and detach.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a detail is added to Acc_CashBillDetails. It points the detail's Acc_CostItem
		/// at this item, so the child side agrees with the collection.
		/// </summary>
		private void attach_Acc_CashBillDetails(Acc_CashBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_CostItem = this;
		}
		
		/// <summary>
		/// Runs when a detail is removed from Acc_CashBillDetails. It clears the detail's
		/// Acc_CostItem reference.
		/// </summary>
		private void detach_Acc_CashBillDetails(Acc_CashBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_CostItem = null;
		}
	}
}
#pragma warning restore 1591
