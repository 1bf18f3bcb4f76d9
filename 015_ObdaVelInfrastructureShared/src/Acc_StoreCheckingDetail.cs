/*
 * Maps each row of dbo.Acc_StoreCheckingDetail to a LINQ to SQL entity. Each column property
 * raises PropertyChanging before and PropertyChanged after a real change, so a change tracker can
 * record edits. Four foreign-key columns are each paired with an EntityRef navigation property.
 * Setting a navigation property rewrites the key field and moves this row between the related
 * entities' Acc_StoreCheckingDetails collections. Setting a key directly after its reference has
 * been loaded or assigned throws. Only the rowversion Timestamp takes part in update conflict
 * checks, because every column is marked UpdateCheck.Never.
 */
namespace ObdaVel.Infrastructure.Shared {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreCheckingDetail")]
	public class Acc_StoreCheckingDetail : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One instance shared by all entities of this class and reused on every
		/// SendPropertyChanging call, so no argument object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<short> _StoreId;
		
		private int _ProductId;
		
		private int _StoreCheckingId;
		
		private bool _IsInc;
		
		private int _InventoryQuantity;
		
		private int _ActualQuanty;
		
		private decimal _InventoryAmount;
		
		private decimal _ActualAmount;
		
		private System.Nullable<int> _MoveToStoreBillDetailId;
		
		private System.Nullable<int> _BatchId;
		
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// These EntityRef holders load the related row on demand. Their HasLoadedOrAssignedValue
		/// flag is what the key setters below test before allowing a raw key change.
		/// </summary>
		private EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail;
		
		private EntityRef<Acc_StoreChecking> _Acc_StoreChecking;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<ERP_Store> _ERP_Store;

		/// <summary>
		/// Each reference starts with nothing loaded or assigned, so the key properties can be set
		/// freely until a navigation property is read from the database or set.
		/// </summary>
		public Acc_StoreCheckingDetail() {
			this._Acc_StoreBillDetail = default(EntityRef<Acc_StoreBillDetail>);
			this._Acc_StoreChecking = default(EntityRef<Acc_StoreChecking>);
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._ERP_Store = default(EntityRef<ERP_Store>);
		}
		
