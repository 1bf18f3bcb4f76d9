/*
 * Maps one row of the dbo.Acc_StoreBillEmployee table for LINQ to SQL. The row is keyed by the
 * same id as its Acc_StoreBillDetail row, so each detail has at most one such row. Six nullable
 * staff-id columns each point at an ERP_Employee, and five Money columns hold reward amounts. Each
 * setter raises PropertyChanging before the write and PropertyChanged after it, and only when the
 * value really differs, which lets a DataContext track edits. Each foreign-key id is kept in step
 * with its reference property: setting the reference writes the id and updates the other side,
 * while setting the id directly is refused once the reference has been loaded or assigned.
 */
namespace ObdaVel.Infrastructure.Shared
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreBillEmployee")]
    public class Acc_StoreBillEmployee : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by every PropertyChanging raise; its property name is empty, so handlers of that
        /// event are not told which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Serves as both the primary key and the foreign key to Acc_StoreBillDetail.Id; the
        /// Acc_StoreBillDetail setter fills it from the detail's Id.
        /// </summary>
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
        /// Deferred reference to the detail row. HasLoadedOrAssignedValue becomes true once the
        /// reference is read or set, and from then on it locks StoreBillDetailId.
        /// </summary>
        private EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail;
        
        /// <summary>
        /// The numeric suffixes do not follow the order of the id fields above. Per the Association
        /// attributes below, ERP_Employee backs CashStaffId, 1 backs ManagerStaffId, 2 SaleStaffId,
        /// 3 SecondStoreStaffId, 4 StoreStaffId and 5 TechnicalStaffId.
        /// </summary>
        private EntityRef<ERP_Employee> _ERP_Employee;
        
        private EntityRef<ERP_Employee> _ERP_Employee1;
        
        private EntityRef<ERP_Employee> _ERP_Employee2;
        
        private EntityRef<ERP_Employee> _ERP_Employee3;
        
        private EntityRef<ERP_Employee> _ERP_Employee4;
        
        private EntityRef<ERP_Employee> _ERP_Employee5;
		
		public Acc_StoreBillEmployee()
		{
			// Each EntityRef starts at its default, holding no entity and not marked as loaded.
			// The id properties can therefore be set freely until a reference is touched.
			this._Acc_StoreBillDetail = default(EntityRef<Acc_StoreBillDetail>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_Employee1 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee2 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee3 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee4 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee5 = default(EntityRef<ERP_Employee>);
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at the private field, so rows read from the database fill the
		/// key without running the guarded setter.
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
				// An equal value skips everything, including the guard, so reassigning the same id
				// never throws and raises no events.
				if ((this._StoreBillDetailId != value))
				{
					// Once the detail reference is loaded or assigned, the key may only move
					// through that reference. A direct write would leave the key and the reference
					// pointing at different rows, so it throws instead.
					if (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging comes before the write and PropertyChanged after it, so a
					// change tracker can capture the old value first.
					this.SendPropertyChanging();
					this._StoreBillDetailId = value;
					this.SendPropertyChanged("StoreBillDetailId");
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
				// This is a lifted nullable comparison: null against null counts as equal, and
				// null against 5 counts as different. Clearing an id that is already empty
				// therefore raises nothing.
				if ((this._SaleStaffId != value))
				{
					// SaleStaffId is guarded by ERP_Employee2, the reference whose association
					// uses it as ThisKey.
					if (this._ERP_Employee2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SaleStaffId = value;
					this.SendPropertyChanged("SaleStaffId");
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
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CashStaffId = value;
					this.SendPropertyChanged("CashStaffId");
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
					if (this._ERP_Employee5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TechnicalStaffId = value;
					this.SendPropertyChanged("TechnicalStaffId");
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
					if (this._ERP_Employee4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StoreStaffId = value;
					this.SendPropertyChanged("StoreStaffId");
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
					if (this._ERP_Employee3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SecondStoreStaffId = value;
					this.SendPropertyChanged("SecondStoreStaffId");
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
					if (this._ERP_Employee1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ManagerStaffId = value;
					this.SendPropertyChanged("ManagerStaffId");
				}
			}
		}
		
		/// <summary>
		/// Reward amounts have no reference behind them, so their setters only compare, raise the
		/// events and store.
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
					this.SendPropertyChanging();
					this._RewardSale = value;
					this.SendPropertyChanged("RewardSale");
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
					this.SendPropertyChanging();
					this._RewardCash = value;
					this.SendPropertyChanged("RewardCash");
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
					this.SendPropertyChanging();
					this._RewardTech = value;
					this.SendPropertyChanged("RewardTech");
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
					this.SendPropertyChanging();
					this._RewardStock = value;
					this.SendPropertyChanged("RewardStock");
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
					this.SendPropertyChanging();
					this._RewardManager = value;
					this.SendPropertyChanged("RewardManager");
				}
			}
		}
		
		/// <summary>
		/// This is a one-to-one link: the detail exposes a single Acc_StoreBillEmployee rather than
		/// a collection, and the setter writes that back-pointer.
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
				// The second test lets the first assignment through even when value equals the
				// current entity, for example null on a never-loaded reference. That assignment
				// marks the reference as assigned and locks the key.
				if (((previousValue != value) 
							|| (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old detail's back-pointer is reset.
						// If that reset calls back into this setter, the setter then finds null
						// already in place and does nothing.
						this._Acc_StoreBillDetail.Entity = null;
						previousValue.Acc_StoreBillEmployee = null;
					}
					this._Acc_StoreBillDetail.Entity = value;
					if ((value != null))
					{
						// The new detail is pointed back at this row, and its Id is copied
						// straight into the field. For example, a detail with Id 42 makes
						// StoreBillDetailId 42 without passing through the guarded setter.
						value.Acc_StoreBillEmployee = this;
						this._StoreBillDetailId = value.Id;
					}
					else
					{
						// Clearing the reference resets the key to 0, not null, because the column
						// is an int NOT NULL.
						this._StoreBillDetailId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBillDetail");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link on CashStaffId: the employee holds this row in its
		/// Acc_StoreBillEmployees collection.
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
						// The row leaves the old employee's collection before it joins the new
						// one's, so it is not listed under both for this role.
						previousValue.Acc_StoreBillEmployees.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillEmployees.Add(this);
						// For example, assigning an employee with Id 7 sets CashStaffId to 7, and
						// assigning null sets CashStaffId back to null.
						this._CashStaffId = value.Id;
					}
					else
					{
						this._CashStaffId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as ERP_Employee, but for ManagerStaffId through the employee's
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
		/// Same pattern, for SaleStaffId through Acc_StoreBillEmployees2.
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
		/// Same pattern, for SecondStoreStaffId through Acc_StoreBillEmployees3.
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
		/// Same pattern, for StoreStaffId through Acc_StoreBillEmployees4.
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
		/// Same pattern, for TechnicalStaffId through Acc_StoreBillEmployees5.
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
						// Only this assignment touches TechnicalStaffId, so changing the technical
						// employee never changes the other staff ids, even when the same employee
						// fills several roles.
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
		/// Called by each setter before it writes. The check for subscribers keeps a row with no
		/// listeners from failing on a null delegate.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new event args on each call because the property name varies; nothing is
		/// allocated when no handler is attached.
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
