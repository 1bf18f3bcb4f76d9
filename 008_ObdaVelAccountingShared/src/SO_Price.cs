/*
 * Maps the dbo.SO_Price table for LINQ to SQL, with one private field per column and one reference
 * per related row. Each column setter does nothing on an equal value; otherwise it calls a partial
 * hook, raises PropertyChanging, writes the field, raises PropertyChanged and calls a second hook,
 * so a change tracker can see the edit. Five foreign-key columns are paired with EntityRef
 * references. Setting a reference keeps the key field and the other side's SO_Prices collection in
 * step, while setting such a key column directly throws once its reference has been loaded or
 * assigned. Every column is marked UpdateCheck.Never and Timestamp is the version column, so the
 * update conflict check rests on the rowversion alone.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_Price")]
	public partial class SO_Price : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared argument with an empty property name, so every SendPropertyChanging call
		/// reuses it and listeners learn only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CenterId;
		
		/// <summary>
		/// Nullable key that the ERP_SubBranch association below joins on; null means no
		/// sub-branch.
		/// </summary>
		private System.Nullable<short> _BranhApplyId;
		
		private System.Nullable<short> _ContactGroupId;
		
		private System.Nullable<int> _ContactId;
		
		private string _PriceNo;
		
		private System.DateTime _FromDate;
		
		private System.Nullable<System.DateTime> _ToDate;
		
		private int _CreatedById;
		
		private System.DateTime _CreatedDate;
		
		private bool _IsDistribution;
		
		private bool _IsUsing;
		
		/// <summary>
		/// Holds the server rowversion, which the server sets and which is read back after each
		/// write.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private string _UdtBy;
		
		private System.Nullable<System.DateTime> _UdtDate;
		
		/// <summary>
		/// Child price-detail rows, created in the constructor with attach and detach callbacks so
		/// both sides of the link stay consistent.
		/// </summary>
		private EntitySet<SO_PriceDetail> _SO_PriceDetails;
		
		/// <summary>
		/// These references start empty; while empty, HasLoadedOrAssignedValue is false and the
		/// matching key column can still be set directly.
		/// </summary>
		private EntityRef<ERP_Center> _ERP_Center;

		private EntityRef<ERP_Employee> _ERP_Employee;

		private EntityRef<ERP_SubBranch> _ERP_SubBranch;

		private EntityRef<Shared_Contact> _Shared_Contact;

		private EntityRef<Shared_ContactGroup> _Shared_ContactGroup;

		#region Extensibility Method Definitions
		/// <summary>
		/// Hooks with no body here. Any that no other part of the class implements are dropped
		/// together with their calls, so unimplemented ones cost nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnCenterIdChanging(int value);
		partial void OnCenterIdChanged();
		partial void OnBranhApplyIdChanging(System.Nullable<short> value);
		partial void OnBranhApplyIdChanged();
		partial void OnContactGroupIdChanging(System.Nullable<short> value);
		partial void OnContactGroupIdChanged();
		partial void OnContactIdChanging(System.Nullable<int> value);
		partial void OnContactIdChanged();
		partial void OnPriceNoChanging(string value);
		partial void OnPriceNoChanged();
		partial void OnFromDateChanging(System.DateTime value);
		partial void OnFromDateChanged();
		partial void OnToDateChanging(System.Nullable<System.DateTime> value);
		partial void OnToDateChanged();
		partial void OnCreatedByIdChanging(int value);
		partial void OnCreatedByIdChanged();
		partial void OnCreatedDateChanging(System.DateTime value);
		partial void OnCreatedDateChanged();
		partial void OnIsDistributionChanging(bool value);
		partial void OnIsDistributionChanged();
		partial void OnIsUsingChanging(bool value);
		partial void OnIsUsingChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnUdtByChanging(string value);
		partial void OnUdtByChanged();
		partial void OnUdtDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUdtDateChanged();
		#endregion

		public SO_Price()
		{
			// Adding a detail to this set runs attach_SO_PriceDetails, and removing one runs
			// detach_SO_PriceDetails, so each detail's SO_Price always follows its membership.
			this._SO_PriceDetails = new EntitySet<SO_PriceDetail>(new Action<SO_PriceDetail>(this.attach_SO_PriceDetails), new Action<SO_PriceDetail>(this.detach_SO_PriceDetails));
			// Reset to the empty state: nothing loaded or assigned yet.
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			this._Shared_ContactGroup = default(EntityRef<Shared_ContactGroup>);
			// Runs last, so a hook implementation sees the collection and references already set
			// up.
			OnCreated();
		}

		/// <summary>
		/// The database generates Id as an identity, and AutoSync.OnInsert reads the new value back
		/// after an insert, so a value set before inserting is replaced by the server's.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the current value raises no events and calls no hooks, so no change is
				// recorded.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging is raised before the field is written, so a tracker that
					// snapshots the old state sees the value before the change.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once ERP_Center is loaded or assigned, the key may only change through that
					// reference, otherwise key and reference would disagree. For example, after
					// loading a center with Id 3, setting CenterId to 5 throws, while setting it
					// to 3 passes because the equality check above skips everything.
					if (this._ERP_Center.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCenterIdChanging(value);
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
					this.OnCenterIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Same guard as CenterId, here tied to the ERP_SubBranch reference; null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranhApplyId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BranhApplyId
		{
			get
			{
				return this._BranhApplyId;
			}
			set
			{
				if ((this._BranhApplyId != value))
				{
					if (this._ERP_SubBranch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBranhApplyIdChanging(value);
					this.SendPropertyChanging();
					this._BranhApplyId = value;
					this.SendPropertyChanged("BranhApplyId");
					this.OnBranhApplyIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Same guard, tied to Shared_ContactGroup.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactGroupId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> ContactGroupId
		{
			get
			{
				return this._ContactGroupId;
			}
			set
			{
				if ((this._ContactGroupId != value))
				{
					if (this._Shared_ContactGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContactGroupIdChanging(value);
					this.SendPropertyChanging();
					this._ContactGroupId = value;
					this.SendPropertyChanged("ContactGroupId");
					this.OnContactGroupIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Same guard, tied to Shared_Contact.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ContactId
		{
			get
			{
				return this._ContactId;
			}
			set
			{
				if ((this._ContactId != value))
				{
					if (this._Shared_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContactIdChanging(value);
					this.SendPropertyChanging();
					this._ContactId = value;
					this.SendPropertyChanged("ContactId");
					this.OnContactIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Required text of at most 50 characters; CanBeNull=false marks null as invalid for this
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string PriceNo
		{
			get
			{
				return this._PriceNo;
			}
			set
			{
				if ((this._PriceNo != value))
				{
					this.OnPriceNoChanging(value);
					this.SendPropertyChanging();
					this._PriceNo = value;
					this.SendPropertyChanged("PriceNo");
					this.OnPriceNoChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime keeps minute precision only, so seconds set here are not kept when the
		/// value is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime FromDate
		{
			get
			{
				return this._FromDate;
			}
			set
			{
				if ((this._FromDate != value))
				{
					this.OnFromDateChanging(value);
					this.SendPropertyChanging();
					this._FromDate = value;
					this.SendPropertyChanged("FromDate");
					this.OnFromDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable end date of the price; null is allowed by the column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ToDate
		{
			get
			{
				return this._ToDate;
			}
			set
			{
				if ((this._ToDate != value))
				{
					this.OnToDateChanging(value);
					this.SendPropertyChanging();
					this._ToDate = value;
					this.SendPropertyChanged("ToDate");
					this.OnToDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Key for the ERP_Employee reference, guarded the same way as CenterId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedById", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CreatedById
		{
			get
			{
				return this._CreatedById;
			}
			set
			{
				if ((this._CreatedById != value))
				{
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCreatedByIdChanging(value);
					this.SendPropertyChanging();
					this._CreatedById = value;
					this.SendPropertyChanged("CreatedById");
					this.OnCreatedByIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.OnCreatedDateChanging(value);
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
					this.OnCreatedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDistribution", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsDistribution
		{
			get
			{
				return this._IsDistribution;
			}
			set
			{
				if ((this._IsDistribution != value))
				{
					this.OnIsDistributionChanging(value);
					this.SendPropertyChanging();
					this._IsDistribution = value;
					this.SendPropertyChanged("IsDistribution");
					this.OnIsDistributionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUsing", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsUsing
		{
			get
			{
				return this._IsUsing;
			}
			set
			{
				if ((this._IsUsing != value))
				{
					this.OnIsUsingChanging(value);
					this.SendPropertyChanging();
					this._IsUsing = value;
					this.SendPropertyChanged("IsUsing");
					this.OnIsUsingChanged();
				}
			}
		}
		
		/// <summary>
		/// With AutoSync.Always the server's new rowversion is read back after every insert and
		/// update. IsVersion makes it the value compared on later updates and deletes.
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
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
					this.OnTimestampChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional text of at most 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UdtBy", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string UdtBy
		{
			get
			{
				return this._UdtBy;
			}
			set
			{
				if ((this._UdtBy != value))
				{
					this.OnUdtByChanging(value);
					this.SendPropertyChanging();
					this._UdtBy = value;
					this.SendPropertyChanged("UdtBy");
					this.OnUdtByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UdtDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UdtDate
		{
			get
			{
				return this._UdtDate;
			}
			set
			{
				if ((this._UdtDate != value))
				{
					this.OnUdtDateChanging(value);
					this.SendPropertyChanging();
					this._UdtDate = value;
					this.SendPropertyChanged("UdtDate");
					this.OnUdtDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Links this row's Id to PriceId on each detail row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Price_SO_PriceDetail", Storage="_SO_PriceDetails", ThisKey="Id", OtherKey="PriceId")]
		public EntitySet<SO_PriceDetail> SO_PriceDetails
		{
			get
			{
				return this._SO_PriceDetails;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping the set
				// object, so the attach and detach callbacks wired in the constructor stay in
				// force.
				this._SO_PriceDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_SO_Price", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				// Also runs when the value is unchanged but nothing has been loaded or assigned
				// yet, for example null over null the first time, which marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old center's collection is updated.
						// If that removal calls back into this setter, it finds null already and
						// has nothing left to undo.
						this._ERP_Center.Entity = null;
						previousValue.SO_Prices.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.SO_Prices.Add(this);
						// Writes the field, not the CenterId property, because that setter would
						// now throw with the reference assigned; the CenterId hooks do not fire
						// here. Assigning a center with Id 7 leaves CenterId at 7.
						this._CenterId = value.Id;
					}
					else
					{
						// Assigning null sets CenterId to 0, the default for int.
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as ERP_Center, keeping CreatedById in step with the assigned employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Price", Storage="_ERP_Employee", ThisKey="CreatedById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee.Entity = null;
						previousValue.SO_Prices.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.SO_Prices.Add(this);
						this._CreatedById = value.Id;
					}
					else
					{
						this._CreatedById = default(int);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, but the key is nullable, so clearing the sub-branch sets BranhApplyId back
		/// to null rather than to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_SO_Price", Storage="_ERP_SubBranch", ThisKey="BranhApplyId", OtherKey="Id", IsForeignKey=true)]
		public ERP_SubBranch ERP_SubBranch
		{
			get
			{
				return this._ERP_SubBranch.Entity;
			}
			set
			{
				ERP_SubBranch previousValue = this._ERP_SubBranch.Entity;
				if (((previousValue != value) 
							|| (this._ERP_SubBranch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_SubBranch.Entity = null;
						previousValue.SO_Prices.Remove(this);
					}
					this._ERP_SubBranch.Entity = value;
					if ((value != null))
					{
						value.SO_Prices.Add(this);
						this._BranhApplyId = value.Id;
					}
					else
					{
						this._BranhApplyId = default(Nullable<short>);
					}
					this.SendPropertyChanged("ERP_SubBranch");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for ContactId; a null contact sets ContactId to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_SO_Price", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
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
						this._Shared_Contact.Entity = null;
						previousValue.SO_Prices.Remove(this);
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.SO_Prices.Add(this);
						this._ContactId = value.Id;
					}
					else
					{
						this._ContactId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Contact");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for ContactGroupId; a null group sets ContactGroupId to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_ContactGroup_SO_Price", Storage="_Shared_ContactGroup", ThisKey="ContactGroupId", OtherKey="Id", IsForeignKey=true)]
		public Shared_ContactGroup Shared_ContactGroup
		{
			get
			{
				return this._Shared_ContactGroup.Entity;
			}
			set
			{
				Shared_ContactGroup previousValue = this._Shared_ContactGroup.Entity;
				if (((previousValue != value) 
							|| (this._Shared_ContactGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_ContactGroup.Entity = null;
						previousValue.SO_Prices.Remove(this);
					}
					this._Shared_ContactGroup.Entity = value;
					if ((value != null))
					{
						value.SO_Prices.Add(this);
						this._ContactGroupId = value.Id;
					}
					else
					{
						this._ContactGroupId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Shared_ContactGroup");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when someone subscribes; virtual so a subclass can change how notification
		/// is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one names the property, building new arguments on each
		/// call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Marks this price as changing, then points the detail's SO_Price at this row so the
		/// detail's key and reference follow.
		/// </summary>
		private void attach_SO_PriceDetails(SO_PriceDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_Price = this;
		}
		
		private void detach_SO_PriceDetails(SO_PriceDetail entity)
		{
			this.SendPropertyChanging();
			// Clears the detail's reference to this price when it leaves the set.
			entity.SO_Price = null;
		}
	}
}
#pragma warning restore 1591
