/*
 * Maps a row of dbo.ERP_SubBranch onto a LINQ to SQL entity that belongs to one ERP_Center and
 * owns seven child collections, from debt books and scrap bills to orders, prices, store checkings
 * and stores. Scalar setters raise PropertyChanging and PropertyChanged only when the new value
 * differs from the stored one. Each child collection is an EntitySet whose attach and detach
 * handlers point the child's ERP_SubBranch reference at this branch or at null. Adding to or
 * removing from a collection therefore also rewrites the link on the child's side. The ERP_Center
 * setter works from the child side: it moves this branch between centers' ERP_SubBranches
 * collections and copies the center's Id into CenterId.
 */
#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_SubBranch")]
	public partial class ERP_SubBranch : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This single shared instance carries an empty property name. Every PropertyChanging
		/// raised by this branch uses it, so no args object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CenterId;
		
		private string _Code;
		
		private string _DisplayAddress;
		
		private string _DisplayName;
		
		private string _DisplayPhones;
		
		/// <summary>
		/// SmallInt identity key. The database assigns it on insert and AutoSync.OnInsert reads it
		/// back, so a new branch holds 0 until then. All seven child collections join on this
		/// value, and its range ends at 32767.
		/// </summary>
		private short _Id;
		
		private bool _Inactive;
		
		private string _Name;
		
		private EntitySet<Acc_DebtBook> _Acc_DebtBooks;
		
		private EntitySet<Acc_ScrappBill> _Acc_ScrappBills;
		
		private EntitySet<SO_Contract> _SO_Contracts;
		
		private EntitySet<SO_Order> _SO_Orders;
		
		private EntitySet<SO_Price> _SO_Prices;
		
		private EntitySet<Acc_StoreChecking> _Acc_StoreCheckings;
		
		private EntitySet<ERP_Store> _ERP_Stores;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		public ERP_SubBranch()
		{
			// Each set receives this branch's attach and detach handlers, so every Add or Remove
			// on a collection also rewrites that child's back-reference.
			this._Acc_DebtBooks = new EntitySet<Acc_DebtBook>(new Action<Acc_DebtBook>(this.attach_Acc_DebtBooks), new Action<Acc_DebtBook>(this.detach_Acc_DebtBooks));
			this._Acc_ScrappBills = new EntitySet<Acc_ScrappBill>(new Action<Acc_ScrappBill>(this.attach_Acc_ScrappBills), new Action<Acc_ScrappBill>(this.detach_Acc_ScrappBills));
			this._SO_Contracts = new EntitySet<SO_Contract>(new Action<SO_Contract>(this.attach_SO_Contracts), new Action<SO_Contract>(this.detach_SO_Contracts));
			this._SO_Orders = new EntitySet<SO_Order>(new Action<SO_Order>(this.attach_SO_Orders), new Action<SO_Order>(this.detach_SO_Orders));
			this._SO_Prices = new EntitySet<SO_Price>(new Action<SO_Price>(this.attach_SO_Prices), new Action<SO_Price>(this.detach_SO_Prices));
			this._Acc_StoreCheckings = new EntitySet<Acc_StoreChecking>(new Action<Acc_StoreChecking>(this.attach_Acc_StoreCheckings), new Action<Acc_StoreChecking>(this.detach_Acc_StoreCheckings));
			this._ERP_Stores = new EntitySet<ERP_Store>(new Action<ERP_Store>(this.attach_ERP_Stores), new Action<ERP_Store>(this.detach_ERP_Stores));
			// An empty reference has no loaded or assigned value. This lets the first ERP_Center
			// assignment through even when the value assigned is null.
			this._ERP_Center = default(EntityRef<ERP_Center>);
		}
		
		/// <summary>
		/// This is the foreign key to ERP_Center.Id. Its setter changes only the number and does
		/// not touch the ERP_Center reference. Assigning ERP_Center is what overwrites this field
		/// with the center's Id.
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
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		/// <summary>
		/// This column and the three display columns below are nullable NVarChar(255). Null is a
		/// valid stored value, and no setter checks the length.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayAddress", DbType="NVarChar(255)")]
		public string DisplayAddress
		{
			get
			{
				return this._DisplayAddress;
			}
			set
			{
				if ((this._DisplayAddress != value))
				{
					this.SendPropertyChanging();
					this._DisplayAddress = value;
					this.SendPropertyChanged("DisplayAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayName", DbType="NVarChar(255)")]
		public string DisplayName
		{
			get
			{
				return this._DisplayName;
			}
			set
			{
				if ((this._DisplayName != value))
				{
					this.SendPropertyChanging();
					this._DisplayName = value;
					this.SendPropertyChanged("DisplayName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayPhones", DbType="NVarChar(255)")]
		public string DisplayPhones
		{
			get
			{
				return this._DisplayPhones;
			}
			set
			{
				if ((this._DisplayPhones != value))
				{
					this.SendPropertyChanging();
					this._DisplayPhones = value;
					this.SendPropertyChanged("DisplayPhones");
				}
			}
		}
		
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
		/// NOT NULL bit, so a newly constructed branch starts with false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inactive", DbType="Bit NOT NULL")]
		public bool Inactive
		{
			get
			{
				return this._Inactive;
			}
			set
			{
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
		
		/// <summary>
		/// Holds the debt books whose BranchId equals this Id. The setter refills the existing set
		/// through Assign instead of replacing the instance, so the attach and detach handlers stay
		/// wired for the entities added and removed.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_Acc_DebtBook", Storage="_Acc_DebtBooks", ThisKey="Id", OtherKey="BranchId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_Acc_ScrappBill", Storage="_Acc_ScrappBills", ThisKey="Id", OtherKey="BranchId")]
		public EntitySet<Acc_ScrappBill> Acc_ScrappBills
		{
			get
			{
				return this._Acc_ScrappBills;
			}
			set
			{
				this._Acc_ScrappBills.Assign(value);
			}
		}
		
		/// <summary>
		/// Contracts join on the child's BranhId column, unlike the five sets that join on
		/// BranchId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_SO_Contract", Storage="_SO_Contracts", ThisKey="Id", OtherKey="BranhId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_SO_Order", Storage="_SO_Orders", ThisKey="Id", OtherKey="BranchId")]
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
		
		/// <summary>
		/// Prices join on the child's BranhApplyId column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_SO_Price", Storage="_SO_Prices", ThisKey="Id", OtherKey="BranhApplyId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_Acc_StoreChecking", Storage="_Acc_StoreCheckings", ThisKey="Id", OtherKey="BranchId")]
		public EntitySet<Acc_StoreChecking> Acc_StoreCheckings
		{
			get
			{
				return this._Acc_StoreCheckings;
			}
			set
			{
				this._Acc_StoreCheckings.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_ERP_Store", Storage="_ERP_Stores", ThisKey="Id", OtherKey="BranchId")]
		public EntitySet<ERP_Store> ERP_Stores
		{
			get
			{
				return this._ERP_Stores;
			}
			set
			{
				this._ERP_Stores.Assign(value);
			}
		}
		
		/// <summary>
		/// Reading Entity on this reference can trigger the deferred load of the center from the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_ERP_SubBranch", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				// The old center is kept so that this branch can be taken out of its
				// ERP_SubBranches collection.
				ERP_Center previousValue = this._ERP_Center.Entity;
				// Runs on a real change, or on the first assignment to a fresh reference. For
				// example, assigning null to a new branch still passes, because nothing was
				// assigned yet, and it leaves CenterId at 0.
				if (((previousValue != value) || (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove is called. If removing from the
						// old center's collection leads back into this setter with null,
						// previousValue already equals value, so that nested call stops at the
						// comparison.
						this._ERP_Center.Entity = null;
						previousValue.ERP_SubBranches.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						// The reference is set before the Add call. A callback from the center's
						// collection that assigns this same center therefore finds no change and
						// stops.
						value.ERP_SubBranches.Add(this);
						// The key is copied at assignment time and written to the backing field.
						// No separate CenterId change event is raised, only the ERP_Center one
						// below.
						this._CenterId = value.Id;
					}
					else
					{
						// Clearing the center resets the key to 0 instead of keeping the old
						// center's Id.
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any value changes. Because the args are the shared empty-named ones,
		/// handlers cannot tell which property is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the change, carrying the property's name. A new args object is built on
		/// each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The Acc_DebtBooks set calls this when an entity is added, and it points the child at
		/// this branch. The same pairing applies to every attach handler below.
		/// </summary>
		private void attach_Acc_DebtBooks(Acc_DebtBook entity)
		{
			// PropertyChanging is raised on the branch itself, because one of its collections is
			// changing.
			this.SendPropertyChanging();
			entity.ERP_SubBranch = this;
		}
		
		/// <summary>
		/// Called when an entity leaves the set. It clears the child's reference to this branch,
		/// and every detach handler below works the same way.
		/// </summary>
		private void detach_Acc_DebtBooks(Acc_DebtBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = null;
		}
		
		private void attach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = this;
		}
		
		private void detach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = null;
		}
		
		private void attach_SO_Contracts(SO_Contract entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = this;
		}
		
		private void detach_SO_Contracts(SO_Contract entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = null;
		}
		
		private void attach_SO_Orders(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = this;
		}
		
		private void detach_SO_Orders(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = null;
		}
		
		private void attach_SO_Prices(SO_Price entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = this;
		}
		
		private void detach_SO_Prices(SO_Price entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = null;
		}
		
		private void attach_Acc_StoreCheckings(Acc_StoreChecking entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = this;
		}
		
		private void detach_Acc_StoreCheckings(Acc_StoreChecking entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = null;
		}
		
		private void attach_ERP_Stores(ERP_Store entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = this;
		}
		
		private void detach_ERP_Stores(ERP_Store entity)
		{
			this.SendPropertyChanging();
			entity.ERP_SubBranch = null;
		}
	}
}
