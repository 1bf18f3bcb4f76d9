/*
 * Maps one row of the dbo.Acc_CostDetail table to an object through LINQ to SQL attributes, and
 * raises change notifications for each write. The row holds three foreign keys, AncestorDetailId,
 * ExportOrReturnDetailId and LastDetailId, and each points at a different Acc_StoreBillDetail.
 * Each key is paired with an EntityRef and a navigation property that keep the key, the referenced
 * entity and that entity's matching collection (Acc_CostDetails, Acc_CostDetails1 or
 * Acc_CostDetails2) in step. Setters compare first, then raise PropertyChanging, then write, then
 * raise PropertyChanged. Once a reference has been loaded or assigned, its key can no longer be
 * set directly and must be changed through the navigation property.
 */
namespace ObdaVel.Infrastructure.Shared {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// The Name given here is the table that queries and submits against this class read from and
	/// write to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_CostDetail")]
	public class Acc_CostDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing
		/// notification, so PropertyChanging listeners are not told which property is about to
		/// change.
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
		/// The three EntityRef fields back the three navigation properties below, one per foreign
		/// key, and are matched to their keys by the Storage names in the association attributes.
		/// </summary>
		private System.Data.Linq.EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail;
		
		private System.Data.Linq.EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail1;
		
		private System.Data.Linq.EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail2;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		public Acc_CostDetail()
		{
			// A default EntityRef is empty and has no loaded or assigned value, so the key setters
			// accept new values until a reference is loaded or assigned.
			this._Acc_StoreBillDetail = default(EntityRef<Acc_StoreBillDetail>);
			this._Acc_StoreBillDetail1 = default(EntityRef<Acc_StoreBillDetail>);
			this._Acc_StoreBillDetail2 = default(EntityRef<Acc_StoreBillDetail>);
		}
		
		/// <summary>
		/// The database generates the identity, and AutoSync.OnInsert reads the new value back into
		/// _Id after an insert.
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
				// If the value is equal, nothing is written and no events are raised; every setter
				// in the class uses this guard.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
					// Once the reference has been loaded or assigned, a new raw key would disagree
					// with the referenced entity, so this throws; change the link through
					// Acc_StoreBillDetail instead.
					if (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AncestorDetailId = value;
					this.SendPropertyChanged("AncestorDetailId");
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
					// The same rule applies here, tied to Acc_StoreBillDetail1.
					if (this._Acc_StoreBillDetail1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ExportOrReturnDetailId = value;
					this.SendPropertyChanged("ExportOrReturnDetailId");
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
					// The same rule applies here, tied to Acc_StoreBillDetail2.
					if (this._Acc_StoreBillDetail2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LastDetailId = value;
					this.SendPropertyChanged("LastDetailId");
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
				// The lifted != treats null and null as equal but null and a value as different,
				// so writing null over 5 raises both events.
				if ((this._ExportQuantity != value))
				{
					this.SendPropertyChanging();
					this._ExportQuantity = value;
					this.SendPropertyChanged("ExportQuantity");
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
					this.SendPropertyChanging();
					this._ReturnQuantity = value;
					this.SendPropertyChanged("ReturnQuantity");
				}
			}
		}
		
		/// <summary>
		/// A Money column is read as a nullable decimal, and null stands for a database NULL.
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
					this.SendPropertyChanging();
					this._ExportCostAmount = value;
					this.SendPropertyChanged("ExportCostAmount");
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
					this.SendPropertyChanging();
					this._ReturnCostAmount = value;
					this.SendPropertyChanged("ReturnCostAmount");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._IsChange = value;
					this.SendPropertyChanged("IsChange");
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
					this.SendPropertyChanging();
					this._IsOver = value;
					this.SendPropertyChanged("IsOver");
				}
			}
		}
		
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
				// The body also runs when the reference was never loaded or assigned, even if both
				// values are null; assigning null then marks the reference as assigned and sets
				// the key to 0.
				if (((previousValue != value) 
							|| (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is touched,
						// so a re-entrant call to this setter during Remove finds no previous
						// value, already-assigned state and a null value, and stops at the guard.
						this._Acc_StoreBillDetail.Entity = null;
						previousValue.Acc_CostDetails.Remove(this);
					}
					this._Acc_StoreBillDetail.Entity = value;
					if ((value != null))
					{
						value.Acc_CostDetails.Add(this);
						// The key field is written directly, which skips the key setter's
						// exception check and its events; only "Acc_StoreBillDetail" is reported.
						// For example, assigning a detail whose Id is 42 sets AncestorDetailId to
						// 42.
						this._AncestorDetailId = value.Id;
					}
					else
					{
						// Clearing the reference stores 0 in a NOT NULL column rather than a
						// database NULL.
						this._AncestorDetailId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBillDetail");
				}
			}
		}
		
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
				// The logic matches the Acc_StoreBillDetail setter, applied to Acc_CostDetails1
				// and ExportOrReturnDetailId.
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
				// The logic matches the Acc_StoreBillDetail setter, applied to Acc_CostDetails2
				// and LastDetailId.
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

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every setter calls this before writing its field, so listeners can take a
				// snapshot of the old state.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carrying the property name is built for each call, unlike the
				// shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
