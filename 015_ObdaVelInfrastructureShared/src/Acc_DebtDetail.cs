/*
 * Maps one row of dbo.Acc_DebtDetail for LINQ to SQL. It links a debt book, a general detail row,
 * an optional store and an optional employee. Scalar setters act only when the value actually
 * differs, following the order: Changing hook, PropertyChanging, store, PropertyChanged, Changed
 * hook. Each foreign key has a matching reference property, and assigning the reference updates
 * the other side and writes the key field directly. Once a reference is loaded or assigned, its
 * key setter throws on a change. Id serves both as the primary key and as the key shared with
 * Acc_GeneralDetail.
 */
namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_DebtDetail")]
	public partial class Acc_DebtDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all details; changing notifications carry an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Not generated by the database. The value comes from the caller or is copied from an
		/// assigned Acc_GeneralDetail.
		/// </summary>
		private int _Id;
		
		private int _DebtBookId;

		private System.Nullable<int> _MachineCount;
		
		private string _BillNo;
		
		private System.Nullable<bool> _IsCommit;
		
		/// <summary>
		/// Null means no store, and clearing ERP_Store sets it back to null rather than 0.
		/// </summary>
		private System.Nullable<short> _StoreId;
		
		/// <summary>
		/// Null means no employee; ERP_Employee keeps it in step.
		/// </summary>
		private System.Nullable<int> _SaleStaffId;
		
		private EntityRef<Acc_DebtBook> _Acc_DebtBook;
		
		private EntityRef<Acc_GeneralDetail> _Acc_GeneralDetail;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_Store> _ERP_Store;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnDebtBookIdChanging(int value);
    partial void OnDebtBookIdChanged();
    partial void OnMachineCountChanging(System.Nullable<int> value);
    partial void OnMachineCountChanged();
    partial void OnBillNoChanging(string value);
    partial void OnBillNoChanged();
    partial void OnIsCommitChanging(System.Nullable<bool> value);
    partial void OnIsCommitChanged();
    partial void OnStoreIdChanging(System.Nullable<short> value);
    partial void OnStoreIdChanged();
    partial void OnSaleStaffIdChanging(System.Nullable<int> value);
    partial void OnSaleStaffIdChanged();
    #endregion
		
		public Acc_DebtDetail()
		{
			// Because these references start empty, every foreign-key setter, Id included, accepts
			// direct values until its reference is loaded or assigned.
			this._Acc_DebtBook = default(EntityRef<Acc_DebtBook>);
			this._Acc_GeneralDetail = default(EntityRef<Acc_GeneralDetail>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_Store = default(EntityRef<ERP_Store>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Id is also this row's foreign key to Acc_GeneralDetail. Once that reference
					// is loaded or assigned, Id can change only through the Acc_GeneralDetail
					// property.
					if (this._Acc_GeneralDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtBookId", DbType="Int NOT NULL")]
		public int DebtBookId
		{
			get
			{
				return this._DebtBookId;
			}
			set
			{
				if ((this._DebtBookId != value))
				{
					// Once Acc_DebtBook is loaded or assigned, DebtBookId changes only by
					// assigning a different book.
					if (this._Acc_DebtBook.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDebtBookIdChanging(value);
					this.SendPropertyChanging();
					this._DebtBookId = value;
					this.SendPropertyChanged("DebtBookId");
					this.OnDebtBookIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MachineCount", DbType="Int")]
		public System.Nullable<int> MachineCount
		{
			get
			{
				return this._MachineCount;
			}
			set
			{
				if ((this._MachineCount != value))
				{
					this.OnMachineCountChanging(value);
					this.SendPropertyChanging();
					this._MachineCount = value;
					this.SendPropertyChanged("MachineCount");
					this.OnMachineCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNo", DbType="NVarChar(20)")]
		public string BillNo
		{
			get
			{
				return this._BillNo;
			}
			set
			{
				if ((this._BillNo != value))
				{
					this.OnBillNoChanging(value);
					this.SendPropertyChanging();
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
					this.OnBillNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Three states: null, true and false. Going from null to false counts as a change and
		/// raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCommit", DbType="Bit")]
		public System.Nullable<bool> IsCommit
		{
			get
			{
				return this._IsCommit;
			}
			set
			{
				if ((this._IsCommit != value))
				{
					this.OnIsCommitChanging(value);
					this.SendPropertyChanging();
					this._IsCommit = value;
					this.SendPropertyChanged("IsCommit");
					this.OnIsCommitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="SmallInt")]
		public System.Nullable<short> StoreId
		{
			get
			{
				return this._StoreId;
			}
			set
			{
				if ((this._StoreId != value))
				{
					// Guarded by the ERP_Store reference, like the other foreign keys.
					if (this._ERP_Store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStoreIdChanging(value);
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
					this.OnStoreIdChanged();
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
				if ((this._SaleStaffId != value))
				{
					// Guarded by the ERP_Employee reference.
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_DebtBook_Acc_DebtDetail", Storage="_Acc_DebtBook", ThisKey="DebtBookId", OtherKey="Id", IsForeignKey=true)]
		public Acc_DebtBook Acc_DebtBook
		{
			get
			{
				return this._Acc_DebtBook.Entity;
			}
			set
			{
				Acc_DebtBook previousValue = this._Acc_DebtBook.Entity;
				// Works like the reference setters in Acc_DebtBook. The old book drops this detail
				// from Acc_DebtDetails, the new one gains it, and DebtBookId follows the new
				// book's Id or falls to 0.
				if (((previousValue != value) 
							|| (this._Acc_DebtBook.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulled before Remove so the book's detach callback, which sets this
						// property to null, finds no change and returns.
						this._Acc_DebtBook.Entity = null;
						previousValue.Acc_DebtDetails.Remove(this);
					}
					this._Acc_DebtBook.Entity = value;
					if ((value != null))
					{
						// Add triggers the book's attach callback, which assigns this same book
						// back. The reference already holds it, so that nested call has no effect.
						value.Acc_DebtDetails.Add(this);
						// Copied at assignment time; for example, a book with Id 12 makes
						// DebtBookId 12.
						this._DebtBookId = value.Id;
					}
					else
					{
						this._DebtBookId = default(int);
					}
					this.SendPropertyChanged("Acc_DebtBook");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_GeneralDetail_Acc_DebtDetail", Storage="_Acc_GeneralDetail", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_GeneralDetail Acc_GeneralDetail
		{
			get
			{
				return this._Acc_GeneralDetail.Entity;
			}
			set
			{
				Acc_GeneralDetail previousValue = this._Acc_GeneralDetail.Entity;
				// One-to-one: the general detail holds a single Acc_DebtDetail reference rather
				// than a collection. The old one's reference is set to null and the new one's to
				// this detail.
				if (((previousValue != value) 
							|| (this._Acc_GeneralDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_GeneralDetail.Entity = null;
						previousValue.Acc_DebtDetail = null;
					}
					this._Acc_GeneralDetail.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtDetail = this;
						// Overwrites the primary key directly with the general detail's Id,
						// without the Id setter or its hooks. Clearing the reference resets Id to
						// 0.
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_GeneralDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_DebtDetail", Storage="_ERP_Employee", ThisKey="SaleStaffId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_DebtDetails.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtDetails.Add(this);
						this._SaleStaffId = value.Id;
					}
					else
					{
						// Clearing the employee leaves SaleStaffId null rather than 0.
						this._SaleStaffId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_DebtDetail", Storage="_ERP_Store", ThisKey="StoreId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_DebtDetails.Remove(this);
					}
					this._ERP_Store.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtDetails.Add(this);
						this._StoreId = value.Id;
					}
					else
					{
						// Clearing the store leaves StoreId null.
						this._StoreId = default(Nullable<short>);
					}
					this.SendPropertyChanged("ERP_Store");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses the shared empty-named args and skips the call when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new args holding the property name.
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
