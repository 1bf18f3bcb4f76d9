/*
 * Maps rows of dbo.ERP_Center, holding name, company, address, phones, type, parent and
 * foreign-center ids, and an inactive flag. It also links the center to many child tables through
 * EntitySet collections keyed by the child's CenterId. Adding a child to any of these sets
 * triggers an attach callback that points the child's ERP_Center back at this center, and removing
 * one triggers a detach callback that sets it to null, so both sides stay in step. The center's
 * own Id doubles as a foreign key to Shared_Contact: assigning a contact overwrites the Id. Column
 * setters raise PropertyChanging before and PropertyChanged after each real change.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Center")]
	public partial class ERP_Center : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging event here reuses this one args object with an empty property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Address;
		
		private int _CenterType;
		
		private string _Company;
		
		/// <summary>
		/// This is a plain non-null int column; no association in this class uses it.
		/// </summary>
		private int _ForeignCenterId;
		
		private int _Id;
		
		private bool _Inactive;
		
		private string _Name;
		
		/// <summary>
		/// ParentId is a nullable int with no association mapped here, so it is stored and compared
		/// as a bare value.
		/// </summary>
		private System.Nullable<int> _ParentId;
		
		private string _Phones;
		
		/// <summary>
		/// This is the first of the child collections; every one is joined on this center's Id
		/// matching the child's CenterId.
		/// </summary>
		private EntitySet<Acc_MethodConfig> _Acc_MethodConfigs;
		
		private EntitySet<Acc_LockBill> _Acc_LockBills;
		
		private EntitySet<Acc_PriceList> _Acc_PriceLists;
		
		private EntitySet<ERP_AccountTerm> _ERP_AccountTerms;
		
		private EntitySet<PO_Order> _PO_Orders;
		
		private EntitySet<SO_Price> _SO_Prices;
		
		private EntitySet<SO_ShiftDefine> _SO_ShiftDefines;
		
		private EntitySet<Acc_CostItem> _Acc_CostItems;
		
		private EntitySet<Acc_SIMPrice> _Acc_SIMPrices;
		
		private EntitySet<Acc_StoreMethodMap> _Acc_StoreMethodMaps;
		
		private EntitySet<Tax_MapIndex> _Tax_MapIndexes;
		
		/// <summary>
		/// This is the single reference in the class. It joins on Id at both ends, so the center
		/// and its contact share one key value.
		/// </summary>
		private EntityRef<Shared_Contact> _Shared_Contact;
		
		private EntitySet<ERP_SubBranch> _ERP_SubBranches;
		
		public ERP_Center()
		{
			// Each collection is built with an attach and a detach callback, so every add, remove
			// or Assign on it runs the matching private method below.
			this._Acc_MethodConfigs = new EntitySet<Acc_MethodConfig>(new Action<Acc_MethodConfig>(this.attach_Acc_MethodConfigs), new Action<Acc_MethodConfig>(this.detach_Acc_MethodConfigs));
			this._Acc_LockBills = new EntitySet<Acc_LockBill>(new Action<Acc_LockBill>(this.attach_Acc_LockBills), new Action<Acc_LockBill>(this.detach_Acc_LockBills));
			this._Acc_PriceLists = new EntitySet<Acc_PriceList>(new Action<Acc_PriceList>(this.attach_Acc_PriceLists), new Action<Acc_PriceList>(this.detach_Acc_PriceLists));
			this._ERP_AccountTerms = new EntitySet<ERP_AccountTerm>(new Action<ERP_AccountTerm>(this.attach_ERP_AccountTerms), new Action<ERP_AccountTerm>(this.detach_ERP_AccountTerms));
			this._PO_Orders = new EntitySet<PO_Order>(new Action<PO_Order>(this.attach_PO_Orders), new Action<PO_Order>(this.detach_PO_Orders));
			this._SO_Prices = new EntitySet<SO_Price>(new Action<SO_Price>(this.attach_SO_Prices), new Action<SO_Price>(this.detach_SO_Prices));
			this._SO_ShiftDefines = new EntitySet<SO_ShiftDefine>(new Action<SO_ShiftDefine>(this.attach_SO_ShiftDefines), new Action<SO_ShiftDefine>(this.detach_SO_ShiftDefines));
			this._Acc_CostItems = new EntitySet<Acc_CostItem>(new Action<Acc_CostItem>(this.attach_Acc_CostItems), new Action<Acc_CostItem>(this.detach_Acc_CostItems));
			this._Acc_SIMPrices = new EntitySet<Acc_SIMPrice>(new Action<Acc_SIMPrice>(this.attach_Acc_SIMPrices), new Action<Acc_SIMPrice>(this.detach_Acc_SIMPrices));
			this._Acc_StoreMethodMaps = new EntitySet<Acc_StoreMethodMap>(new Action<Acc_StoreMethodMap>(this.attach_Acc_StoreMethodMaps), new Action<Acc_StoreMethodMap>(this.detach_Acc_StoreMethodMaps));
			this._Tax_MapIndexes = new EntitySet<Tax_MapIndex>(new Action<Tax_MapIndex>(this.attach_Tax_MapIndexes), new Action<Tax_MapIndex>(this.detach_Tax_MapIndexes));
			// It starts empty, so the first Shared_Contact assignment passes the
			// HasLoadedOrAssignedValue check even if it is null.
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			this._ERP_SubBranches = new EntitySet<ERP_SubBranch>(new Action<ERP_SubBranch>(this.attach_ERP_SubBranches), new Action<ERP_SubBranch>(this.detach_ERP_SubBranches));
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
		
		/// <summary>
		/// CenterType is a required int; its values are not interpreted anywhere in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterType", DbType="Int NOT NULL")]
		public int CenterType
		{
			get
			{
				return this._CenterType;
			}
			set
			{
				if ((this._CenterType != value))
				{
					this.SendPropertyChanging();
					this._CenterType = value;
					this.SendPropertyChanged("CenterType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="NVarChar(255)")]
		public string Company
		{
			get
			{
				return this._Company;
			}
			set
			{
				if ((this._Company != value))
				{
					this.SendPropertyChanging();
					this._Company = value;
					this.SendPropertyChanged("Company");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignCenterId", DbType="Int NOT NULL")]
		public int ForeignCenterId
		{
			get
			{
				return this._ForeignCenterId;
			}
			set
			{
				if ((this._ForeignCenterId != value))
				{
					this.SendPropertyChanging();
					this._ForeignCenterId = value;
					this.SendPropertyChanged("ForeignCenterId");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other tables' keys, this Id is not database-generated: the caller or the
		/// Shared_Contact setter must supply it before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Only a changed key raises events. The Shared_Contact setter writes _Id directly
				// and bypasses this path, so "Id" is not announced then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int")]
		public System.Nullable<int> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				// Nullable comparison counts null to 5 as a change and null to null as none.
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phones", DbType="NVarChar(255)")]
		public string Phones
		{
			get
			{
				return this._Phones;
			}
			set
			{
				if ((this._Phones != value))
				{
					this.SendPropertyChanging();
					this._Phones = value;
					this.SendPropertyChanged("Phones");
				}
			}
		}
		
		/// <summary>
		/// Children appear here when their CenterId equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_MethodConfig", Storage="_Acc_MethodConfigs", ThisKey="Id", OtherKey="CenterId")]
		public EntitySet<Acc_MethodConfig> Acc_MethodConfigs
		{
			get
			{
				return this._Acc_MethodConfigs;
			}
			set
			{
				// Assign replaces the set's contents, and the callbacks run for the children that
				// are added or removed.
				this._Acc_MethodConfigs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_LockBill", Storage="_Acc_LockBills", ThisKey="Id", OtherKey="CenterId")]
		public EntitySet<Acc_LockBill> Acc_LockBills
		{
			get
			{
				return this._Acc_LockBills;
			}
			set
			{
				// Assigning a new collection runs attach or detach for each child entering or
				// leaving.
				this._Acc_LockBills.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_PriceList", Storage="_Acc_PriceLists", ThisKey="Id", OtherKey="CenterId")]
		public EntitySet<Acc_PriceList> Acc_PriceLists
		{
			get
			{
				return this._Acc_PriceLists;
			}
			set
			{
				this._Acc_PriceLists.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_ERP_AccountTerm", Storage="_ERP_AccountTerms", ThisKey="Id", OtherKey="CenterId")]
		public EntitySet<ERP_AccountTerm> ERP_AccountTerms
		{
			get
			{
				return this._ERP_AccountTerms;
			}
			set
			{
				this._ERP_AccountTerms.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_PO_Order", Storage="_PO_Orders", ThisKey="Id", OtherKey="CenterId")]
		public EntitySet<PO_Order> PO_Orders
		{
			get
			{
				return this._PO_Orders;
			}
			set
			{
				// The replacement routes each change through attach_PO_Orders and
				// detach_PO_Orders.
				this._PO_Orders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_SO_Price", Storage="_SO_Prices", ThisKey="Id", OtherKey="CenterId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_SO_ShiftDefine", Storage="_SO_ShiftDefines", ThisKey="Id", OtherKey="CenterId")]
		public EntitySet<SO_ShiftDefine> SO_ShiftDefines
		{
			get
			{
				return this._SO_ShiftDefines;
			}
			set
			{
				this._SO_ShiftDefines.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_CostItem", Storage="_Acc_CostItems", ThisKey="Id", OtherKey="CenterId")]
		public EntitySet<Acc_CostItem> Acc_CostItems
		{
			get
			{
				return this._Acc_CostItems;
			}
			set
			{
				// Each child entering or leaving the cost-item set has its ERP_Center link updated
				// by the callbacks.
				this._Acc_CostItems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_SIMPrice", Storage="_Acc_SIMPrices", ThisKey="Id", OtherKey="CenterId")]
		public EntitySet<Acc_SIMPrice> Acc_SIMPrices
		{
			get
			{
				return this._Acc_SIMPrices;
			}
			set
			{
				this._Acc_SIMPrices.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_StoreMethodMap", Storage="_Acc_StoreMethodMaps", ThisKey="Id", OtherKey="CenterId")]
		public EntitySet<Acc_StoreMethodMap> Acc_StoreMethodMaps
		{
			get
			{
				return this._Acc_StoreMethodMaps;
			}
			set
			{
				this._Acc_StoreMethodMaps.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Tax_MapIndex", Storage="_Tax_MapIndexes", ThisKey="Id", OtherKey="CenterId")]
		public EntitySet<Tax_MapIndex> Tax_MapIndexes
		{
			get
			{
				return this._Tax_MapIndexes;
			}
			set
			{
				// The callbacks update the ERP_Center back-reference of each tax map index added
				// or removed.
				this._Tax_MapIndexes.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey on Id means the center's primary key is also the contact's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_ERP_Center", Storage="_Shared_Contact", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Shared_Contact Shared_Contact
		{
			get
			{
				return this._Shared_Contact.Entity;
			}
			set
			{
				Shared_Contact previousValue = this._Shared_Contact.Entity;
				// A change is applied when the contact differs or the reference has never been
				// loaded or assigned.
				if (((previousValue != value) || (this._Shared_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old contact has no collection of centers to leave, so only the
						// cached reference is cleared.
						this._Shared_Contact.Entity = null;
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						// A contact with Id 42 makes this center's Id 42 as well. The field is
						// written directly, so neither the Id setter's equality check nor its
						// events run.
						this._Id = value.Id;
					}
					else
					{
						// Assigning null resets the primary key to 0, which leaves the center
						// without a usable key until a new Id is set.
						this._Id = default(int);
					}
					// Only Shared_Contact is reported as changed, although Id moved too.
					this.SendPropertyChanged("Shared_Contact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_ERP_SubBranch", Storage="_ERP_SubBranches", ThisKey="Id", OtherKey="CenterId")]
		public EntitySet<ERP_SubBranch> ERP_SubBranches
		{
			get
			{
				return this._ERP_SubBranches;
			}
			set
			{
				// The sub-branch set is replaced through Assign, so the attach and detach
				// callbacks run as with the other collections.
				this._ERP_SubBranches.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This runs before field writes and from every attach and detach callback, so an edit to a
		/// child collection also marks this center as changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each changed event gets a fresh args object carrying the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The center is marked changing first, then the child's ERP_Center is set to this center.
		/// That lets the child's own setter bring its CenterId and the relationship up to date.
		/// </summary>
		private void attach_Acc_MethodConfigs(Acc_MethodConfig entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		/// <summary>
		/// Detaching sets the child's reference to null; how its CenterId is handled is left to the
		/// child's setter.
		/// </summary>
		private void detach_Acc_MethodConfigs(Acc_MethodConfig entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
		
		private void attach_Acc_LockBills(Acc_LockBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		private void detach_Acc_LockBills(Acc_LockBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
		
		private void attach_Acc_PriceLists(Acc_PriceList entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		private void detach_Acc_PriceLists(Acc_PriceList entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
		
		private void attach_ERP_AccountTerms(ERP_AccountTerm entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		private void detach_ERP_AccountTerms(ERP_AccountTerm entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
		
		/// <summary>
		/// When an order is added to PO_Orders, its ERP_Center is pointed at this center.
		/// </summary>
		private void attach_PO_Orders(PO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		/// <summary>
		/// When an order is removed, its back-reference is cleared.
		/// </summary>
		private void detach_PO_Orders(PO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
		
		private void attach_SO_Prices(SO_Price entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		private void detach_SO_Prices(SO_Price entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
		
		/// <summary>
		/// Shift definitions are attached the same way: the center is marked changing first, then
		/// the child's link is set.
		/// </summary>
		private void attach_SO_ShiftDefines(SO_ShiftDefine entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		private void detach_SO_ShiftDefines(SO_ShiftDefine entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
		
		private void attach_Acc_CostItems(Acc_CostItem entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		private void detach_Acc_CostItems(Acc_CostItem entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
		
		/// <summary>
		/// SIM prices gain this center as their ERP_Center when added to the set.
		/// </summary>
		private void attach_Acc_SIMPrices(Acc_SIMPrice entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		private void detach_Acc_SIMPrices(Acc_SIMPrice entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
		
		private void attach_Acc_StoreMethodMaps(Acc_StoreMethodMap entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		private void detach_Acc_StoreMethodMaps(Acc_StoreMethodMap entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
		
		/// <summary>
		/// Tax map indexes follow the same attach rule.
		/// </summary>
		private void attach_Tax_MapIndexes(Tax_MapIndex entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		private void detach_Tax_MapIndexes(Tax_MapIndex entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
		
		/// <summary>
		/// Sub-branches get this center as their ERP_Center when they join the set.
		/// </summary>
		private void attach_ERP_SubBranches(ERP_SubBranch entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = this;
		}
		
		/// <summary>
		/// Removing a sub-branch marks the center changing and nulls the sub-branch's ERP_Center.
		/// </summary>
		private void detach_ERP_SubBranches(ERP_SubBranch entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Center = null;
		}
	}
}
