/*
 * Maps one row of the dbo.Acc_ScrappBill table to an object that LINQ to SQL can load, track and
 * save, with a scalar property per column and navigation properties for the rows that those
 * columns point at. Every scalar setter follows one sequence: skip if unchanged, call a partial
 * Changing hook with the new value, raise PropertyChanging, store, raise PropertyChanged, then
 * call the partial Changed hook. Each foreign-key column is paired with an EntityRef, and the two
 * are kept in step. Once a reference is loaded or assigned, its key can only change through the
 * navigation property, which rewrites the key itself and moves this object between the referenced
 * entities' back collections. The child detail set uses attach and detach callbacks to keep each
 * detail's back reference pointing at this bill.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_ScrappBill")]
	public partial class Acc_ScrappBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event. A listener learns that something on this entity is about to change, but not which
		/// property. LINQ to SQL change tracking only needs that notice to copy original values
		/// before the first edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key; on a new object it holds 0 unless set, and it is filled from the
		/// database after insert.
		/// </summary>
		private int _Id;
		
		private short _TermId;
		
		private short _BranchId;
		
		private int _MasterId;
		
		private string _MasterAutoCode;
		
		private System.DateTime _MasterCreateDate;
		
		private short _MasterStoreId;
		
		private string _MasterDescription;
		
		private int _MasterProductId;
		
		private int _MasterQuantity;
		
		/// <summary>
		/// Like MasterId, this key refers to an Acc_StoreBill row, but through a separate
		/// association (Acc_StoreBill1 rather than Acc_StoreBill).
		/// </summary>
		private int _DetailId;
		
		private string _DetailAutoCode;
		
		private System.DateTime _DetailCreateDate;
		
		private short _DetailStoreId;
		
		private string _DetailDescription;
		
		private int _CreateById;
		
		/// <summary>
		/// The only nullable column here; null means the column holds no value.
		/// </summary>
		private System.Nullable<int> _ReplaceBy;
		
		private bool _IsScnapp;
		
		private decimal _MasterPrice;
		
		private decimal _MasterAmount;
		
		/// <summary>
		/// Detail rows whose ScrappBillId equals this bill's Id.
		/// </summary>
		private EntitySet<Acc_ScrappBillDetail> _Acc_ScrappBillDetails;
		
		/// <summary>
		/// Two EntityRefs to the same entity type: this one is keyed by MasterId and the next by
		/// DetailId, so the same store bill can fill both roles independently.
		/// </summary>
		private EntityRef<Acc_StoreBill> _Acc_StoreBill;
		
		private EntityRef<Acc_StoreBill> _Acc_StoreBill1;
		
		private EntityRef<ERP_AccountTerm> _ERP_AccountTerm;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<ERP_Store> _ERP_Store;
		
		/// <summary>
		/// Second store reference, keyed by DetailStoreId, while _ERP_Store is keyed by
		/// MasterStoreId.
		/// </summary>
		private EntityRef<ERP_Store> _ERP_Store1;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method with no body anywhere in the class is dropped together with every call to
    /// it, so these hooks cost nothing unless implemented. Each Changing hook receives the new
    /// value while the field still holds the old one.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnTermIdChanging(short value);
    partial void OnTermIdChanged();
    partial void OnBranchIdChanging(short value);
    partial void OnBranchIdChanged();
    partial void OnMasterIdChanging(int value);
    partial void OnMasterIdChanged();
    partial void OnMasterAutoCodeChanging(string value);
    partial void OnMasterAutoCodeChanged();
    partial void OnMasterCreateDateChanging(System.DateTime value);
    partial void OnMasterCreateDateChanged();
    partial void OnMasterStoreIdChanging(short value);
    partial void OnMasterStoreIdChanged();
    partial void OnMasterDescriptionChanging(string value);
    partial void OnMasterDescriptionChanged();
    partial void OnMasterProductIdChanging(int value);
    partial void OnMasterProductIdChanged();
    partial void OnMasterQuantityChanging(int value);
    partial void OnMasterQuantityChanged();
    partial void OnDetailIdChanging(int value);
    partial void OnDetailIdChanged();
    partial void OnDetailAutoCodeChanging(string value);
    partial void OnDetailAutoCodeChanged();
    partial void OnDetailCreateDateChanging(System.DateTime value);
    partial void OnDetailCreateDateChanged();
    partial void OnDetailStoreIdChanging(short value);
    partial void OnDetailStoreIdChanged();
    partial void OnDetailDescriptionChanging(string value);
    partial void OnDetailDescriptionChanged();
    partial void OnCreateByIdChanging(int value);
    partial void OnCreateByIdChanged();
    partial void OnReplaceByChanging(System.Nullable<int> value);
    partial void OnReplaceByChanged();
    partial void OnIsScnappChanging(bool value);
    partial void OnIsScnappChanged();
    partial void OnMasterPriceChanging(decimal value);
    partial void OnMasterPriceChanged();
    partial void OnMasterAmountChanging(decimal value);
    partial void OnMasterAmountChanged();
    #endregion
		
		/// <summary>
		/// Every EntityRef starts unloaded, so HasLoadedOrAssignedValue is false and the scalar key
		/// setters may change their columns freely until a reference is loaded or assigned.
		/// </summary>
		public Acc_ScrappBill()
		{
			// The two callbacks run when a detail is added to or removed from the set; they keep
			// each detail's back reference consistent with membership.
			this._Acc_ScrappBillDetails = new EntitySet<Acc_ScrappBillDetail>(new Action<Acc_ScrappBillDetail>(this.attach_Acc_ScrappBillDetails), new Action<Acc_ScrappBillDetail>(this.detach_Acc_ScrappBillDetails));
			this._Acc_StoreBill = default(EntityRef<Acc_StoreBill>);
			this._Acc_StoreBill1 = default(EntityRef<Acc_StoreBill>);
			this._ERP_AccountTerm = default(EntityRef<ERP_AccountTerm>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._ERP_Store = default(EntityRef<ERP_Store>);
			this._ERP_Store1 = default(EntityRef<ERP_Store>);
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
			// Runs last, so an OnCreated implementation sees every association holder already
			// initialised.
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of the inserted values, and AutoSync.OnInsert copies
		/// the database-assigned identity back into this property after the insert. Unlike the key
		/// columns below, it has no reference guard.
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
				// Equality guard: assigning the current value raises no events and calls no hooks.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TermId", DbType="SmallInt NOT NULL")]
		public short TermId
		{
			get
			{
				return this._TermId;
			}
			set
			{
				if ((this._TermId != value))
				{
					// If ERP_AccountTerm is already loaded or assigned, a raw key change would
					// disagree with that object, so this throws. Change the term through
					// ERP_AccountTerm instead. For example, after setting ERP_AccountTerm to a
					// term whose Id is 3, TermId reads 3 and then setting TermId to 4 throws.
					if (this._ERP_AccountTerm.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Order matters: the hook sees the new value before storage, and
					// PropertyChanging fires before the field changes so the tracker can record
					// the original value first.
					this.OnTermIdChanging(value);
					this.SendPropertyChanging();
					this._TermId = value;
					this.SendPropertyChanged("TermId");
					this.OnTermIdChanged();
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
					// BranchId is guarded by the ERP_SubBranch reference; change it through that
					// property once the reference is loaded or assigned.
					if (this._ERP_SubBranch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBranchIdChanging(value);
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
					this.OnBranchIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterId", DbType="Int NOT NULL")]
		public int MasterId
		{
			get
			{
				return this._MasterId;
			}
			set
			{
				if ((this._MasterId != value))
				{
					// MasterId is guarded by the Acc_StoreBill reference, not by Acc_StoreBill1,
					// which owns DetailId.
					if (this._Acc_StoreBill.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMasterIdChanging(value);
					this.SendPropertyChanging();
					this._MasterId = value;
					this.SendPropertyChanged("MasterId");
					this.OnMasterIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter checks neither the 30-character limit nor null; both limits are left to the
		/// mapping and the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterAutoCode", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string MasterAutoCode
		{
			get
			{
				return this._MasterAutoCode;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance counts as no change.
				if ((this._MasterAutoCode != value))
				{
					this.OnMasterAutoCodeChanging(value);
					this.SendPropertyChanging();
					this._MasterAutoCode = value;
					this.SendPropertyChanged("MasterAutoCode");
					this.OnMasterAutoCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// A SQL Server smalldatetime column keeps only whole minutes within 1900 to 2079, so
		/// seconds are lost when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterCreateDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime MasterCreateDate
		{
			get
			{
				return this._MasterCreateDate;
			}
			set
			{
				if ((this._MasterCreateDate != value))
				{
					this.OnMasterCreateDateChanging(value);
					this.SendPropertyChanging();
					this._MasterCreateDate = value;
					this.SendPropertyChanged("MasterCreateDate");
					this.OnMasterCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterStoreId", DbType="SmallInt NOT NULL")]
		public short MasterStoreId
		{
			get
			{
				return this._MasterStoreId;
			}
			set
			{
				if ((this._MasterStoreId != value))
				{
					// MasterStoreId belongs to the ERP_Store reference; DetailStoreId belongs to
					// ERP_Store1.
					if (this._ERP_Store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMasterStoreIdChanging(value);
					this.SendPropertyChanging();
					this._MasterStoreId = value;
					this.SendPropertyChanged("MasterStoreId");
					this.OnMasterStoreIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterDescription", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string MasterDescription
		{
			get
			{
				return this._MasterDescription;
			}
			set
			{
				if ((this._MasterDescription != value))
				{
					this.OnMasterDescriptionChanging(value);
					this.SendPropertyChanging();
					this._MasterDescription = value;
					this.SendPropertyChanged("MasterDescription");
					this.OnMasterDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterProductId", DbType="Int NOT NULL")]
		public int MasterProductId
		{
			get
			{
				return this._MasterProductId;
			}
			set
			{
				if ((this._MasterProductId != value))
				{
					// Guarded by the ERP_Product reference.
					if (this._ERP_Product.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMasterProductIdChanging(value);
					this.SendPropertyChanging();
					this._MasterProductId = value;
					this.SendPropertyChanged("MasterProductId");
					this.OnMasterProductIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterQuantity", DbType="Int NOT NULL")]
		public int MasterQuantity
		{
			get
			{
				return this._MasterQuantity;
			}
			set
			{
				// No range check: zero or negative quantities are stored as given.
				if ((this._MasterQuantity != value))
				{
					this.OnMasterQuantityChanging(value);
					this.SendPropertyChanging();
					this._MasterQuantity = value;
					this.SendPropertyChanged("MasterQuantity");
					this.OnMasterQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailId", DbType="Int NOT NULL")]
		public int DetailId
		{
			get
			{
				return this._DetailId;
			}
			set
			{
				if ((this._DetailId != value))
				{
					// DetailId is guarded by Acc_StoreBill1 and is independent of MasterId.
					if (this._Acc_StoreBill1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDetailIdChanging(value);
					this.SendPropertyChanging();
					this._DetailId = value;
					this.SendPropertyChanged("DetailId");
					this.OnDetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailAutoCode", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string DetailAutoCode
		{
			get
			{
				return this._DetailAutoCode;
			}
			set
			{
				if ((this._DetailAutoCode != value))
				{
					this.OnDetailAutoCodeChanging(value);
					this.SendPropertyChanging();
					this._DetailAutoCode = value;
					this.SendPropertyChanged("DetailAutoCode");
					this.OnDetailAutoCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailCreateDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime DetailCreateDate
		{
			get
			{
				return this._DetailCreateDate;
			}
			set
			{
				if ((this._DetailCreateDate != value))
				{
					this.OnDetailCreateDateChanging(value);
					this.SendPropertyChanging();
					this._DetailCreateDate = value;
					this.SendPropertyChanged("DetailCreateDate");
					this.OnDetailCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailStoreId", DbType="SmallInt NOT NULL")]
		public short DetailStoreId
		{
			get
			{
				return this._DetailStoreId;
			}
			set
			{
				if ((this._DetailStoreId != value))
				{
					// Guarded by ERP_Store1, not by ERP_Store.
					if (this._ERP_Store1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDetailStoreIdChanging(value);
					this.SendPropertyChanging();
					this._DetailStoreId = value;
					this.SendPropertyChanged("DetailStoreId");
					this.OnDetailStoreIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailDescription", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string DetailDescription
		{
			get
			{
				return this._DetailDescription;
			}
			set
			{
				if ((this._DetailDescription != value))
				{
					this.OnDetailDescriptionChanging(value);
					this.SendPropertyChanging();
					this._DetailDescription = value;
					this.SendPropertyChanged("DetailDescription");
					this.OnDetailDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateById", DbType="Int NOT NULL")]
		public int CreateById
		{
			get
			{
				return this._CreateById;
			}
			set
			{
				if ((this._CreateById != value))
				{
					// CreateById is guarded by the ERP_Employee reference.
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCreateByIdChanging(value);
					this.SendPropertyChanging();
					this._CreateById = value;
					this.SendPropertyChanged("CreateById");
					this.OnCreateByIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceBy", DbType="Int")]
		public System.Nullable<int> ReplaceBy
		{
			get
			{
				return this._ReplaceBy;
			}
			set
			{
				// The lifted != operator on Nullable treats null to null as no change, while null
				// to 0 counts as a change.
				if ((this._ReplaceBy != value))
				{
					this.OnReplaceByChanging(value);
					this.SendPropertyChanging();
					this._ReplaceBy = value;
					this.SendPropertyChanged("ReplaceBy");
					this.OnReplaceByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsScnapp", DbType="Bit NOT NULL")]
		public bool IsScnapp
		{
			get
			{
				return this._IsScnapp;
			}
			set
			{
				if ((this._IsScnapp != value))
				{
					this.OnIsScnappChanging(value);
					this.SendPropertyChanging();
					this._IsScnapp = value;
					this.SendPropertyChanged("IsScnapp");
					this.OnIsScnappChanged();
				}
			}
		}
		
		/// <summary>
		/// A SQL Server money column keeps four decimal places, so extra decimal places in this
		/// value are rounded when saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterPrice", DbType="Money NOT NULL")]
		public decimal MasterPrice
		{
			get
			{
				return this._MasterPrice;
			}
			set
			{
				if ((this._MasterPrice != value))
				{
					this.OnMasterPriceChanging(value);
					this.SendPropertyChanging();
					this._MasterPrice = value;
					this.SendPropertyChanged("MasterPrice");
					this.OnMasterPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterAmount", DbType="Money NOT NULL")]
		public decimal MasterAmount
		{
			get
			{
				return this._MasterAmount;
			}
			set
			{
				if ((this._MasterAmount != value))
				{
					this.OnMasterAmountChanging(value);
					this.SendPropertyChanging();
					this._MasterAmount = value;
					this.SendPropertyChanged("MasterAmount");
					this.OnMasterAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link where each detail's ScrappBillId matches this Id. The setter keeps the
		/// same EntitySet instance and replaces its contents with the given items, so the attach
		/// and detach callbacks run for the items added and removed.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_ScrappBill_Acc_ScrappBillDetail", Storage="_Acc_ScrappBillDetails", ThisKey="Id", OtherKey="ScrappBillId")]
		public EntitySet<Acc_ScrappBillDetail> Acc_ScrappBillDetails
		{
			get
			{
				return this._Acc_ScrappBillDetails;
			}
			set
			{
				this._Acc_ScrappBillDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one link from MasterId to Acc_StoreBill.Id; the store bill lists this object in
		/// its Acc_ScrappBills collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBill_Acc_ScrappBill", Storage="_Acc_StoreBill", ThisKey="MasterId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBill Acc_StoreBill
		{
			get
			{
				return this._Acc_StoreBill.Entity;
			}
			set
			{
				Acc_StoreBill previousValue = this._Acc_StoreBill.Entity;
				// The second test lets a first assignment run even when the value equals the
				// current one. For example, assigning null to an unloaded reference still marks it
				// assigned and sets MasterId to 0, after which MasterId can no longer be set
				// directly.
				if (((previousValue != value) 
							|| (this._Acc_StoreBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal. If the removal assigns this
						// property back to null, the guard above then finds null equal to null
						// with the reference already assigned, and returns instead of recursing.
						this._Acc_StoreBill.Entity = null;
						previousValue.Acc_ScrappBills.Remove(this);
					}
					// The new value is stored before Add for the same reason: an assignment of
					// this same store bill back into this property becomes a no-op.
					this._Acc_StoreBill.Entity = value;
					if ((value != null))
					{
						value.Acc_ScrappBills.Add(this);
						// The key field is written directly, bypassing the MasterId setter's guard
						// and hooks. Only the Acc_StoreBill change is announced, so a listener
						// watching MasterId gets no event of its own. For example, a store bill
						// with Id 42 makes MasterId 42.
						this._MasterId = value.Id;
					}
					else
					{
						this._MasterId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBill");
				}
			}
		}
		
		/// <summary>
		/// Second link to Acc_StoreBill, keyed by DetailId and listed in the store bill's separate
		/// Acc_ScrappBills1 collection, so master and detail roles never share a list.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBill_Acc_ScrappBill1", Storage="_Acc_StoreBill1", ThisKey="DetailId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBill Acc_StoreBill1
		{
			get
			{
				return this._Acc_StoreBill1.Entity;
			}
			set
			{
				Acc_StoreBill previousValue = this._Acc_StoreBill1.Entity;
				if (((previousValue != value) 
							|| (this._Acc_StoreBill1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_StoreBill1.Entity = null;
						previousValue.Acc_ScrappBills1.Remove(this);
					}
					this._Acc_StoreBill1.Entity = value;
					if ((value != null))
					{
						value.Acc_ScrappBills1.Add(this);
						this._DetailId = value.Id;
					}
					else
					{
						this._DetailId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBill1");
				}
			}
		}
		
		/// <summary>
		/// Links TermId to ERP_AccountTerm.Id with the same detach-then-attach steps; clearing it
		/// sets TermId to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Acc_ScrappBill", Storage="_ERP_AccountTerm", ThisKey="TermId", OtherKey="Id", IsForeignKey=true)]
		public ERP_AccountTerm ERP_AccountTerm
		{
			get
			{
				return this._ERP_AccountTerm.Entity;
			}
			set
			{
				ERP_AccountTerm previousValue = this._ERP_AccountTerm.Entity;
				if (((previousValue != value) 
							|| (this._ERP_AccountTerm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_AccountTerm.Entity = null;
						previousValue.Acc_ScrappBills.Remove(this);
					}
					this._ERP_AccountTerm.Entity = value;
					if ((value != null))
					{
						value.Acc_ScrappBills.Add(this);
						this._TermId = value.Id;
					}
					else
					{
						this._TermId = default(short);
					}
					this.SendPropertyChanged("ERP_AccountTerm");
				}
			}
		}
		
		/// <summary>
		/// Links CreateById to ERP_Employee.Id; assigning an employee also overwrites CreateById
		/// with that employee's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_ScrappBill", Storage="_ERP_Employee", ThisKey="CreateById", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_ScrappBills.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.Acc_ScrappBills.Add(this);
						this._CreateById = value.Id;
					}
					else
					{
						this._CreateById = default(int);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		/// <summary>
		/// Links MasterProductId to ERP_Product.Id; clearing it sets MasterProductId to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_ScrappBill", Storage="_ERP_Product", ThisKey="MasterProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Product.Entity = null;
						previousValue.Acc_ScrappBills.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.Acc_ScrappBills.Add(this);
						this._MasterProductId = value.Id;
					}
					else
					{
						this._MasterProductId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		/// <summary>
		/// Links MasterStoreId to ERP_Store.Id through the store's Acc_ScrappBills collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_ScrappBill", Storage="_ERP_Store", ThisKey="MasterStoreId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Store ERP_Store
		{
			get
			{
				return this._ERP_Store.Entity;
			}
			set
			{
				ERP_Store previousValue = this._ERP_Store.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Store.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Store.Entity = null;
						previousValue.Acc_ScrappBills.Remove(this);
					}
					this._ERP_Store.Entity = value;
					if ((value != null))
					{
						value.Acc_ScrappBills.Add(this);
						this._MasterStoreId = value.Id;
					}
					else
					{
						this._MasterStoreId = default(short);
					}
					this.SendPropertyChanged("ERP_Store");
				}
			}
		}
		
		/// <summary>
		/// Links DetailStoreId to ERP_Store.Id through the store's Acc_ScrappBills1 collection, so
		/// one store can be both master and detail store of a bill.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_ScrappBill1", Storage="_ERP_Store1", ThisKey="DetailStoreId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Store ERP_Store1
		{
			get
			{
				return this._ERP_Store1.Entity;
			}
			set
			{
				ERP_Store previousValue = this._ERP_Store1.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Store1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Store1.Entity = null;
						previousValue.Acc_ScrappBills1.Remove(this);
					}
					this._ERP_Store1.Entity = value;
					if ((value != null))
					{
						value.Acc_ScrappBills1.Add(this);
						this._DetailStoreId = value.Id;
					}
					else
					{
						this._DetailStoreId = default(short);
					}
					this.SendPropertyChanged("ERP_Store1");
				}
			}
		}
		
		/// <summary>
		/// Links BranchId to ERP_SubBranch.Id; clearing it sets BranchId to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_Acc_ScrappBill", Storage="_ERP_SubBranch", ThisKey="BranchId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_ScrappBills.Remove(this);
					}
					this._ERP_SubBranch.Entity = value;
					if ((value != null))
					{
						value.Acc_ScrappBills.Add(this);
						this._BranchId = value.Id;
					}
					else
					{
						this._BranchId = default(short);
					}
					this.SendPropertyChanged("ERP_SubBranch");
				}
			}
		}
		
		/// <summary>
		/// Raised before any scalar, association or detail-set change, always with an empty
		/// property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers, nothing is raised, and the shared empty-name args object is passed
		/// to any subscribers there are.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging.Invoke(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args carrying the property name on each call. Association setters pass the
		/// navigation property's name, not the name of the key they rewrote.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the detail set when a detail is added. It announces a pending change on this
		/// bill, then points the detail's Acc_ScrappBill back here so both sides agree.
		/// </summary>
		private void attach_Acc_ScrappBillDetails(Acc_ScrappBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_ScrappBill = this;
		}
		
		/// <summary>
		/// Called when a detail leaves the set; it clears that detail's back reference after
		/// announcing the change on this bill.
		/// </summary>
		private void detach_Acc_ScrappBillDetails(Acc_ScrappBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_ScrappBill = null;
		}
	}
}
#pragma warning restore 1591
