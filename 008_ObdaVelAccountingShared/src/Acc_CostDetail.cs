/*
 * Maps one row of the dbo.Acc_CostDetail table for LINQ to SQL, linking it to up to three
 * store-bill detail rows through the integer keys AncestorDetailId, ExportOrReturnDetailId and
 * LastDetailId, alongside nullable quantities, Money amounts and two bit flags. Each scalar setter
 * does nothing when the value is unchanged; otherwise it runs the partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the property name and runs the
 * Changed hook. Each association setter updates the other row's collection and copies that row's
 * Id into the matching key field, so key and reference stay in step. Once a reference is loaded or
 * assigned, changing its key throws.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Collections.Generic;

namespace ObdaVel.Accounting.Shared
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_CostDetail")]
	public partial class Acc_CostDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name serves every PropertyChanging
		/// event, so listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private int _AncestorDetailId;
		
		private int _ExportOrReturnDetailId;
		
		private int _LastDetailId;
		
		private System.Nullable<int> _ExportQuantity;
		
		private System.Nullable<int> _ReturnQuantity;
		
		private System.Nullable<decimal> _ExportCostAmount;
		
		private System.Nullable<decimal> _ReturnCostAmount;
		
		private System.Nullable<bool> _IsChange;
		
		private System.Nullable<bool> _IsOver;
		
		/// <summary>
		/// Holds the row referenced by AncestorDetailId; the other two EntityRef fields do the same
		/// for ExportOrReturnDetailId and LastDetailId.
		/// </summary>
		private EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail;
		
		private EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail1;
		
		private EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail2;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnAncestorDetailIdChanging(int value);
    partial void OnAncestorDetailIdChanged();
    partial void OnExportOrReturnDetailIdChanging(int value);
    partial void OnExportOrReturnDetailIdChanged();
    partial void OnLastDetailIdChanging(int value);
    partial void OnLastDetailIdChanged();
    partial void OnExportQuantityChanging(System.Nullable<int> value);
    partial void OnExportQuantityChanged();
    partial void OnReturnQuantityChanging(System.Nullable<int> value);
    partial void OnReturnQuantityChanged();
    partial void OnExportCostAmountChanging(System.Nullable<decimal> value);
    partial void OnExportCostAmountChanged();
    partial void OnReturnCostAmountChanging(System.Nullable<decimal> value);
    partial void OnReturnCostAmountChanged();
    partial void OnIsChangeChanging(System.Nullable<bool> value);
    partial void OnIsChangeChanged();
    partial void OnIsOverChanging(System.Nullable<bool> value);
    partial void OnIsOverChanged();
    #endregion
		/// <summary>
		/// The three references start as default, that is neither loaded nor assigned, so the key
		/// setters can be used freely until a reference is set.
		/// </summary>
		public Acc_CostDetail()
		{
			this._Acc_StoreBillDetail = default(EntityRef<Acc_StoreBillDetail>);
			this._Acc_StoreBillDetail1 = default(EntityRef<Acc_StoreBillDetail>);
			this._Acc_StoreBillDetail2 = default(EntityRef<Acc_StoreBillDetail>);
			// Runs after the references are initialised, so a partial implementation can rely on
			// them.
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key filled by the database; AutoSync.OnInsert reads it back after an
		/// insert, so a new object holds 0 until it is submitted.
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
				// The equality check comes first, so setting the same value raises no events and
				// calls no hooks.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AncestorDetailId", DbType="Int NOT NULL")]
		public int AncestorDetailId
		{
			get
			{
				return this._AncestorDetailId;
			}
			set
			{
				if ((this._AncestorDetailId != value))
				{
					// Keeps the key from contradicting a loaded or assigned reference. Example:
					// after Acc_StoreBillDetail is set to a row with Id 5, setting
					// AncestorDetailId to 7 throws ForeignKeyReferenceAlreadyHasValueException,
					// while setting it to 5 passes silently through the check above.
					if (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAncestorDetailIdChanging(value);
					this.SendPropertyChanging();
					this._AncestorDetailId = value;
					this.SendPropertyChanged("AncestorDetailId");
					this.OnAncestorDetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportOrReturnDetailId", DbType="Int NOT NULL")]
		public int ExportOrReturnDetailId
		{
			get
			{
				return this._ExportOrReturnDetailId;
			}
			set
			{
				if ((this._ExportOrReturnDetailId != value))
				{
					// Same guard as AncestorDetailId, tied to Acc_StoreBillDetail1.
					if (this._Acc_StoreBillDetail1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnExportOrReturnDetailIdChanging(value);
					this.SendPropertyChanging();
					this._ExportOrReturnDetailId = value;
					this.SendPropertyChanged("ExportOrReturnDetailId");
					this.OnExportOrReturnDetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDetailId", DbType="Int NOT NULL")]
		public int LastDetailId
		{
			get
			{
				return this._LastDetailId;
			}
			set
			{
				if ((this._LastDetailId != value))
				{
					// Same guard, tied to Acc_StoreBillDetail2.
					if (this._Acc_StoreBillDetail2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLastDetailIdChanging(value);
					this.SendPropertyChanging();
					this._LastDetailId = value;
					this.SendPropertyChanged("LastDetailId");
					this.OnLastDetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportQuantity", DbType="Int")]
		public System.Nullable<int> ExportQuantity
		{
			get
			{
				return this._ExportQuantity;
			}
			set
			{
				// Lifted comparison on nullable values. Null to 3 counts as a change, and null to
				// null does not.
				if ((this._ExportQuantity != value))
				{
					this.OnExportQuantityChanging(value);
					this.SendPropertyChanging();
					this._ExportQuantity = value;
					this.SendPropertyChanged("ExportQuantity");
					this.OnExportQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnQuantity", DbType="Int")]
		public System.Nullable<int> ReturnQuantity
		{
			get
			{
				return this._ReturnQuantity;
			}
			set
			{
				if ((this._ReturnQuantity != value))
				{
					this.OnReturnQuantityChanging(value);
					this.SendPropertyChanging();
					this._ReturnQuantity = value;
					this.SendPropertyChanged("ReturnQuantity");
					this.OnReturnQuantityChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored in a Money column, so the database may round values that carry more decimal
		/// places than the column allows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportCostAmount", DbType="Money")]
		public System.Nullable<decimal> ExportCostAmount
		{
			get
			{
				return this._ExportCostAmount;
			}
			set
			{
				if ((this._ExportCostAmount != value))
				{
					this.OnExportCostAmountChanging(value);
					this.SendPropertyChanging();
					this._ExportCostAmount = value;
					this.SendPropertyChanged("ExportCostAmount");
					this.OnExportCostAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnCostAmount", DbType="Money")]
		public System.Nullable<decimal> ReturnCostAmount
		{
			get
			{
				return this._ReturnCostAmount;
			}
			set
			{
				if ((this._ReturnCostAmount != value))
				{
					this.OnReturnCostAmountChanging(value);
					this.SendPropertyChanging();
					this._ReturnCostAmount = value;
					this.SendPropertyChanged("ReturnCostAmount");
					this.OnReturnCostAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable bit, so a row can hold true, false or no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsChange", DbType="Bit")]
		public System.Nullable<bool> IsChange
		{
			get
			{
				return this._IsChange;
			}
			set
			{
				if ((this._IsChange != value))
				{
					this.OnIsChangeChanging(value);
					this.SendPropertyChanging();
					this._IsChange = value;
					this.SendPropertyChanged("IsChange");
					this.OnIsChangeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOver", DbType="Bit")]
		public System.Nullable<bool> IsOver
		{
			get
			{
				return this._IsOver;
			}
			set
			{
				if ((this._IsOver != value))
				{
					this.OnIsOverChanging(value);
					this.SendPropertyChanging();
					this._IsOver = value;
					this.SendPropertyChanged("IsOver");
					this.OnIsOverChanged();
				}
			}
		}
		
		/// <summary>
		/// Reference to the store-bill detail whose Id is held in AncestorDetailId; it is kept in
		/// sync with that row's Acc_CostDetails collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_CostDetail", Storage="_Acc_StoreBillDetail", ThisKey="AncestorDetailId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBillDetail Acc_StoreBillDetail
		{
			get
			{
				return this._Acc_StoreBillDetail.Entity;
			}
			set
			{
				Acc_StoreBillDetail previousValue = this._Acc_StoreBillDetail.Entity;
				// The second test also lets the first assignment through when nothing is loaded
				// yet, so assigning null to an empty reference still resets the key to 0.
				if (((previousValue != value) 
							|| (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this object is removed from the old
						// row's collection, so neither side still points at the other afterwards.
						this._Acc_StoreBillDetail.Entity = null;
						previousValue.Acc_CostDetails.Remove(this);
					}
					this._Acc_StoreBillDetail.Entity = value;
					if ((value != null))
					{
						// Adding this object to the new row's collection keeps both sides of the
						// relation consistent.
						value.Acc_CostDetails.Add(this);
						// Writes the field directly, bypassing the AncestorDetailId setter, so the
						// key guard does not fire and no key change events are raised. Example:
						// assigning a row with Id 12 makes AncestorDetailId 12.
						this._AncestorDetailId = value.Id;
					}
					else
					{
						// Clearing the reference resets the key to 0, not to null, because the
						// column is NOT NULL.
						this._AncestorDetailId = default(int);
					}
					// Only the association's name is reported, even though the key value may also
					// have changed.
					this.SendPropertyChanged("Acc_StoreBillDetail");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Acc_StoreBillDetail, but for ExportOrReturnDetailId and the other row's
		/// Acc_CostDetails1 collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_CostDetail1", Storage="_Acc_StoreBillDetail1", ThisKey="ExportOrReturnDetailId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBillDetail Acc_StoreBillDetail1
		{
			get
			{
				return this._Acc_StoreBillDetail1.Entity;
			}
			set
			{
				Acc_StoreBillDetail previousValue = this._Acc_StoreBillDetail1.Entity;
				if (((previousValue != value) 
							|| (this._Acc_StoreBillDetail1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_StoreBillDetail1.Entity = null;
						previousValue.Acc_CostDetails1.Remove(this);
					}
					this._Acc_StoreBillDetail1.Entity = value;
					if ((value != null))
					{
						value.Acc_CostDetails1.Add(this);
						// Copies the related row's Id into ExportOrReturnDetailId without going
						// through its setter.
						this._ExportOrReturnDetailId = value.Id;
					}
					else
					{
						this._ExportOrReturnDetailId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBillDetail1");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for LastDetailId and the other row's Acc_CostDetails2 collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_CostDetail2", Storage="_Acc_StoreBillDetail2", ThisKey="LastDetailId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBillDetail Acc_StoreBillDetail2
		{
			get
			{
				return this._Acc_StoreBillDetail2.Entity;
			}
			set
			{
				Acc_StoreBillDetail previousValue = this._Acc_StoreBillDetail2.Entity;
				if (((previousValue != value) 
							|| (this._Acc_StoreBillDetail2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_StoreBillDetail2.Entity = null;
						previousValue.Acc_CostDetails2.Remove(this);
					}
					this._Acc_StoreBillDetail2.Entity = value;
					if ((value != null))
					{
						value.Acc_CostDetails2.Add(this);
						// Copies the related row's Id into LastDetailId without going through its
						// setter.
						this._LastDetailId = value.Id;
					}
					else
					{
						this._LastDetailId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBillDetail2");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every change, carrying the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new args on each call so that listeners receive the name of the changed
		/// property.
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
