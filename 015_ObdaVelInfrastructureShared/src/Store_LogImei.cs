/*
 * Maps rows of dbo.Store_LogImei to objects that LINQ to SQL can track and write back. Each scalar
 * setter checks for a real change, calls its Changing hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged and calls its Changed hook. The foreign keys ImeiId and
 * BillDetailId are tied to the Store_Imei and Acc_StoreBillDetail references. Setting a reference
 * copies the parent's Id into the key and moves this row between the parents' Store_LogImeis
 * collections. Once a reference holds a value, the key can no longer be set directly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Store_LogImei")]
	public partial class Store_LogImei : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// a change allocates no new argument object; listeners cannot tell from it which property
		/// is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private long _ImeiId;
		
		private int _BillDetailId;
		
		private int _Acc_Index;
		
		private System.Nullable<int> _RootImportDetailId;
		
		private System.Nullable<System.DateTime> _RootImportDate;
		
		private System.Nullable<decimal> _RootCostAmount;
		
		private System.Nullable<int> _RootQuantity;
		
		/// <summary>
		/// Holds the parent bill detail entity; a default EntityRef has neither loaded nor assigned
		/// a value, which is what lets BillDetailId be set freely on a new object.
		/// </summary>
		private EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail;
		
		private EntityRef<Store_Imei> _Store_Imei;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks that a partial class may implement, costing nothing when left without a body; LINQ to
    /// SQL calls OnLoaded when it loads an entity and OnValidate before it submits a change.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnImeiIdChanging(long value);
    partial void OnImeiIdChanged();
    partial void OnBillDetailIdChanging(int value);
    partial void OnBillDetailIdChanged();
    partial void OnAcc_IndexChanging(int value);
    partial void OnAcc_IndexChanged();
    partial void OnRootImportDetailIdChanging(System.Nullable<int> value);
    partial void OnRootImportDetailIdChanged();
    partial void OnRootImportDateChanging(System.Nullable<System.DateTime> value);
    partial void OnRootImportDateChanged();
    partial void OnRootCostAmountChanging(System.Nullable<decimal> value);
    partial void OnRootCostAmountChanged();
    partial void OnRootQuantityChanging(System.Nullable<int> value);
    partial void OnRootQuantityChanged();
    #endregion
		
		public Store_LogImei()
		{
			this._Acc_StoreBillDetail = default(EntityRef<Acc_StoreBillDetail>);
			this._Store_Imei = default(EntityRef<Store_Imei>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity on insert and AutoSync copies it back after
		/// SubmitChanges, so a new object shows 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImeiId", DbType="BigInt NOT NULL")]
		public long ImeiId
		{
			get
			{
				return this._ImeiId;
			}
			set
			{
				if ((this._ImeiId != value))
				{
					// Once the Store_Imei reference is loaded or assigned, the key may only change
					// through that reference; for example, after Store_Imei is set to an entity
					// with Id 42, assigning ImeiId = 7 throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Store_Imei.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnImeiIdChanging(value);
					this.SendPropertyChanging();
					this._ImeiId = value;
					this.SendPropertyChanged("ImeiId");
					this.OnImeiIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDetailId", DbType="Int NOT NULL")]
		public int BillDetailId
		{
			get
			{
				return this._BillDetailId;
			}
			set
			{
				if ((this._BillDetailId != value))
				{
					if (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBillDetailIdChanging(value);
					this.SendPropertyChanging();
					this._BillDetailId = value;
					this.SendPropertyChanged("BillDetailId");
					this.OnBillDetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acc_Index", DbType="Int NOT NULL")]
		public int Acc_Index
		{
			get
			{
				return this._Acc_Index;
			}
			set
			{
				if ((this._Acc_Index != value))
				{
					this.OnAcc_IndexChanging(value);
					this.SendPropertyChanging();
					this._Acc_Index = value;
					this.SendPropertyChanged("Acc_Index");
					this.OnAcc_IndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootImportDetailId", DbType="Int")]
		public System.Nullable<int> RootImportDetailId
		{
			get
			{
				return this._RootImportDetailId;
			}
			set
			{
				// Lifted comparison: null against null counts as equal and skips the
				// notifications, while null against 5 counts as a change.
				if ((this._RootImportDetailId != value))
				{
					this.OnRootImportDetailIdChanging(value);
					this.SendPropertyChanging();
					this._RootImportDetailId = value;
					this.SendPropertyChanged("RootImportDetailId");
					this.OnRootImportDetailIdChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime keeps only whole minutes, so seconds set here are rounded away by the
		/// database once saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootImportDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> RootImportDate
		{
			get
			{
				return this._RootImportDate;
			}
			set
			{
				if ((this._RootImportDate != value))
				{
					this.OnRootImportDateChanging(value);
					this.SendPropertyChanging();
					this._RootImportDate = value;
					this.SendPropertyChanged("RootImportDate");
					this.OnRootImportDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootCostAmount", DbType="Money")]
		public System.Nullable<decimal> RootCostAmount
		{
			get
			{
				return this._RootCostAmount;
			}
			set
			{
				if ((this._RootCostAmount != value))
				{
					this.OnRootCostAmountChanging(value);
					this.SendPropertyChanging();
					this._RootCostAmount = value;
					this.SendPropertyChanged("RootCostAmount");
					this.OnRootCostAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootQuantity", DbType="Int")]
		public System.Nullable<int> RootQuantity
		{
			get
			{
				return this._RootQuantity;
			}
			set
			{
				if ((this._RootQuantity != value))
				{
					this.OnRootQuantityChanging(value);
					this.SendPropertyChanging();
					this._RootQuantity = value;
					this.SendPropertyChanged("RootQuantity");
					this.OnRootQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Store_LogImei", Storage="_Acc_StoreBillDetail", ThisKey="BillDetailId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBillDetail Acc_StoreBillDetail
		{
			get
			{
				return this._Acc_StoreBillDetail.Entity;
			}
			set
			{
				Acc_StoreBillDetail previousValue = this._Acc_StoreBillDetail.Entity;
				// The block also runs when nothing has been loaded or assigned yet, so even a
				// first assignment of the same value, such as null, marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is touched,
						// so a nested assignment of null back into this setter finds null already
						// held and does nothing.
						this._Acc_StoreBillDetail.Entity = null;
						previousValue.Store_LogImeis.Remove(this);
					}
					this._Acc_StoreBillDetail.Entity = value;
					if ((value != null))
					{
						value.Store_LogImeis.Add(this);
						// The field is written instead of the property, which would throw now that
						// the reference is assigned; a parent with Id 15 sets BillDetailId to 15
						// with no separate key notification.
						this._BillDetailId = value.Id;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._BillDetailId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBillDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Store_Imei_Store_LogImei", Storage="_Store_Imei", ThisKey="ImeiId", OtherKey="Id", IsForeignKey=true)]
		public Store_Imei Store_Imei
		{
			get
			{
				return this._Store_Imei.Entity;
			}
			set
			{
				Store_Imei previousValue = this._Store_Imei.Entity;
				if (((previousValue != value) 
							|| (this._Store_Imei.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Store_Imei.Entity = null;
						previousValue.Store_LogImeis.Remove(this);
					}
					this._Store_Imei.Entity = value;
					if ((value != null))
					{
						value.Store_LogImeis.Add(this);
						// Same pattern as the bill detail reference: the Store_Imei Id is copied
						// into _ImeiId directly, and a null reference resets it to 0.
						this._ImeiId = value.Id;
					}
					else
					{
						this._ImeiId = default(long);
					}
					this.SendPropertyChanged("Store_Imei");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before every field change so that a change tracker can record the old state;
		/// raising it after the write would lose that state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds a new argument carrying the property name,
		/// such as "Acc_StoreBillDetail" for a reference change.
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
