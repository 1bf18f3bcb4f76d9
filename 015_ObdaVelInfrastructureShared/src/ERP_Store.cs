/*
 * Maps dbo.ERP_Store rows: a store with its code, names, company contact and tax text, branch and
 * sub-branch numbers, optional account and department ids, a type id and a row version. Besides
 * the scalar columns it exposes ten child collections, joined on this store's Id through the
 * children's own store columns, and one parent reference to ERP_SubBranch. The constructor gives
 * every collection a pair of callbacks that set or clear the child's store link as it joins or
 * leaves. The ERP_SubBranch setter moves the store between sub-branch collections and copies the
 * parent's Id into BranchId.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Store")]
	public partial class ERP_Store : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// AccountId and DepartmentId are nullable shorts for nullable SmallInt columns; null
		/// compares equal to null in the setters, so repeating null raises no events.
		/// </summary>
		private System.Nullable<short> _AccountId;
		
		private string _Address;
		
		/// <summary>
		/// BranchId is the key the ERP_SubBranch association names as its ThisKey, and that
		/// association's setter writes this field directly.
		/// </summary>
		private short _BranchId;
		
		private string _Code;
		
		private string _CompanyName;
		
		private string _CompanyPhone;
		
		private string _CompanyTax;
		
		private string _DeliveryAddress;
		
		private System.Nullable<short> _DepartmentId;
		
		/// <summary>
		/// Short identity key filled in by the database on insert; every child collection here
		/// joins on it.
		/// </summary>
		private short _Id;
		
		private bool _Inactive;
		
		private string _Name;
		
		private int _StoreTypeId;
		
		/// <summary>
		/// SubBranchId is an ordinary column; the ERP_SubBranch setter never writes it.
		/// </summary>
		private short _SubBranchId;
		
		/// <summary>
		/// Row version value that the database stamps on each insert and update.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private EntitySet<Acc_DebtDetail> _Acc_DebtDetails;
		
		private EntitySet<Acc_DebtLimit> _Acc_DebtLimits;
		
		private EntitySet<Acc_ScrappBill> _Acc_ScrappBills;
		
		private EntitySet<Acc_ScrappBill> _Acc_ScrappBills1;
		
		private EntitySet<Acc_StoreBillDetail> _Acc_StoreBillDetails;
		
		private EntitySet<Acc_StoreBillDetail> _Acc_StoreBillDetails1;
		
		private EntitySet<Store_InventoryBook> _Store_InventoryBooks;
		
		private EntitySet<PO_Order> _PO_Orders;
		
		private EntitySet<Acc_StoreCheckingDetail> _Acc_StoreCheckingDetails;
		
		private EntitySet<SO_OrderDetail> _SO_OrderDetails;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
		public ERP_Store()
		{
			// Each collection gets its own attach and detach pair. Scrapp bills and store bill
			// details get two pairs each, because those children refer to a store through two
			// different columns.
			this._Acc_DebtDetails = new EntitySet<Acc_DebtDetail>(new Action<Acc_DebtDetail>(this.attach_Acc_DebtDetails), new Action<Acc_DebtDetail>(this.detach_Acc_DebtDetails));
			this._Acc_DebtLimits = new EntitySet<Acc_DebtLimit>(new Action<Acc_DebtLimit>(this.attach_Acc_DebtLimits), new Action<Acc_DebtLimit>(this.detach_Acc_DebtLimits));
			this._Acc_ScrappBills = new EntitySet<Acc_ScrappBill>(new Action<Acc_ScrappBill>(this.attach_Acc_ScrappBills), new Action<Acc_ScrappBill>(this.detach_Acc_ScrappBills));
			this._Acc_ScrappBills1 = new EntitySet<Acc_ScrappBill>(new Action<Acc_ScrappBill>(this.attach_Acc_ScrappBills1), new Action<Acc_ScrappBill>(this.detach_Acc_ScrappBills1));
			this._Acc_StoreBillDetails = new EntitySet<Acc_StoreBillDetail>(new Action<Acc_StoreBillDetail>(this.attach_Acc_StoreBillDetails), new Action<Acc_StoreBillDetail>(this.detach_Acc_StoreBillDetails));
			this._Acc_StoreBillDetails1 = new EntitySet<Acc_StoreBillDetail>(new Action<Acc_StoreBillDetail>(this.attach_Acc_StoreBillDetails1), new Action<Acc_StoreBillDetail>(this.detach_Acc_StoreBillDetails1));
			this._Store_InventoryBooks = new EntitySet<Store_InventoryBook>(new Action<Store_InventoryBook>(this.attach_Store_InventoryBooks), new Action<Store_InventoryBook>(this.detach_Store_InventoryBooks));
			this._PO_Orders = new EntitySet<PO_Order>(new Action<PO_Order>(this.attach_PO_Orders), new Action<PO_Order>(this.detach_PO_Orders));
			this._Acc_StoreCheckingDetails = new EntitySet<Acc_StoreCheckingDetail>(new Action<Acc_StoreCheckingDetail>(this.attach_Acc_StoreCheckingDetails), new Action<Acc_StoreCheckingDetail>(this.detach_Acc_StoreCheckingDetails));
			this._SO_OrderDetails = new EntitySet<SO_OrderDetail>(new Action<SO_OrderDetail>(this.attach_SO_OrderDetails), new Action<SO_OrderDetail>(this.detach_SO_OrderDetails));
			// The sub-branch reference starts unassigned until it is loaded or set.
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountId", DbType="SmallInt")]
		public System.Nullable<short> AccountId
		{
			get
			{
				return this._AccountId;
			}
			set
			{
				if ((this._AccountId != value))
				{
					this.SendPropertyChanging();
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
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
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchId", DbType="SmallInt NOT NULL")]
		public short BranchId
		{
			get
			{
				return this._BranchId;
			}
			set
			{
				if ((this._BranchId != value))
				{
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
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
		
		/// <summary>
		/// The company name, phone and tax fields are optional text mapped to 255-character
		/// columns; the setters check neither length nor content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="NVarChar(255)")]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				if ((this._CompanyName != value))
				{
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyPhone", DbType="NVarChar(255)")]
		public string CompanyPhone
		{
			get
			{
				return this._CompanyPhone;
			}
			set
			{
				if ((this._CompanyPhone != value))
				{
					this.SendPropertyChanging();
					this._CompanyPhone = value;
					this.SendPropertyChanged("CompanyPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyTax", DbType="NVarChar(255)")]
		public string CompanyTax
		{
			get
			{
				return this._CompanyTax;
			}
			set
			{
				if ((this._CompanyTax != value))
				{
					this.SendPropertyChanging();
					this._CompanyTax = value;
					this.SendPropertyChanged("CompanyTax");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="SmallInt")]
		public System.Nullable<short> DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
				if ((this._DepartmentId != value))
				{
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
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
		/// StoreTypeId is an Int column, unlike the SmallInt ids around it, and has no object
		/// reference here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreTypeId", DbType="Int NOT NULL")]
		public int StoreTypeId
		{
			get
			{
				return this._StoreTypeId;
			}
			set
			{
				if ((this._StoreTypeId != value))
				{
					this.SendPropertyChanging();
					this._StoreTypeId = value;
					this.SendPropertyChanged("StoreTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubBranchId", DbType="SmallInt NOT NULL")]
		public short SubBranchId
		{
			get
			{
				return this._SubBranchId;
			}
			set
			{
				if ((this._SubBranchId != value))
				{
					this.SendPropertyChanging();
					this._SubBranchId = value;
					this.SendPropertyChanged("SubBranchId");
				}
			}
		}
		
		/// <summary>
		/// As the version column (IsVersion), it is what LINQ to SQL compares to detect a
		/// concurrent update. AutoSync.Always reloads it after every insert and update.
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
		
		/// <summary>
		/// Assigning any of these collection properties fills the existing EntitySet through
		/// Assign, so its callbacks stay wired; the field itself is never replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_DebtDetail", Storage="_Acc_DebtDetails", ThisKey="Id", OtherKey="StoreId")]
		public EntitySet<Acc_DebtDetail> Acc_DebtDetails
		{
			get
			{
				return this._Acc_DebtDetails;
			}
			set
			{
				this._Acc_DebtDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_DebtLimit", Storage="_Acc_DebtLimits", ThisKey="Id", OtherKey="StoreId")]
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
		
		/// <summary>
		/// Scrapp bills whose MasterStoreId equals this store's Id; their link back is ERP_Store.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_ScrappBill", Storage="_Acc_ScrappBills", ThisKey="Id", OtherKey="MasterStoreId")]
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
		/// Scrapp bills whose DetailStoreId equals this store's Id. The callbacks set the bill's
		/// ERP_Store1 instead, so a bill whose two store columns both hold 5 sits in both sets of
		/// store 5.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_ScrappBill1", Storage="_Acc_ScrappBills1", ThisKey="Id", OtherKey="DetailStoreId")]
		public EntitySet<Acc_ScrappBill> Acc_ScrappBills1
		{
			get
			{
				return this._Acc_ScrappBills1;
			}
			set
			{
				this._Acc_ScrappBills1.Assign(value);
			}
		}
		
		/// <summary>
		/// Bill details matched on InputStoreId, linked back through ERP_Store.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_StoreBillDetail", Storage="_Acc_StoreBillDetails", ThisKey="Id", OtherKey="InputStoreId")]
		public EntitySet<Acc_StoreBillDetail> Acc_StoreBillDetails
		{
			get
			{
				return this._Acc_StoreBillDetails;
			}
			set
			{
				this._Acc_StoreBillDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Bill details matched on OutputStoreId, linked back through ERP_Store1. For example, a
		/// detail with InputStoreId 3 and OutputStoreId 5 appears in store 3's Acc_StoreBillDetails
		/// and store 5's Acc_StoreBillDetails1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_StoreBillDetail1", Storage="_Acc_StoreBillDetails1", ThisKey="Id", OtherKey="OutputStoreId")]
		public EntitySet<Acc_StoreBillDetail> Acc_StoreBillDetails1
		{
			get
			{
				return this._Acc_StoreBillDetails1;
			}
			set
			{
				this._Acc_StoreBillDetails1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Store_InventoryBook", Storage="_Store_InventoryBooks", ThisKey="Id", OtherKey="StoreId")]
		public EntitySet<Store_InventoryBook> Store_InventoryBooks
		{
			get
			{
				return this._Store_InventoryBooks;
			}
			set
			{
				this._Store_InventoryBooks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_PO_Order", Storage="_PO_Orders", ThisKey="Id", OtherKey="StoreId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_StoreCheckingDetail", Storage="_Acc_StoreCheckingDetails", ThisKey="Id", OtherKey="StoreId")]
		public EntitySet<Acc_StoreCheckingDetail> Acc_StoreCheckingDetails
		{
			get
			{
				return this._Acc_StoreCheckingDetails;
			}
			set
			{
				this._Acc_StoreCheckingDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Order details are matched on OutputStoreId, and their callbacks set ERP_Store.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_SO_OrderDetail", Storage="_SO_OrderDetails", ThisKey="Id", OtherKey="OutputStoreId")]
		public EntitySet<SO_OrderDetail> SO_OrderDetails
		{
			get
			{
				return this._SO_OrderDetails;
			}
			set
			{
				this._SO_OrderDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Matches this store's BranchId, not SubBranchId, against the parent's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_ERP_Store", Storage="_ERP_SubBranch", ThisKey="BranchId", OtherKey="Id", IsForeignKey=true)]
		public ERP_SubBranch ERP_SubBranch
		{
			get
			{
				return this._ERP_SubBranch.Entity;
			}
			set
			{
				ERP_SubBranch previousValue = this._ERP_SubBranch.Entity;
				// The body also runs when the reference was never loaded or assigned, so setting
				// null on a new store still resets BranchId to 0.
				if (((previousValue != value) || (this._ERP_SubBranch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the store leaves the old sub-branch's
						// ERP_Stores, so it no longer points at that sub-branch during the
						// removal.
						this._ERP_SubBranch.Entity = null;
						previousValue.ERP_Stores.Remove(this);
					}
					this._ERP_SubBranch.Entity = value;
					if ((value != null))
					{
						value.ERP_Stores.Add(this);
						// Only BranchId is taken from the parent, and it is written to the field,
						// so no BranchId change event fires. For example, a sub-branch with Id 12
						// gives BranchId 12 while SubBranchId keeps its value.
						this._BranchId = value.Id;
					}
					else
					{
						// With no sub-branch, BranchId falls back to 0.
						this._BranchId = default(short);
					}
					this.SendPropertyChanged("ERP_SubBranch");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
		/// Each attach raises this store's PropertyChanging before setting the child's store link,
		/// and each detach does the same before clearing it, so the store is reported as changing
		/// whenever a collection gains or loses a member.
		/// </summary>
		private void attach_Acc_DebtDetails(Acc_DebtDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = this;
		}
		
		private void detach_Acc_DebtDetails(Acc_DebtDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = null;
		}
		
		private void attach_Acc_DebtLimits(Acc_DebtLimit entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = this;
		}
		
		private void detach_Acc_DebtLimits(Acc_DebtLimit entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = null;
		}
		
		private void attach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = this;
		}
		
		private void detach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = null;
		}
		
		/// <summary>
		/// The second scrapp bill set uses ERP_Store1, matching its DetailStoreId key.
		/// </summary>
		private void attach_Acc_ScrappBills1(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store1 = this;
		}
		
		private void detach_Acc_ScrappBills1(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store1 = null;
		}
		
		private void attach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = this;
		}
		
		private void detach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = null;
		}
		
		/// <summary>
		/// Likewise, ERP_Store1 here pairs with the OutputStoreId key.
		/// </summary>
		private void attach_Acc_StoreBillDetails1(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store1 = this;
		}
		
		private void detach_Acc_StoreBillDetails1(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store1 = null;
		}
		
		private void attach_Store_InventoryBooks(Store_InventoryBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = this;
		}
		
		private void detach_Store_InventoryBooks(Store_InventoryBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = null;
		}
		
		private void attach_PO_Orders(PO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = this;
		}
		
		private void detach_PO_Orders(PO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = null;
		}
		
		private void attach_Acc_StoreCheckingDetails(Acc_StoreCheckingDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = this;
		}
		
		private void detach_Acc_StoreCheckingDetails(Acc_StoreCheckingDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = null;
		}
		
		/// <summary>
		/// SO_OrderDetail is joined on OutputStoreId yet linked back through ERP_Store.
		/// </summary>
		private void attach_SO_OrderDetails(SO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = this;
		}
		
		private void detach_SO_OrderDetails(SO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Store = null;
		}
	}
}
