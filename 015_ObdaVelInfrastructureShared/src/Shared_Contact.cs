/*
 * Maps dbo.Shared_Contact to an entity holding a contact's scalar columns, a rowversion for
 * concurrency checks, nine child collections keyed by ContactId and four single references. Scalar
 * setters compare against the stored value and only on a difference raise PropertyChanging, write
 * the field and raise PropertyChanged with the property name. The group, type and trust references
 * copy the assigned entity's Id into their key fields, while Acc_Contact is a one-to-one link on
 * the shared Id that instead rewires the other side's back-reference. The attach and detach
 * methods, wired to the child collections in the constructor, keep each child's Shared_Contact
 * pointing at this contact.
 */
#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Shared_Contact")]
	public partial class Shared_Contact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance serves every changing notification; it carries an empty property name, so
		/// PropertyChanging listeners learn only that this contact is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// String and Nullable fields map to columns that accept NULL; _ContactType, _Id, _Inactive
		/// and _TrustId map to NOT NULL columns and start as 0 or false on a new object.
		/// </summary>
		private string _Address;
		
		private System.Nullable<int> _CenterId;
		
		private string _Code;
		
		private System.Nullable<short> _ContactGroupId;
		
		private string _ContactPersionName;
		
		/// <summary>
		/// Key for the Shared_ContactType reference, which writes this field when that reference is
		/// assigned.
		/// </summary>
		private short _ContactType;
		
		private string _DeliveryAddress;
		
		private string _Email;
		
		private string _Fax;
		
		private System.Nullable<int> _ParentId;
		
		private int _Id;
		
		private bool _Inactive;
		
		private string _Name;
		
		private string _Phone;
		
		private string _TaxCode;
		
		/// <summary>
		/// Row version supplied by the database; it is null on a new object until a save reads it
		/// back.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// Key for the Shared_Trust reference; as a non-nullable int it holds 0 when no trust has
		/// been assigned.
		/// </summary>
		private int _TrustId;
		
		/// <summary>
		/// Each EntitySet field below holds the child rows whose ContactId equals this contact's
		/// Id.
		/// </summary>
		private EntitySet<Acc_AccountBillDetail> _Acc_AccountBillDetails;
		
		private EntitySet<Acc_CashBill> _Acc_CashBills;
		
		private EntitySet<Acc_DebtBook> _Acc_DebtBooks;
		
		private EntitySet<Acc_DebtLimit> _Acc_DebtLimits;
		
		private EntitySet<Acc_GeneralDetail> _Acc_GeneralDetails;
		
		private EntitySet<Acc_SaleStaffContact> _Acc_SaleStaffContacts;
		
		private EntitySet<ERP_Project> _ERP_Projects;
		
		private EntitySet<SO_Order> _SO_Orders;
		
		private EntitySet<SO_Price> _SO_Prices;
		
		/// <summary>
		/// EntityRef fields hold the single related entity behind the four reference properties;
		/// Acc_Contact matches on Id, the others on ContactGroupId, ContactType and TrustId.
		/// </summary>
		private EntityRef<Acc_Contact> _Acc_Contact;
		
		private EntityRef<Shared_ContactGroup> _Shared_ContactGroup;
		
		private EntityRef<Shared_ContactType> _Shared_ContactType;
		
		private EntityRef<Shared_Trust> _Shared_Trust;
		
		public Shared_Contact()
		{
			// Each set receives this contact's attach and detach methods, so adding or removing a
			// child rewires that child's Shared_Contact reference.
			this._Acc_AccountBillDetails = new EntitySet<Acc_AccountBillDetail>(new Action<Acc_AccountBillDetail>(this.attach_Acc_AccountBillDetails), new Action<Acc_AccountBillDetail>(this.detach_Acc_AccountBillDetails));
			this._Acc_CashBills = new EntitySet<Acc_CashBill>(new Action<Acc_CashBill>(this.attach_Acc_CashBills), new Action<Acc_CashBill>(this.detach_Acc_CashBills));
			this._Acc_DebtBooks = new EntitySet<Acc_DebtBook>(new Action<Acc_DebtBook>(this.attach_Acc_DebtBooks), new Action<Acc_DebtBook>(this.detach_Acc_DebtBooks));
			this._Acc_DebtLimits = new EntitySet<Acc_DebtLimit>(new Action<Acc_DebtLimit>(this.attach_Acc_DebtLimits), new Action<Acc_DebtLimit>(this.detach_Acc_DebtLimits));
			this._Acc_GeneralDetails = new EntitySet<Acc_GeneralDetail>(new Action<Acc_GeneralDetail>(this.attach_Acc_GeneralDetails), new Action<Acc_GeneralDetail>(this.detach_Acc_GeneralDetails));
			this._Acc_SaleStaffContacts = new EntitySet<Acc_SaleStaffContact>(new Action<Acc_SaleStaffContact>(this.attach_Acc_SaleStaffContacts), new Action<Acc_SaleStaffContact>(this.detach_Acc_SaleStaffContacts));
			this._ERP_Projects = new EntitySet<ERP_Project>(new Action<ERP_Project>(this.attach_ERP_Projects), new Action<ERP_Project>(this.detach_ERP_Projects));
			this._SO_Orders = new EntitySet<SO_Order>(new Action<SO_Order>(this.attach_SO_Orders), new Action<SO_Order>(this.detach_SO_Orders));
			this._SO_Prices = new EntitySet<SO_Price>(new Action<SO_Price>(this.attach_SO_Prices), new Action<SO_Price>(this.detach_SO_Prices));
			// Default leaves each reference empty and marked as neither loaded nor assigned, which
			// lets the first assignment in each reference setter pass its HasLoadedOrAssignedValue
			// test even when the value is null.
			this._Acc_Contact = default(EntityRef<Acc_Contact>);
			this._Shared_ContactGroup = default(EntityRef<Shared_ContactGroup>);
			this._Shared_ContactType = default(EntityRef<Shared_ContactType>);
			this._Shared_Trust = default(EntityRef<Shared_Trust>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(255)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string in a different
				// instance raises no events.
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int")]
		public System.Nullable<int> CenterId
		{
			get
			{
				return this._CenterId;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against 5 counts as a change, null
				// against null does not, so clearing an already empty value raises nothing.
				if ((this._CenterId != value))
				{
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactGroupId", DbType="SmallInt")]
		public System.Nullable<short> ContactGroupId
		{
			get
			{
				return this._ContactGroupId;
			}
			set
			{
				// This setter changes only the key field and leaves the Shared_ContactGroup
				// reference as it is; the reference setter is the one that updates both.
				if ((this._ContactGroupId != value))
				{
					this.SendPropertyChanging();
					this._ContactGroupId = value;
					this.SendPropertyChanged("ContactGroupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPersionName", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactType", DbType="SmallInt NOT NULL")]
		public short ContactType
		{
			get
			{
				return this._ContactType;
			}
			set
			{
				// Like ContactGroupId, this writes only the key; assigning Shared_ContactType also
				// writes _ContactType, but directly, without going through this setter.
				if ((this._ContactType != value))
				{
					this.SendPropertyChanging();
					this._ContactType = value;
					this.SendPropertyChanged("ContactType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress", DbType="NVarChar(255)")]
		public string DeliveryAddress
		{
			get
			{
				return this._DeliveryAddress;
			}
			set
			{
				if ((this._DeliveryAddress != value))
				{
					this.SendPropertyChanging();
					this._DeliveryAddress = value;
					this.SendPropertyChanged("DeliveryAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int")]
		public System.Nullable<int> ParentId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(255)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		/// <summary>
		/// The IDENTITY column produces this key, which is copied back after insert because of
		/// AutoSync.OnInsert; it is the ThisKey for every child collection and for Acc_Contact.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inactive", DbType="Bit NOT NULL")]
		public bool Inactive
		{
			get
			{
				return this._Inactive;
			}
			set
			{
				// Inactive maps to a NOT NULL bit column, so a new contact is saved as active
				// (false) unless this is set.
				if ((this._Inactive != value))
				{
					this.SendPropertyChanging();
					this._Inactive = value;
					this.SendPropertyChanged("Inactive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(255)")]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", DbType="NVarChar(255)")]
		public string TaxCode
		{
			get
			{
				return this._TaxCode;
			}
			set
			{
				if ((this._TaxCode != value))
				{
					this.SendPropertyChanging();
					this._TaxCode = value;
					this.SendPropertyChanged("TaxCode");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes this rowversion the value compared on update and delete to detect a row
		/// changed since it was read; AutoSync.Always reads it back after each insert and update,
		/// and IsDbGenerated keeps it out of the values sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrustId", DbType="Int NOT NULL")]
		public int TrustId
		{
			get
			{
				return this._TrustId;
			}
			set
			{
				if ((this._TrustId != value))
				{
					this.SendPropertyChanging();
					this._TrustId = value;
					this.SendPropertyChanged("TrustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_AccountBillDetail", Storage="_Acc_AccountBillDetails", ThisKey="Id", OtherKey="ContactId")]
		public EntitySet<Acc_AccountBillDetail> Acc_AccountBillDetails
		{
			get
			{
				return this._Acc_AccountBillDetails;
			}
			set
			{
				// Assign swaps in the given items while keeping this set object, so the attach and
				// detach callbacks still fire for each item added or removed; the other collection
				// setters work the same way.
				this._Acc_AccountBillDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_CashBill", Storage="_Acc_CashBills", ThisKey="Id", OtherKey="ContactId")]
		public EntitySet<Acc_CashBill> Acc_CashBills
		{
			get
			{
				return this._Acc_CashBills;
			}
			set
			{
				this._Acc_CashBills.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_DebtBook", Storage="_Acc_DebtBooks", ThisKey="Id", OtherKey="ContactId")]
		public EntitySet<Acc_DebtBook> Acc_DebtBooks
		{
			get
			{
				return this._Acc_DebtBooks;
			}
			set
			{
				this._Acc_DebtBooks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_DebtLimit", Storage="_Acc_DebtLimits", ThisKey="Id", OtherKey="ContactId")]
		public EntitySet<Acc_DebtLimit> Acc_DebtLimits
		{
			get
			{
				return this._Acc_DebtLimits;
			}
			set
			{
				this._Acc_DebtLimits.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_GeneralDetail", Storage="_Acc_GeneralDetails", ThisKey="Id", OtherKey="ContactId")]
		public EntitySet<Acc_GeneralDetail> Acc_GeneralDetails
		{
			get
			{
				return this._Acc_GeneralDetails;
			}
			set
			{
				this._Acc_GeneralDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_SaleStaffContact", Storage="_Acc_SaleStaffContacts", ThisKey="Id", OtherKey="ContactId")]
		public EntitySet<Acc_SaleStaffContact> Acc_SaleStaffContacts
		{
			get
			{
				return this._Acc_SaleStaffContacts;
			}
			set
			{
				this._Acc_SaleStaffContacts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_ERP_Project", Storage="_ERP_Projects", ThisKey="Id", OtherKey="ContactId")]
		public EntitySet<ERP_Project> ERP_Projects
		{
			get
			{
				return this._ERP_Projects;
			}
			set
			{
				this._ERP_Projects.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_SO_Order", Storage="_SO_Orders", ThisKey="Id", OtherKey="ContactId")]
		public EntitySet<SO_Order> SO_Orders
		{
			get
			{
				return this._SO_Orders;
			}
			set
			{
				this._SO_Orders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_SO_Price", Storage="_SO_Prices", ThisKey="Id", OtherKey="ContactId")]
		public EntitySet<SO_Price> SO_Prices
		{
			get
			{
				return this._SO_Prices;
			}
			set
			{
				this._SO_Prices.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one link on the shared Id; with IsForeignKey=false this setter moves no key value
		/// and only fixes the references on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_Contact", Storage="_Acc_Contact", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public Acc_Contact Acc_Contact
		{
			get
			{
				return this._Acc_Contact.Entity;
			}
			set
			{
				Acc_Contact previousValue = this._Acc_Contact.Entity;
				// Proceeds when the value differs or when the reference has never been loaded or
				// assigned, so even a first assignment of null marks it as assigned and raises the
				// events.
				if (((previousValue != value) || (this._Acc_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The local reference is cleared before the old partner's Shared_Contact
						// is reset, so this side already reads null while that reset runs.
						// Example: contact A linked to X and given Y ends with X.Shared_Contact
						// null, A holding Y, and Y.Shared_Contact set to A.
						this._Acc_Contact.Entity = null;
						previousValue.Shared_Contact = null;
					}
					this._Acc_Contact.Entity = value;
					if ((value != null))
					{
						value.Shared_Contact = this;
					}
					this.SendPropertyChanged("Acc_Contact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_ContactGroup_Shared_Contact", Storage="_Shared_ContactGroup", ThisKey="ContactGroupId", OtherKey="Id", IsForeignKey=true)]
		public Shared_ContactGroup Shared_ContactGroup
		{
			get
			{
				return this._Shared_ContactGroup.Entity;
			}
			set
			{
				Shared_ContactGroup previousValue = this._Shared_ContactGroup.Entity;
				// Same guard as Acc_Contact: a real change, or the first assignment, goes through.
				if (((previousValue != value) || (this._Shared_ContactGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_ContactGroup.Entity = null;
					}
					this._Shared_ContactGroup.Entity = value;
					// Example: assigning a group whose Id is 3 stores 3 in _ContactGroupId;
					// assigning null stores null. The field is written directly, so only
					// Shared_ContactGroup is announced, not ContactGroupId.
					if ((value != null))
					{
						this._ContactGroupId = value.Id;
					}
					else
					{
						this._ContactGroupId = default(System.Nullable<short>);
					}
					this.SendPropertyChanged("Shared_ContactGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_ContactType_Shared_Contact", Storage="_Shared_ContactType", ThisKey="ContactType", OtherKey="Id", IsForeignKey=true)]
		public Shared_ContactType Shared_ContactType
		{
			get
			{
				return this._Shared_ContactType.Entity;
			}
			set
			{
				Shared_ContactType previousValue = this._Shared_ContactType.Entity;
				if (((previousValue != value) || (this._Shared_ContactType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_ContactType.Entity = null;
					}
					this._Shared_ContactType.Entity = value;
					if ((value != null))
					{
						// The type's Id is copied into ContactType, keeping the scalar key and the
						// reference in step.
						this._ContactType = value.Id;
					}
					else
					{
						// Clearing the type writes 0, not null, because ContactType is a
						// non-nullable short backing a NOT NULL column.
						this._ContactType = default(short);
					}
					this.SendPropertyChanged("Shared_ContactType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Trust_Shared_Contact", Storage="_Shared_Trust", ThisKey="TrustId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Trust Shared_Trust
		{
			get
			{
				return this._Shared_Trust.Entity;
			}
			set
			{
				Shared_Trust previousValue = this._Shared_Trust.Entity;
				if (((previousValue != value) || (this._Shared_Trust.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Trust.Entity = null;
					}
					this._Shared_Trust.Entity = value;
					if ((value != null))
					{
						// Example: assigning a trust with Id 12 sets _TrustId to 12 without
						// raising a TrustId notification.
						this._TrustId = value.Id;
					}
					else
					{
						// As with the type, a null trust leaves TrustId at 0 rather than an empty
						// key, since the column is NOT NULL.
						this._TrustId = default(int);
					}
					this.SendPropertyChanged("Shared_Trust");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field write so a change tracker can take the original values; the
		/// attach and detach methods raise it too, marking this contact as changing when its
		/// collections change.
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
			// A new args object per call carries the property name; with no subscribers the check
			// skips both the allocation and the raise.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Each attach method sets the added child's Shared_Contact to this contact, and each
		/// detach method sets it to null; all nine pairs follow this pattern.
		/// </summary>
		private void attach_Acc_AccountBillDetails(Acc_AccountBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = this;
		}
		
		private void detach_Acc_AccountBillDetails(Acc_AccountBillDetail entity)
		{
			this.SendPropertyChanging();
			// Detaching only clears the child's reference; this method does not delete the child
			// row.
			entity.Shared_Contact = null;
		}
		
		private void attach_Acc_CashBills(Acc_CashBill entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = this;
		}
		
		private void detach_Acc_CashBills(Acc_CashBill entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = null;
		}
		
		private void attach_Acc_DebtBooks(Acc_DebtBook entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = this;
		}
		
		private void detach_Acc_DebtBooks(Acc_DebtBook entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = null;
		}
		
		private void attach_Acc_DebtLimits(Acc_DebtLimit entity)
		{
			this.SendPropertyChanging();
			// A debt limit added to Acc_DebtLimits is pointed at this contact here, after this
			// contact's PropertyChanging has been raised.
			entity.Shared_Contact = this;
		}
		
		private void detach_Acc_DebtLimits(Acc_DebtLimit entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = null;
		}
		
		private void attach_Acc_GeneralDetails(Acc_GeneralDetail entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = this;
		}
		
		private void detach_Acc_GeneralDetails(Acc_GeneralDetail entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = null;
		}
		
		private void attach_Acc_SaleStaffContacts(Acc_SaleStaffContact entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = this;
		}
		
		private void detach_Acc_SaleStaffContacts(Acc_SaleStaffContact entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = null;
		}
		
		private void attach_ERP_Projects(ERP_Project entity)
		{
			this.SendPropertyChanging();
			// Adding a project through ERP_Projects is enough to link it; the project's own
			// reference is set here.
			entity.Shared_Contact = this;
		}
		
		private void detach_ERP_Projects(ERP_Project entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = null;
		}
		
		private void attach_SO_Orders(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = this;
		}
		
		private void detach_SO_Orders(SO_Order entity)
		{
			this.SendPropertyChanging();
			// Removing an order from SO_Orders leaves the order object itself in place and only
			// sets its back-reference to null.
			entity.Shared_Contact = null;
		}
		
		private void attach_SO_Prices(SO_Price entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = this;
		}
		
		/// <summary>
		/// Last of the callback pairs, paired with SO_Prices in the constructor; it clears the
		/// removed price's Shared_Contact in the same order as the others, change notice first.
		/// </summary>
		private void detach_SO_Prices(SO_Price entity)
		{
			this.SendPropertyChanging();
			entity.Shared_Contact = null;
		}
	}
}