		/// <summary>
		/// Identity primary key generated by the database. AutoSync.OnInsert copies the new value
		/// back into _Id after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				// Assigning the value already held returns without raising events, so the tracker
				// records no change.
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// A null StoreId means no related ERP_Store row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> StoreId {
			get {
				return this._StoreId;
			}
			set {
				if ((this._StoreId != value)) {
					// Once ERP_Store is loaded or assigned, the key may not diverge from that
					// entity. To change the key at that point, set ERP_Store instead, which
					// updates _StoreId itself.
					if (this._ERP_Store.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProductId {
			get {
				return this._ProductId;
			}
			set {
				if ((this._ProductId != value)) {
					// Same guard as StoreId, tied to the ERP_Product reference.
					if (this._ERP_Product.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreCheckingId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int StoreCheckingId {
			get {
				return this._StoreCheckingId;
			}
			set {
				if ((this._StoreCheckingId != value)) {
					// Same guard, tied to the Acc_StoreChecking reference.
					if (this._Acc_StoreChecking.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StoreCheckingId = value;
					this.SendPropertyChanged("StoreCheckingId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInc", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsInc {
			get {
				return this._IsInc;
			}
			set {
				if ((this._IsInc != value)) {
					this.SendPropertyChanging();
					this._IsInc = value;
					this.SendPropertyChanged("IsInc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryQuantity", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int InventoryQuantity {
			get {
				return this._InventoryQuantity;
			}
			set {
				if ((this._InventoryQuantity != value)) {
					this.SendPropertyChanging();
					this._InventoryQuantity = value;
					this.SendPropertyChanged("InventoryQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualQuanty", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ActualQuanty {
			get {
				return this._ActualQuanty;
			}
			set {
				if ((this._ActualQuanty != value)) {
					this.SendPropertyChanging();
					this._ActualQuanty = value;
					this.SendPropertyChanged("ActualQuanty");
				}
			}
		}
		
		/// <summary>
		/// SQL money column held as decimal. ActualAmount below uses the same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryAmount", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal InventoryAmount {
			get {
				return this._InventoryAmount;
			}
			set {
				if ((this._InventoryAmount != value)) {
					this.SendPropertyChanging();
					this._InventoryAmount = value;
					this.SendPropertyChanged("InventoryAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualAmount", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ActualAmount {
			get {
				return this._ActualAmount;
			}
			set {
				if ((this._ActualAmount != value)) {
					this.SendPropertyChanging();
					this._ActualAmount = value;
					this.SendPropertyChanged("ActualAmount");
				}
			}
		}
		
		/// <summary>
		/// Nullable key used as ThisKey of the Acc_StoreBillDetail association. Null leaves that
		/// reference empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoveToStoreBillDetailId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MoveToStoreBillDetailId {
			get {
				return this._MoveToStoreBillDetailId;
			}
			set {
				if ((this._MoveToStoreBillDetailId != value)) {
					if (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MoveToStoreBillDetailId = value;
					this.SendPropertyChanged("MoveToStoreBillDetailId");
				}
			}
		}
		
		/// <summary>
		/// Plain nullable column with no association in this class, so no reference guard applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BatchId {
			get {
				return this._BatchId;
			}
			set {
				if ((this._BatchId != value)) {
					this.SendPropertyChanging();
					this._BatchId = value;
					this.SendPropertyChanged("BatchId");
				}
			}
		}
		
		/// <summary>
		/// Database-maintained rowversion. IsVersion makes LINQ to SQL compare it on update and
		/// delete to detect concurrent edits. AutoSync.Always reloads it after every insert and
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp {
			get {
				return this._Timestamp;
			}
			set {
				if ((this._Timestamp != value)) {
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_StoreCheckingDetail", Storage="_Acc_StoreBillDetail", ThisKey="MoveToStoreBillDetailId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBillDetail Acc_StoreBillDetail {
			get {
				return this._Acc_StoreBillDetail.Entity;
			}
			set {
				Acc_StoreBillDetail previousValue = this._Acc_StoreBillDetail.Entity;
				// The body also runs when the new value equals the old one but nothing was ever
				// loaded or assigned. For example, on a fresh entity with MoveToStoreBillDetailId
				// 5, assigning null marks the reference as assigned and resets the key to null.
				if (((previousValue != value) 
							|| (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// Entity is cleared before the Remove call. If removal from the old parent's
					// collection calls back into this setter, that nested call finds nothing left
					// to detach.
					if ((previousValue != null)) {
						this._Acc_StoreBillDetail.Entity = null;
						previousValue.Acc_StoreCheckingDetails.Remove(this);
					}
					this._Acc_StoreBillDetail.Entity = value;
					if ((value != null)) {
						// The key is written to the field, not through MoveToStoreBillDetailId.
						// The reference now has an assigned value, so that setter would throw. If
						// value.Id is 42, _MoveToStoreBillDetailId becomes 42.
						value.Acc_StoreCheckingDetails.Add(this);
						this._MoveToStoreBillDetailId = value.Id;
					}
					else {
						// Detaching leaves the nullable key null, not a stale id.
						this._MoveToStoreBillDetailId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Acc_StoreBillDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreChecking_Acc_StoreCheckingDetail", Storage="_Acc_StoreChecking", ThisKey="StoreCheckingId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreChecking Acc_StoreChecking {
			get {
				return this._Acc_StoreChecking.Entity;
			}
			set {
				// Same detach-then-attach sequence as Acc_StoreBillDetail, keeping StoreCheckingId
				// in step.
				Acc_StoreChecking previousValue = this._Acc_StoreChecking.Entity;
				if (((previousValue != value) 
							|| (this._Acc_StoreChecking.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Acc_StoreChecking.Entity = null;
						previousValue.Acc_StoreCheckingDetails.Remove(this);
					}
					this._Acc_StoreChecking.Entity = value;
					if ((value != null)) {
						value.Acc_StoreCheckingDetails.Add(this);
						this._StoreCheckingId = value.Id;
					}
					else {
						// StoreCheckingId is a non-null int, so detaching sets it to 0 rather than
						// null.
						this._StoreCheckingId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreChecking");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_StoreCheckingDetail", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product {
			get {
				return this._ERP_Product.Entity;
			}
			set {
				ERP_Product previousValue = this._ERP_Product.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Product.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._ERP_Product.Entity = null;
						previousValue.Acc_StoreCheckingDetails.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null)) {
						value.Acc_StoreCheckingDetails.Add(this);
						this._ProductId = value.Id;
					}
					else {
						// ProductId is non-null as well, so removing the product leaves 0 as the
						// key.
						this._ProductId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_StoreCheckingDetail", Storage="_ERP_Store", ThisKey="StoreId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Store ERP_Store {
			get {
				return this._ERP_Store.Entity;
			}
			set {
				ERP_Store previousValue = this._ERP_Store.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Store.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._ERP_Store.Entity = null;
						previousValue.Acc_StoreCheckingDetails.Remove(this);
					}
					this._ERP_Store.Entity = value;
					if ((value != null)) {
						value.Acc_StoreCheckingDetails.Add(this);
						this._StoreId = value.Id;
					}
					else {
						// StoreId is nullable, so removing the store resets it to null.
						this._StoreId = default(Nullable<short>);
					}
					this.SendPropertyChanged("ERP_Store");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-args instance before each field write.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before the field changes, so a listener can capture the old value. It is virtual,
		/// so subclasses may add behaviour.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds a new args object per call that carries the
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
