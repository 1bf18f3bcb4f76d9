/*
 * A LINQ to SQL entity for one row of dbo.Acc_DebtDetail, with scalar column properties and four
 * foreign-key associations to Acc_DebtBook, Acc_GeneralDetail, ERP_Employee and ERP_Store. When a
 * setter receives a different value, it raises PropertyChanging before writing its field and
 * PropertyChanged after it. Association setters keep both sides in step: they detach this row from
 * the old parent's collection or back-reference, attach it to the new one, and copy the parent's
 * Id into the matching key field. Once an association has been loaded or assigned, its key
 * property throws on change, so the key and the referenced entity cannot disagree.
 */
namespace ObdaVel.Accounting.Shared {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_DebtDetail")]
	public class Acc_DebtDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every change, so
		/// PropertyChanging subscribers are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;

		private int _DebtBookId;

		private System.Nullable<int> _MachineCount;

		private string _BillNo;

		private System.Nullable<bool> _IsCommit;

		private System.Nullable<short> _StoreId;

		private System.Nullable<int> _SaleStaffId;

		private EntityRef<Acc_DebtBook> _Acc_DebtBook;

		private EntityRef<Acc_GeneralDetail> _Acc_GeneralDetail;

		private EntityRef<ERP_Employee> _ERP_Employee;

		private EntityRef<ERP_Store> _ERP_Store;

		/// <summary>
		/// The four references start at their default, so HasLoadedOrAssignedValue is false and the
		/// key setters accept changes until an entity is loaded or assigned.
		/// </summary>
		public Acc_DebtDetail()
		{
			this._Acc_DebtBook = default(EntityRef<Acc_DebtBook>);
			this._Acc_GeneralDetail = default(EntityRef<Acc_GeneralDetail>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_Store = default(EntityRef<ERP_Store>);
		}

		/// <summary>
		/// Id is both the primary key and the foreign key to Acc_GeneralDetail (ThisKey and
		/// OtherKey are both Id), which makes that relation one-to-one.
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
				// Assigning the value already held raises no events and skips the foreign-key
				// check below.
				if ((this._Id != value))
				{
					if (this._Acc_GeneralDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
					if (this._Acc_DebtBook.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DebtBookId = value;
					this.SendPropertyChanged("DebtBookId");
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
				// Nullable comparison treats null and null as equal, but null and 5 as different,
				// so clearing a set count still raises events.
				if ((this._MachineCount != value))
				{
					this.SendPropertyChanging();
					this._MachineCount = value;
					this.SendPropertyChanged("MachineCount");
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
				// String inequality compares contents, so assigning an equal string held in
				// another instance does nothing.
				if ((this._BillNo != value))
				{
					this.SendPropertyChanging();
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._IsCommit = value;
					this.SendPropertyChanged("IsCommit");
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
					if (this._ERP_Store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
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
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SaleStaffId = value;
					this.SendPropertyChanged("SaleStaffId");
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
				// The second test lets the branch run on an entity whose reference was never
				// loaded or assigned, even when both the old and new values are null.
				if (((previousValue != value) 
							|| (this._Acc_DebtBook.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before Remove means that a callback from the parent's
						// collection into this setter with null finds no change to make.
						this._Acc_DebtBook.Entity = null;
						previousValue.Acc_DebtDetails.Remove(this);
					}
					this._Acc_DebtBook.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtDetails.Add(this);
						// The field is written directly because the DebtBookId property would now
						// throw, since the reference has an assigned value.
						this._DebtBookId = value.Id;
					}
					else
					{
						// DebtBookId is a NOT NULL int, so removing the book leaves 0 rather than
						// null.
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
				if (((previousValue != value) 
							|| (this._Acc_GeneralDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_GeneralDetail.Entity = null;
						// The other side holds a single back-reference rather than a collection,
						// so it is cleared instead of removed from.
						previousValue.Acc_DebtDetail = null;
					}
					this._Acc_GeneralDetail.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtDetail = this;
						// This overwrites the row's own primary key: attaching a general detail
						// whose Id is 42 makes this Id 42.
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
						// SaleStaffId is nullable, so clearing the employee stores null rather
						// than 0.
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
						// StoreId is nullable, so clearing the store stores null rather than 0.
						this._StoreId = default(Nullable<short>);
					}
					this.SendPropertyChanged("ERP_Store");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field write so a listener can capture the old state. It is virtual,
		/// so subclasses can change how notification happens.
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
				// A new argument object is built on each call. For associations it carries the
				// association name, such as Acc_DebtBook, and not the key column that also
				// changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
