/*
 * Maps one row of dbo.Acc_StoreBillEmployee for LINQ to SQL. The row is keyed by a store bill
 * detail id and holds six nullable employee ids and five nullable money amounts. Each employee id
 * is paired with an EntityRef to ERP_Employee, and the key is paired with an EntityRef to
 * Acc_StoreBillDetail. The id and its reference must agree: once the reference is loaded or
 * assigned, the id setter refuses changes, and the association setter becomes the only way to
 * change the key. Every setter raises PropertyChanging before writing and PropertyChanged after,
 * and the association setters also keep the related entity's side in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreBillEmployee")]
	public partial class Acc_StoreBillEmployee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance with an empty property name is shared by every PropertyChanging raise, so
		/// no arguments object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StoreBillDetailId;
		
		private System.Nullable<int> _SaleStaffId;
		
		private System.Nullable<int> _CashStaffId;
		
		private System.Nullable<int> _TechnicalStaffId;
		
		private System.Nullable<int> _StoreStaffId;
		
		private System.Nullable<int> _SecondStoreStaffId;
		
		private System.Nullable<int> _ManagerStaffId;
		
		private System.Nullable<decimal> _RewardSale;
		
		private System.Nullable<decimal> _RewardCash;
		
		private System.Nullable<decimal> _RewardTech;
		
		private System.Nullable<decimal> _RewardStock;
		
		private System.Nullable<decimal> _RewardManager;
		
		/// <summary>
		/// This holds the one-to-one link to the bill detail whose Id is stored in
		/// _StoreBillDetailId.
		/// </summary>
		private EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail;
		
		/// <summary>
		/// The numeric suffixes do not follow column order. _ERP_Employee pairs with CashStaffId, 1
		/// with ManagerStaffId, 2 with SaleStaffId, 3 with SecondStoreStaffId, 4 with StoreStaffId
		/// and 5 with TechnicalStaffId, and each backs a same-named property below.
		/// </summary>
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_Employee> _ERP_Employee1;
		
		private EntityRef<ERP_Employee> _ERP_Employee2;
		
		private EntityRef<ERP_Employee> _ERP_Employee3;
		
		private EntityRef<ERP_Employee> _ERP_Employee4;
		
		private EntityRef<ERP_Employee> _ERP_Employee5;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Any of these partial hooks left unimplemented in the other part of the class is removed
		/// together with every call to it, so the setters below cost nothing extra without them.
		/// </summary>
		partial void OnCreated();
		partial void OnStoreBillDetailIdChanging(int value);
		partial void OnStoreBillDetailIdChanged();
		partial void OnSaleStaffIdChanging(System.Nullable<int> value);
		partial void OnSaleStaffIdChanged();
		partial void OnCashStaffIdChanging(System.Nullable<int> value);
		partial void OnCashStaffIdChanged();
		partial void OnTechnicalStaffIdChanging(System.Nullable<int> value);
		partial void OnTechnicalStaffIdChanged();
		partial void OnStoreStaffIdChanging(System.Nullable<int> value);
		partial void OnStoreStaffIdChanged();
		partial void OnSecondStoreStaffIdChanging(System.Nullable<int> value);
		partial void OnSecondStoreStaffIdChanged();
		partial void OnManagerStaffIdChanging(System.Nullable<int> value);
		partial void OnManagerStaffIdChanged();
		partial void OnRewardSaleChanging(System.Nullable<decimal> value);
		partial void OnRewardSaleChanged();
		partial void OnRewardCashChanging(System.Nullable<decimal> value);
		partial void OnRewardCashChanged();
		partial void OnRewardTechChanging(System.Nullable<decimal> value);
		partial void OnRewardTechChanged();
		partial void OnRewardStockChanging(System.Nullable<decimal> value);
		partial void OnRewardStockChanged();
		partial void OnRewardManagerChanging(System.Nullable<decimal> value);
		partial void OnRewardManagerChanged();
		#endregion
		
    /// <summary>
    /// Each reference starts empty (no entity, not loaded or assigned), which is what lets the id
    /// setters accept values on a new object.
    /// </summary>
    public Acc_StoreBillEmployee()
		{
			this._Acc_StoreBillDetail = default(EntityRef<Acc_StoreBillDetail>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_Employee1 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee2 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee3 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee4 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee5 = default(EntityRef<ERP_Employee>);
			// OnCreated runs last, so an extension sees the references already initialised.
			OnCreated();
		}
		
		/// <summary>
		/// This column is both the primary key and the foreign key to Acc_StoreBillDetail.Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreBillDetailId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int StoreBillDetailId
		{
			get
			{
				return this._StoreBillDetailId;
			}
			set
			{
				// Assigning the current value does nothing: no hooks run and no events fire.
				if ((this._StoreBillDetailId != value))
				{
					// Once the detail reference is loaded or assigned, a different key would
					// contradict it, so the setter throws. Change the key through
					// Acc_StoreBillDetail instead.
					if (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The order is hook, PropertyChanging, write, PropertyChanged, hook. Listeners
					// on PropertyChanging therefore still see the old value.
					this.OnStoreBillDetailIdChanging(value);
					this.SendPropertyChanging();
					this._StoreBillDetailId = value;
					this.SendPropertyChanged("StoreBillDetailId");
					this.OnStoreBillDetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleStaffId", DbType="Int")]
		public System.Nullable<int> SaleStaffId
		{
			get
			{
				return this._SaleStaffId;
			}
			set
			{
				// The comparison is lifted over nullables. null against null counts as equal and
				// skips the update, while 5 against null counts as different and proceeds.
				if ((this._SaleStaffId != value))
				{
					// SaleStaffId is guarded by _ERP_Employee2, its paired reference, not by
					// _ERP_Employee.
					if (this._ERP_Employee2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSaleStaffIdChanging(value);
					this.SendPropertyChanging();
					this._SaleStaffId = value;
					this.SendPropertyChanged("SaleStaffId");
					this.OnSaleStaffIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashStaffId", DbType="Int")]
		public System.Nullable<int> CashStaffId
		{
			get
			{
				return this._CashStaffId;
			}
			set
			{
				if ((this._CashStaffId != value))
				{
					// CashStaffId is guarded by _ERP_Employee.
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCashStaffIdChanging(value);
					this.SendPropertyChanging();
					this._CashStaffId = value;
					this.SendPropertyChanged("CashStaffId");
					this.OnCashStaffIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnicalStaffId", DbType="Int")]
		public System.Nullable<int> TechnicalStaffId
		{
			get
			{
				return this._TechnicalStaffId;
			}
			set
			{
				if ((this._TechnicalStaffId != value))
				{
					// TechnicalStaffId is guarded by _ERP_Employee5.
					if (this._ERP_Employee5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTechnicalStaffIdChanging(value);
					this.SendPropertyChanging();
					this._TechnicalStaffId = value;
					this.SendPropertyChanged("TechnicalStaffId");
					this.OnTechnicalStaffIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreStaffId", DbType="Int")]
		public System.Nullable<int> StoreStaffId
		{
			get
			{
				return this._StoreStaffId;
			}
			set
			{
				if ((this._StoreStaffId != value))
				{
					// StoreStaffId is guarded by _ERP_Employee4.
					if (this._ERP_Employee4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStoreStaffIdChanging(value);
					this.SendPropertyChanging();
					this._StoreStaffId = value;
					this.SendPropertyChanged("StoreStaffId");
					this.OnStoreStaffIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondStoreStaffId", DbType="Int")]
		public System.Nullable<int> SecondStoreStaffId
		{
			get
			{
				return this._SecondStoreStaffId;
			}
			set
			{
				if ((this._SecondStoreStaffId != value))
				{
					// SecondStoreStaffId is guarded by _ERP_Employee3.
					if (this._ERP_Employee3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSecondStoreStaffIdChanging(value);
					this.SendPropertyChanging();
					this._SecondStoreStaffId = value;
					this.SendPropertyChanged("SecondStoreStaffId");
					this.OnSecondStoreStaffIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManagerStaffId", DbType="Int")]
		public System.Nullable<int> ManagerStaffId
		{
			get
			{
				return this._ManagerStaffId;
			}
			set
			{
				if ((this._ManagerStaffId != value))
				{
					// ManagerStaffId is guarded by _ERP_Employee1.
					if (this._ERP_Employee1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnManagerStaffIdChanging(value);
					this.SendPropertyChanging();
					this._ManagerStaffId = value;
					this.SendPropertyChanged("ManagerStaffId");
					this.OnManagerStaffIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a plain Money column with no reference behind it, so there is no foreign-key
		/// guard. The other four reward properties follow the same pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardSale", DbType="Money")]
		public System.Nullable<decimal> RewardSale
		{
			get
			{
				return this._RewardSale;
			}
			set
			{
				if ((this._RewardSale != value))
				{
					this.OnRewardSaleChanging(value);
					this.SendPropertyChanging();
					this._RewardSale = value;
					this.SendPropertyChanged("RewardSale");
					this.OnRewardSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardCash", DbType="Money")]
		public System.Nullable<decimal> RewardCash
		{
			get
			{
				return this._RewardCash;
			}
			set
			{
				if ((this._RewardCash != value))
				{
					this.OnRewardCashChanging(value);
					this.SendPropertyChanging();
					this._RewardCash = value;
					this.SendPropertyChanged("RewardCash");
					this.OnRewardCashChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardTech", DbType="Money")]
		public System.Nullable<decimal> RewardTech
		{
			get
			{
				return this._RewardTech;
			}
			set
			{
				if ((this._RewardTech != value))
				{
					this.OnRewardTechChanging(value);
					this.SendPropertyChanging();
					this._RewardTech = value;
					this.SendPropertyChanged("RewardTech");
					this.OnRewardTechChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardStock", DbType="Money")]
		public System.Nullable<decimal> RewardStock
		{
			get
			{
				return this._RewardStock;
			}
			set
			{
				if ((this._RewardStock != value))
				{
					this.OnRewardStockChanging(value);
					this.SendPropertyChanging();
					this._RewardStock = value;
					this.SendPropertyChanged("RewardStock");
					this.OnRewardStockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardManager", DbType="Money")]
		public System.Nullable<decimal> RewardManager
		{
			get
			{
				return this._RewardManager;
			}
			set
			{
				if ((this._RewardManager != value))
				{
					this.OnRewardManagerChanging(value);
					this.SendPropertyChanging();
					this._RewardManager = value;
					this.SendPropertyChanged("RewardManager");
					this.OnRewardManagerChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a one-to-one link: the detail holds a single back-reference,
		/// Acc_StoreBillEmployee, rather than a collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_StoreBillEmployee", Storage="_Acc_StoreBillDetail", ThisKey="StoreBillDetailId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBillDetail Acc_StoreBillDetail
		{
			get
			{
				return this._Acc_StoreBillDetail.Entity;
			}
			set
			{
				Acc_StoreBillDetail previousValue = this._Acc_StoreBillDetail.Entity;
				// The body also runs when the value is unchanged but the reference was never
				// loaded or assigned. For example, assigning null to a fresh object marks the
				// reference as assigned and resets the key to 0.
				if (((previousValue != value) 
							|| (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old detail is detached first, and its back-reference is cleared so it no
					// longer points here.
					if ((previousValue != null))
					{
						this._Acc_StoreBillDetail.Entity = null;
						previousValue.Acc_StoreBillEmployee = null;
					}
					// After this assignment HasLoadedOrAssignedValue is true.
					this._Acc_StoreBillDetail.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillEmployee = this;
						// The key field is written directly because the StoreBillDetailId setter
						// would now throw. As a result no "StoreBillDetailId" notification or
						// hooks fire.
						this._StoreBillDetailId = value.Id;
					}
					else
					{
						// Clearing the reference sets the non-nullable key to 0.
						this._StoreBillDetailId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBillDetail");
				}
			}
		}
		
		/// <summary>
		/// This is a many-to-one link through CashStaffId; the employee lists this row in
		/// Acc_StoreBillEmployees.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee", Storage="_ERP_Employee", ThisKey="CashStaffId", OtherKey="Id", IsForeignKey=true)]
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
						// The row is removed from the previous employee's collection so that
						// collection stops listing it.
						previousValue.Acc_StoreBillEmployees.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillEmployees.Add(this);
						// The id is copied into the field, bypassing the CashStaffId setter, which
						// would throw now that the reference is assigned.
						this._CashStaffId = value.Id;
					}
					else
					{
						// A null employee clears CashStaffId to null.
						this._CashStaffId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		/// <summary>
		/// This link works the same way through ManagerStaffId and the employee's
		/// Acc_StoreBillEmployees1 collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee1", Storage="_ERP_Employee1", ThisKey="ManagerStaffId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee1
		{
			get
			{
				return this._ERP_Employee1.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee1.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee1.Entity = null;
						previousValue.Acc_StoreBillEmployees1.Remove(this);
					}
					this._ERP_Employee1.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillEmployees1.Add(this);
						this._ManagerStaffId = value.Id;
					}
					else
					{
						this._ManagerStaffId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee1");
				}
			}
		}
		
		/// <summary>
		/// This link works the same way through SaleStaffId and Acc_StoreBillEmployees2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee2", Storage="_ERP_Employee2", ThisKey="SaleStaffId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee2
		{
			get
			{
				return this._ERP_Employee2.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee2.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee2.Entity = null;
						previousValue.Acc_StoreBillEmployees2.Remove(this);
					}
					this._ERP_Employee2.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillEmployees2.Add(this);
						this._SaleStaffId = value.Id;
					}
					else
					{
						this._SaleStaffId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee2");
				}
			}
		}
		
		/// <summary>
		/// This link works the same way through SecondStoreStaffId and Acc_StoreBillEmployees3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee3", Storage="_ERP_Employee3", ThisKey="SecondStoreStaffId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee3
		{
			get
			{
				return this._ERP_Employee3.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee3.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee3.Entity = null;
						previousValue.Acc_StoreBillEmployees3.Remove(this);
					}
					this._ERP_Employee3.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillEmployees3.Add(this);
						this._SecondStoreStaffId = value.Id;
					}
					else
					{
						this._SecondStoreStaffId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee3");
				}
			}
		}
		
		/// <summary>
		/// This link works the same way through StoreStaffId and Acc_StoreBillEmployees4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee4", Storage="_ERP_Employee4", ThisKey="StoreStaffId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee4
		{
			get
			{
				return this._ERP_Employee4.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee4.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee4.Entity = null;
						previousValue.Acc_StoreBillEmployees4.Remove(this);
					}
					this._ERP_Employee4.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillEmployees4.Add(this);
						this._StoreStaffId = value.Id;
					}
					else
					{
						this._StoreStaffId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee4");
				}
			}
		}
		
		/// <summary>
		/// This link works the same way through TechnicalStaffId and Acc_StoreBillEmployees5.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee5", Storage="_ERP_Employee5", ThisKey="TechnicalStaffId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee5
		{
			get
			{
				return this._ERP_Employee5.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee5.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee5.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee5.Entity = null;
						previousValue.Acc_StoreBillEmployees5.Remove(this);
					}
					this._ERP_Employee5.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillEmployees5.Add(this);
						this._TechnicalStaffId = value.Id;
					}
					else
					{
						this._TechnicalStaffId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee5");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This always sends the shared empty-name arguments, so a listener learns that something
		/// is about to change but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new arguments object carries the property name. Association setters pass the reference
		/// name, such as "ERP_Employee2", not the id column they also change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
