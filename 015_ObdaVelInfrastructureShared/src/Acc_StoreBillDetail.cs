/*
 * Maps one row of dbo.Acc_StoreBillDetail for LINQ to SQL. Each column property pairs a private
 * field with a column, and the association properties keep object references and child collections
 * in step with the key columns. Scalar setters do nothing when the value is unchanged; otherwise
 * they run a partial hook, a PropertyChanging notice, the field write, a PropertyChanged notice
 * and a second hook. A key column cannot be set directly once its reference is loaded or assigned,
 * so after that point keys change only through the reference setters, which write the key fields
 * themselves.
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
	using System.ServiceModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreBillDetail")]
	public partial class Acc_StoreBillDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging notice, so listeners learn only that some property of
		/// this object is about to change, not which one. One instance can serve every call because
		/// its PropertyName cannot be changed after construction.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Database identity key. It stays 0 on a new object until an insert, after which
		/// AutoSync.OnInsert copies the value the database generated back into this field.
		/// </summary>
		private int _Id;
		
		private int _StoreBillId;
		
		private System.Nullable<short> _InputStoreId;
		
		private System.Nullable<short> _OutputStoreId;
		
		private int _ProductId;
		
		private short _UnitId;
		
		private int _Quantity;
		
		private decimal _Price;
		
		private decimal _ForeignPrice;
		
		private decimal _ProductAmount;
		
		private decimal _ForeignProductAmount;
		
		private System.Nullable<decimal> _ImportTaxRate;
		
		private System.Nullable<decimal> _ImportTaxAmount;
		
		private System.Nullable<decimal> _ForeignImportTaxAmount;
		
		private System.Nullable<decimal> _DiscountAmount;
		
		private System.Nullable<decimal> _ForeignDiscountAmount;
		
		private System.Nullable<decimal> _VATAmount;
		
		private System.Nullable<decimal> _ForeignVATAmount;
		
		private System.Nullable<decimal> _FeeAmount;
		
		private System.Nullable<decimal> _ForeignFeeAmount;
		
		private System.Nullable<decimal> _PaidAmount;
		
		private System.Nullable<decimal> _ForeignPaidAmount;
		
		private System.Nullable<int> _FiredImei;
		
		private System.Nullable<decimal> _ImportCostPrice;
		
		private System.Nullable<int> _RootBatchId;
		
		private decimal _Amount;
		
		private decimal _ForeignAmount;
		
		private System.Nullable<int> _CareServiceId;
		
		private System.Nullable<int> _SOOrderDetailId;
		
		/// <summary>
		/// Row version that the database sets on every insert and update. AutoSync.Always reads it
		/// back after each write, so a saved object always holds the current version.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private System.Nullable<int> _POOrderDetailId;
		
		private System.Nullable<decimal> _ForeignUnpaidAmount;
		
		private System.Nullable<decimal> _UnpaidAmount;
		
		private System.Nullable<byte> _VAT;
		
		private System.Nullable<decimal> _ForeignPriceWithTax;
		
		private System.Nullable<decimal> _ForeignCostAmount;
		
		private string _Description;
		
		private System.Nullable<int> _PromotionId;
		
		private System.Nullable<bool> _AddBySystem;
		
		private System.Nullable<int> _AncestorBatchId;
		
		private string _ReferenceExport;
		
		/// <summary>
		/// Child collections, one per table whose key column points back at Id. Each is created in
		/// the constructor with attach and detach callbacks, so adding or removing a child also
		/// sets or clears that child's back-reference.
		/// </summary>
		private EntitySet<Acc_Batch> _Acc_Batches;
		
		private EntitySet<Acc_CostDetail> _Acc_CostDetails;
		
		private EntitySet<Acc_CostDetail> _Acc_CostDetails1;
		
		private EntitySet<Acc_CostDetail> _Acc_CostDetails2;
		
		/// <summary>
		/// Single related row whose own StoreBillDetailId points at this row's Id, so no key field
		/// in this class mirrors it.
		/// </summary>
		private EntityRef<Acc_StoreBillEmployee> _Acc_StoreBillEmployee;
		
		private EntitySet<Acc_StoreCheckingDetail> _Acc_StoreCheckingDetails;
		
		private EntitySet<Store_LogImei> _Store_LogImeis;
		
		/// <summary>
		/// References to the rows that this row's key columns point at. Each holds at most one
		/// entity and reports through HasLoadedOrAssignedValue whether it has been loaded or
		/// assigned; the key setters check that flag.
		/// </summary>
		private EntityRef<Acc_Batch> _Acc_Batch;
		
		private EntityRef<Acc_StoreBill> _Acc_StoreBill;
		
		private EntityRef<Care_Service> _Care_Service;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		/// <summary>
		/// Both store references point at ERP_Store but through different keys: this one through
		/// InputStoreId, and _ERP_Store1 through OutputStoreId.
		/// </summary>
		private EntityRef<ERP_Store> _ERP_Store;
		
		private EntityRef<ERP_Store> _ERP_Store1;
		
		private EntityRef<ERP_Unit> _ERP_Unit;
		
		private EntityRef<SO_Discount> _SO_Discount;
		
		private EntityRef<SO_OrderDetail> _SO_OrderDetail;
		
		private EntityRef<SO_Promotion> _SO_Promotion;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks called by the setters in a fixed order: OnXChanging gets the new value
		/// before any notice is sent, and OnXChanged runs after the field is written. If no other
		/// part of the class gives them a body, the calls are removed and cost nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnStoreBillIdChanging(int value);
		partial void OnStoreBillIdChanged();
		partial void OnInputStoreIdChanging(System.Nullable<short> value);
		partial void OnInputStoreIdChanged();
		partial void OnOutputStoreIdChanging(System.Nullable<short> value);
		partial void OnOutputStoreIdChanged();
		partial void OnProductIdChanging(int value);
		partial void OnProductIdChanged();
		partial void OnUnitIdChanging(short value);
		partial void OnUnitIdChanged();
		partial void OnQuantityChanging(int value);
		partial void OnQuantityChanged();
		partial void OnPriceChanging(decimal value);
		partial void OnPriceChanged();
		partial void OnForeignPriceChanging(decimal value);
		partial void OnForeignPriceChanged();
		partial void OnProductAmountChanging(decimal value);
		partial void OnProductAmountChanged();
		partial void OnForeignProductAmountChanging(decimal value);
		partial void OnForeignProductAmountChanged();
		partial void OnImportTaxRateChanging(System.Nullable<decimal> value);
		partial void OnImportTaxRateChanged();
		partial void OnImportTaxAmountChanging(System.Nullable<decimal> value);
		partial void OnImportTaxAmountChanged();
		partial void OnForeignImportTaxAmountChanging(System.Nullable<decimal> value);
		partial void OnForeignImportTaxAmountChanged();
		partial void OnDiscountAmountChanging(System.Nullable<decimal> value);
		partial void OnDiscountAmountChanged();
		partial void OnForeignDiscountAmountChanging(System.Nullable<decimal> value);
		partial void OnForeignDiscountAmountChanged();
		partial void OnVATAmountChanging(System.Nullable<decimal> value);
		partial void OnVATAmountChanged();
		partial void OnForeignVATAmountChanging(System.Nullable<decimal> value);
		partial void OnForeignVATAmountChanged();
		partial void OnFeeAmountChanging(System.Nullable<decimal> value);
		partial void OnFeeAmountChanged();
		partial void OnForeignFeeAmountChanging(System.Nullable<decimal> value);
		partial void OnForeignFeeAmountChanged();
		partial void OnPaidAmountChanging(System.Nullable<decimal> value);
		partial void OnPaidAmountChanged();
		partial void OnForeignPaidAmountChanging(System.Nullable<decimal> value);
		partial void OnForeignPaidAmountChanged();
		partial void OnFiredImeiChanging(System.Nullable<int> value);
		partial void OnFiredImeiChanged();
		partial void OnImportCostPriceChanging(System.Nullable<decimal> value);
		partial void OnImportCostPriceChanged();
		partial void OnRootBatchIdChanging(System.Nullable<int> value);
		partial void OnRootBatchIdChanged();
		partial void OnAmountChanging(decimal value);
		partial void OnAmountChanged();
		partial void OnForeignAmountChanging(decimal value);
		partial void OnForeignAmountChanged();
		partial void OnCareServiceIdChanging(System.Nullable<int> value);
		partial void OnCareServiceIdChanged();
		partial void OnSOOrderDetailIdChanging(System.Nullable<int> value);
		partial void OnSOOrderDetailIdChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnPOOrderDetailIdChanging(System.Nullable<int> value);
		partial void OnPOOrderDetailIdChanged();
		partial void OnForeignUnpaidAmountChanging(System.Nullable<decimal> value);
		partial void OnForeignUnpaidAmountChanged();
		partial void OnUnpaidAmountChanging(System.Nullable<decimal> value);
		partial void OnUnpaidAmountChanged();
		partial void OnVATChanging(System.Nullable<byte> value);
		partial void OnVATChanged();
		partial void OnForeignPriceWithTaxChanging(System.Nullable<decimal> value);
		partial void OnForeignPriceWithTaxChanged();
		partial void OnForeignCostAmountChanging(System.Nullable<decimal> value);
		partial void OnForeignCostAmountChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnPromotionIdChanging(System.Nullable<int> value);
		partial void OnPromotionIdChanged();
		partial void OnAddBySystemChanging(System.Nullable<bool> value);
		partial void OnAddBySystemChanged();
		partial void OnAncestorBatchIdChanging(System.Nullable<int> value);
		partial void OnAncestorBatchIdChanged();
		partial void OnReferenceExportChanging(string value);
		partial void OnReferenceExportChanged();
		#endregion
		
		/// <summary>
		/// Builds the object in memory with every reference unloaded and every collection empty,
		/// without touching the database.
		/// </summary>
		public Acc_StoreBillDetail()
		{
			// Each EntitySet receives this object's attach and detach handlers, which run whenever
			// an entity enters or leaves the collection, including through Assign.
			_Acc_Batches = new EntitySet<Acc_Batch>(new Action<Acc_Batch>(this.attach_Acc_Batches), new Action<Acc_Batch>(this.detach_Acc_Batches));
			_Acc_CostDetails = new EntitySet<Acc_CostDetail>(new Action<Acc_CostDetail>(this.attach_Acc_CostDetails), new Action<Acc_CostDetail>(this.detach_Acc_CostDetails));
			_Acc_CostDetails1 = new EntitySet<Acc_CostDetail>(new Action<Acc_CostDetail>(this.attach_Acc_CostDetails1), new Action<Acc_CostDetail>(this.detach_Acc_CostDetails1));
			_Acc_CostDetails2 = new EntitySet<Acc_CostDetail>(new Action<Acc_CostDetail>(this.attach_Acc_CostDetails2), new Action<Acc_CostDetail>(this.detach_Acc_CostDetails2));
			// default(EntityRef) means not loaded and not assigned, so the key setters below can
			// still change the key columns until a reference is assigned or loaded.
			_Acc_StoreBillEmployee = default(EntityRef<Acc_StoreBillEmployee>);
			_Acc_StoreCheckingDetails = new EntitySet<Acc_StoreCheckingDetail>(new Action<Acc_StoreCheckingDetail>(this.attach_Acc_StoreCheckingDetails), new Action<Acc_StoreCheckingDetail>(this.detach_Acc_StoreCheckingDetails));
			_Store_LogImeis = new EntitySet<Store_LogImei>(new Action<Store_LogImei>(this.attach_Store_LogImeis), new Action<Store_LogImei>(this.detach_Store_LogImeis));
			_Acc_Batch = default(EntityRef<Acc_Batch>);
			_Acc_StoreBill = default(EntityRef<Acc_StoreBill>);
			_Care_Service = default(EntityRef<Care_Service>);
			_ERP_Product = default(EntityRef<ERP_Product>);
			_ERP_Store = default(EntityRef<ERP_Store>);
			_ERP_Store1 = default(EntityRef<ERP_Store>);
			_ERP_Unit = default(EntityRef<ERP_Unit>);
			_SO_Discount = default(EntityRef<SO_Discount>);
			_SO_OrderDetail = default(EntityRef<SO_OrderDetail>);
			_SO_Promotion = default(EntityRef<SO_Promotion>);
			// Called last so that any OnCreated body can use the collections and references
			// already set up above.
			OnCreated();
		}
		
		/// <summary>
		/// Primary key filled in by the database. UpdateCheck.Never on this and every other column
		/// leaves the rowversion column as the only one compared when detecting update conflicts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The setter does nothing when the value is equal, so no hook runs, no notice is
				// sent, and the change tracker does not see an edit.
				if ((this._Id != value))
				{
					// This order lets OnIdChanging inspect or reject the value before listeners
					// hear of it, and lets PropertyChanging observers read the old value before it
					// is overwritten.
					this.OnIdChanging(value);
					// LINQ to SQL's change tracker listens for PropertyChanging to take a snapshot
					// of the original values before the first edit, so this call must come before
					// the field write.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Key of the parent Acc_StoreBill. Its value is kept in step with the Acc_StoreBill
		/// reference property further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreBillId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int StoreBillId
		{
			get
			{
				return this._StoreBillId;
			}
			set
			{
				if ((this._StoreBillId != value))
				{
					// Once the parent reference is loaded or assigned, the key cannot be changed
					// directly; move the row through Acc_StoreBill instead. Because the equality
					// check runs first, writing the value the key already has does not throw.
					if (this._Acc_StoreBill.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStoreBillIdChanging(value);
					this.SendPropertyChanging();
					this._StoreBillId = value;
					this.SendPropertyChanged("StoreBillId");
					this.OnStoreBillIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Key to the input store, tied to the ERP_Store reference. Null means no input store, and
		/// the reference setter writes null here when it is given null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputStoreId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> InputStoreId
		{
			get
			{
				return this._InputStoreId;
			}
			set
			{
				// Lifted comparison on a nullable short: null against 3 counts as a change, but
				// null against null does not, so clearing an already empty key sends no notices.
				if ((this._InputStoreId != value))
				{
					if (this._ERP_Store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInputStoreIdChanging(value);
					this.SendPropertyChanging();
					this._InputStoreId = value;
					this.SendPropertyChanged("InputStoreId");
					this.OnInputStoreIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Key to the output store, tied to ERP_Store1 and guarded by that reference's loaded
		/// state, not by ERP_Store's.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputStoreId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> OutputStoreId
		{
			get
			{
				return this._OutputStoreId;
			}
			set
			{
				if ((this._OutputStoreId != value))
				{
					if (this._ERP_Store1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOutputStoreIdChanging(value);
					this.SendPropertyChanging();
					this._OutputStoreId = value;
					this.SendPropertyChanged("OutputStoreId");
					this.OnOutputStoreIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Key column of the product, tied to ERP_Product. Clearing that reference puts 0 here
		/// because the column is not nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					if (this._ERP_Product.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProductIdChanging(value);
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
					this.OnProductIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Key of the unit, held as a short to match the SmallInt column. It is tied to ERP_Unit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitId", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short UnitId
		{
			get
			{
				return this._UnitId;
			}
			set
			{
				if ((this._UnitId != value))
				{
					if (this._ERP_Unit.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUnitIdChanging(value);
					this.SendPropertyChanging();
					this._UnitId = value;
					this.SendPropertyChanged("UnitId");
					this.OnUnitIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain integer column. The setter puts no limit on the value, so zero or negative
		/// quantities are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		/// <summary>
		/// Money column. Both the field and the comparison use decimal, and no rounding happens
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				// Decimal equality ignores scale: if 1.50 is stored and 1.5 is set, they compare
				// equal, so nothing happens and the stored value keeps its scale of two decimal
				// places.
				if ((this._Price != value))
				{
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignPrice", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ForeignPrice
		{
			get
			{
				return this._ForeignPrice;
			}
			set
			{
				if ((this._ForeignPrice != value))
				{
					this.OnForeignPriceChanging(value);
					this.SendPropertyChanging();
					this._ForeignPrice = value;
					this.SendPropertyChanged("ForeignPrice");
					this.OnForeignPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductAmount", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ProductAmount
		{
			get
			{
				return this._ProductAmount;
			}
			set
			{
				if ((this._ProductAmount != value))
				{
					this.OnProductAmountChanging(value);
					this.SendPropertyChanging();
					this._ProductAmount = value;
					this.SendPropertyChanged("ProductAmount");
					this.OnProductAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignProductAmount", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ForeignProductAmount
		{
			get
			{
				return this._ForeignProductAmount;
			}
			set
			{
				if ((this._ForeignProductAmount != value))
				{
					this.OnForeignProductAmountChanging(value);
					this.SendPropertyChanging();
					this._ForeignProductAmount = value;
					this.SendPropertyChanged("ForeignProductAmount");
					this.OnForeignProductAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// This and the other nullable Money columns that follow use the same lifted comparison, so
		/// going from null to 0 counts as a change and sends notices even though both may read as
		/// zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportTaxRate", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ImportTaxRate
		{
			get
			{
				return this._ImportTaxRate;
			}
			set
			{
				if ((this._ImportTaxRate != value))
				{
					this.OnImportTaxRateChanging(value);
					this.SendPropertyChanging();
					this._ImportTaxRate = value;
					this.SendPropertyChanged("ImportTaxRate");
					this.OnImportTaxRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportTaxAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ImportTaxAmount
		{
			get
			{
				return this._ImportTaxAmount;
			}
			set
			{
				if ((this._ImportTaxAmount != value))
				{
					this.OnImportTaxAmountChanging(value);
					this.SendPropertyChanging();
					this._ImportTaxAmount = value;
					this.SendPropertyChanged("ImportTaxAmount");
					this.OnImportTaxAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignImportTaxAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ForeignImportTaxAmount
		{
			get
			{
				return this._ForeignImportTaxAmount;
			}
			set
			{
				if ((this._ForeignImportTaxAmount != value))
				{
					this.OnForeignImportTaxAmountChanging(value);
					this.SendPropertyChanging();
					this._ForeignImportTaxAmount = value;
					this.SendPropertyChanged("ForeignImportTaxAmount");
					this.OnForeignImportTaxAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DiscountAmount
		{
			get
			{
				return this._DiscountAmount;
			}
			set
			{
				if ((this._DiscountAmount != value))
				{
					this.OnDiscountAmountChanging(value);
					this.SendPropertyChanging();
					this._DiscountAmount = value;
					this.SendPropertyChanged("DiscountAmount");
					this.OnDiscountAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignDiscountAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ForeignDiscountAmount
		{
			get
			{
				return this._ForeignDiscountAmount;
			}
			set
			{
				if ((this._ForeignDiscountAmount != value))
				{
					this.OnForeignDiscountAmountChanging(value);
					this.SendPropertyChanging();
					this._ForeignDiscountAmount = value;
					this.SendPropertyChanged("ForeignDiscountAmount");
					this.OnForeignDiscountAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> VATAmount
		{
			get
			{
				return this._VATAmount;
			}
			set
			{
				if ((this._VATAmount != value))
				{
					this.OnVATAmountChanging(value);
					this.SendPropertyChanging();
					this._VATAmount = value;
					this.SendPropertyChanged("VATAmount");
					this.OnVATAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignVATAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ForeignVATAmount
		{
			get
			{
				return this._ForeignVATAmount;
			}
			set
			{
				if ((this._ForeignVATAmount != value))
				{
					this.OnForeignVATAmountChanging(value);
					this.SendPropertyChanging();
					this._ForeignVATAmount = value;
					this.SendPropertyChanged("ForeignVATAmount");
					this.OnForeignVATAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> FeeAmount
		{
			get
			{
				return this._FeeAmount;
			}
			set
			{
				if ((this._FeeAmount != value))
				{
					this.OnFeeAmountChanging(value);
					this.SendPropertyChanging();
					this._FeeAmount = value;
					this.SendPropertyChanged("FeeAmount");
					this.OnFeeAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignFeeAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ForeignFeeAmount
		{
			get
			{
				return this._ForeignFeeAmount;
			}
			set
			{
				if ((this._ForeignFeeAmount != value))
				{
					this.OnForeignFeeAmountChanging(value);
					this.SendPropertyChanging();
					this._ForeignFeeAmount = value;
					this.SendPropertyChanged("ForeignFeeAmount");
					this.OnForeignFeeAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaidAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PaidAmount
		{
			get
			{
				return this._PaidAmount;
			}
			set
			{
				if ((this._PaidAmount != value))
				{
					this.OnPaidAmountChanging(value);
					this.SendPropertyChanging();
					this._PaidAmount = value;
					this.SendPropertyChanged("PaidAmount");
					this.OnPaidAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignPaidAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ForeignPaidAmount
		{
			get
			{
				return this._ForeignPaidAmount;
			}
			set
			{
				if ((this._ForeignPaidAmount != value))
				{
					this.OnForeignPaidAmountChanging(value);
					this.SendPropertyChanging();
					this._ForeignPaidAmount = value;
					this.SendPropertyChanged("ForeignPaidAmount");
					this.OnForeignPaidAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column. It has no reference property in this class, so its setter has no
		/// foreign-key guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FiredImei", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> FiredImei
		{
			get
			{
				return this._FiredImei;
			}
			set
			{
				if ((this._FiredImei != value))
				{
					this.OnFiredImeiChanging(value);
					this.SendPropertyChanging();
					this._FiredImei = value;
					this.SendPropertyChanged("FiredImei");
					this.OnFiredImeiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportCostPrice", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ImportCostPrice
		{
			get
			{
				return this._ImportCostPrice;
			}
			set
			{
				if ((this._ImportCostPrice != value))
				{
					this.OnImportCostPriceChanging(value);
					this.SendPropertyChanging();
					this._ImportCostPrice = value;
					this.SendPropertyChanged("ImportCostPrice");
					this.OnImportCostPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Key of the Acc_Batch reference. It is guarded the same way as StoreBillId, and once that
		/// reference is set the key changes only through Acc_Batch.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootBatchId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RootBatchId
		{
			get
			{
				return this._RootBatchId;
			}
			set
			{
				if ((this._RootBatchId != value))
				{
					if (this._Acc_Batch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRootBatchIdChanging(value);
					this.SendPropertyChanging();
					this._RootBatchId = value;
					this.SendPropertyChanged("RootBatchId");
					this.OnRootBatchIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-null Money column, compared and stored the same way as Price.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignAmount", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ForeignAmount
		{
			get
			{
				return this._ForeignAmount;
			}
			set
			{
				if ((this._ForeignAmount != value))
				{
					this.OnForeignAmountChanging(value);
					this.SendPropertyChanging();
					this._ForeignAmount = value;
					this.SendPropertyChanged("ForeignAmount");
					this.OnForeignAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CareServiceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CareServiceId
		{
			get
			{
				return this._CareServiceId;
			}
			set
			{
				if ((this._CareServiceId != value))
				{
					if (this._Care_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCareServiceIdChanging(value);
					this.SendPropertyChanging();
					this._CareServiceId = value;
					this.SendPropertyChanged("CareServiceId");
					this.OnCareServiceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SOOrderDetailId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SOOrderDetailId
		{
			get
			{
				return this._SOOrderDetailId;
			}
			set
			{
				if ((this._SOOrderDetailId != value))
				{
					if (this._SO_OrderDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSOOrderDetailIdChanging(value);
					this.SendPropertyChanging();
					this._SOOrderDetailId = value;
					this.SendPropertyChanged("SOOrderDetailId");
					this.OnSOOrderDetailIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Version column set by the database. It is sent back in the update's WHERE clause, so a
		/// row changed elsewhere since it was read makes SubmitChanges report a conflict instead of
		/// overwriting it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
					this.OnTimestampChanged();
				}
			}
		}
		
		/// <summary>
		/// Key column with no association in this class, so nothing guards it and it can be changed
		/// at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POOrderDetailId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> POOrderDetailId
		{
			get
			{
				return this._POOrderDetailId;
			}
			set
			{
				if ((this._POOrderDetailId != value))
				{
					this.OnPOOrderDetailIdChanging(value);
					this.SendPropertyChanging();
					this._POOrderDetailId = value;
					this.SendPropertyChanged("POOrderDetailId");
					this.OnPOOrderDetailIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignUnpaidAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ForeignUnpaidAmount
		{
			get
			{
				return this._ForeignUnpaidAmount;
			}
			set
			{
				if ((this._ForeignUnpaidAmount != value))
				{
					this.OnForeignUnpaidAmountChanging(value);
					this.SendPropertyChanging();
					this._ForeignUnpaidAmount = value;
					this.SendPropertyChanged("ForeignUnpaidAmount");
					this.OnForeignUnpaidAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnpaidAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> UnpaidAmount
		{
			get
			{
				return this._UnpaidAmount;
			}
			set
			{
				if ((this._UnpaidAmount != value))
				{
					this.OnUnpaidAmountChanging(value);
					this.SendPropertyChanging();
					this._UnpaidAmount = value;
					this.SendPropertyChanged("UnpaidAmount");
					this.OnUnpaidAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as a byte to match TinyInt, so it can only hold whole numbers from 0 to 255, or
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				if ((this._VAT != value))
				{
					this.OnVATChanging(value);
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
					this.OnVATChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignPriceWithTax", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ForeignPriceWithTax
		{
			get
			{
				return this._ForeignPriceWithTax;
			}
			set
			{
				if ((this._ForeignPriceWithTax != value))
				{
					this.OnForeignPriceWithTaxChanging(value);
					this.SendPropertyChanging();
					this._ForeignPriceWithTax = value;
					this.SendPropertyChanged("ForeignPriceWithTax");
					this.OnForeignPriceWithTaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignCostAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ForeignCostAmount
		{
			get
			{
				return this._ForeignCostAmount;
			}
			set
			{
				if ((this._ForeignCostAmount != value))
				{
					this.OnForeignCostAmountChanging(value);
					this.SendPropertyChanging();
					this._ForeignCostAmount = value;
					this.SendPropertyChanged("ForeignCostAmount");
					this.OnForeignCostAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds up to 128 characters, but the setter does not check the length; the
		/// value is written as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				// String inequality compares contents, so setting an equal string sends no
				// notices, while null and the empty string count as different.
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// This single key backs two references, SO_Discount and SO_Promotion, and both reference
		/// setters write it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PromotionId
		{
			get
			{
				return this._PromotionId;
			}
			set
			{
				if ((this._PromotionId != value))
				{
					// Either reference being loaded or assigned blocks a direct change, because
					// changing the key would leave that reference pointing at a row the key no
					// longer names.
					if ((this._SO_Discount.HasLoadedOrAssignedValue || this._SO_Promotion.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPromotionIdChanging(value);
					this.SendPropertyChanging();
					this._PromotionId = value;
					this.SendPropertyChanged("PromotionId");
					this.OnPromotionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddBySystem", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> AddBySystem
		{
			get
			{
				return this._AddBySystem;
			}
			set
			{
				if ((this._AddBySystem != value))
				{
					this.OnAddBySystemChanging(value);
					this.SendPropertyChanging();
					this._AddBySystem = value;
					this.SendPropertyChanged("AddBySystem");
					this.OnAddBySystemChanged();
				}
			}
		}
		
		/// <summary>
		/// Int column with no association in this class, so it can be set without a guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AncestorBatchId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AncestorBatchId
		{
			get
			{
				return this._AncestorBatchId;
			}
			set
			{
				if ((this._AncestorBatchId != value))
				{
					this.OnAncestorBatchIdChanging(value);
					this.SendPropertyChanging();
					this._AncestorBatchId = value;
					this.SendPropertyChanged("AncestorBatchId");
					this.OnAncestorBatchIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Column limited to 30 characters. The limit belongs to the column; the setter does not
		/// check it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceExport", DbType="VarChar(30)", UpdateCheck=UpdateCheck.Never)]
		public string ReferenceExport
		{
			get
			{
				return this._ReferenceExport;
			}
			set
			{
				if ((this._ReferenceExport != value))
				{
					this.OnReferenceExportChanging(value);
					this.SendPropertyChanging();
					this._ReferenceExport = value;
					this.SendPropertyChanged("ReferenceExport");
					this.OnReferenceExportChanged();
				}
			}
		}
		
		/// <summary>
		/// Acc_Batch rows whose ImportDetailId equals this row's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_Batch", Storage="_Acc_Batches", ThisKey="Id", OtherKey="ImportDetailId")]
		public EntitySet<Acc_Batch> Acc_Batches
		{
			get
			{
				return this._Acc_Batches;
			}
			set
			{
				// Assign replaces the collection's contents. Each entity removed or added goes
				// through detach_Acc_Batches or attach_Acc_Batches, which clear or set that
				// batch's back-reference.
				this._Acc_Batches.Assign(value);
			}
		}
		
		/// <summary>
		/// Acc_CostDetail is linked to this row through three separate keys. This set follows
		/// AncestorDetailId and is matched by the Acc_StoreBillDetail back-reference in its attach
		/// handler.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_CostDetail", Storage="_Acc_CostDetails", ThisKey="Id", OtherKey="AncestorDetailId")]
		public EntitySet<Acc_CostDetail> Acc_CostDetails
		{
			get
			{
				return this._Acc_CostDetails;
			}
			set
			{
				this._Acc_CostDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Second link to Acc_CostDetail, through ExportOrReturnDetailId. Its handlers set
		/// Acc_StoreBillDetail1 on each child.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_CostDetail1", Storage="_Acc_CostDetails1", ThisKey="Id", OtherKey="ExportOrReturnDetailId")]
		public EntitySet<Acc_CostDetail> Acc_CostDetails1
		{
			get
			{
				return this._Acc_CostDetails1;
			}
			set
			{
				this._Acc_CostDetails1.Assign(value);
			}
		}
		
		/// <summary>
		/// Third link to Acc_CostDetail, through LastDetailId. Its handlers set
		/// Acc_StoreBillDetail2 on each child.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_CostDetail2", Storage="_Acc_CostDetails2", ThisKey="Id", OtherKey="LastDetailId")]
		public EntitySet<Acc_CostDetail> Acc_CostDetails2
		{
			get
			{
				return this._Acc_CostDetails2;
			}
			set
			{
				this._Acc_CostDetails2.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one link in which the other side holds the key (IsForeignKey=false), so this
		/// setter only rewires the two objects and writes no key field here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_StoreBillEmployee", Storage="_Acc_StoreBillEmployee", ThisKey="Id", OtherKey="StoreBillDetailId", IsUnique=true, IsForeignKey=false)]
		public Acc_StoreBillEmployee Acc_StoreBillEmployee
		{
			get
			{
				return this._Acc_StoreBillEmployee.Entity;
			}
			set
			{
				Acc_StoreBillEmployee previousValue = this._Acc_StoreBillEmployee.Entity;
				// The second test lets the first assignment go through even when it is null, which
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Acc_StoreBillEmployee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old employee is detached, so if
						// detaching leads back into this setter with null, the unchanged reference
						// stops the loop.
						this._Acc_StoreBillEmployee.Entity = null;
						previousValue.Acc_StoreBillDetail = null;
					}
					this._Acc_StoreBillEmployee.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference so that both objects point at each other after
						// the assignment.
						value.Acc_StoreBillDetail = this;
					}
					this.SendPropertyChanged("Acc_StoreBillEmployee");
				}
			}
		}
		
		/// <summary>
		/// Acc_StoreCheckingDetail rows whose MoveToStoreBillDetailId equals this row's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_StoreCheckingDetail", Storage="_Acc_StoreCheckingDetails", ThisKey="Id", OtherKey="MoveToStoreBillDetailId")]
		public EntitySet<Acc_StoreCheckingDetail> Acc_StoreCheckingDetails
		{
			get
			{
				return this._Acc_StoreCheckingDetails;
			}
			set
			{
				this._Acc_StoreCheckingDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Store_LogImei rows whose BillDetailId equals this row's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Store_LogImei", Storage="_Store_LogImeis", ThisKey="Id", OtherKey="BillDetailId")]
		public EntitySet<Store_LogImei> Store_LogImeis
		{
			get
			{
				return this._Store_LogImeis;
			}
			set
			{
				this._Store_LogImeis.Assign(value);
			}
		}
		
		/// <summary>
		/// Object view of RootBatchId. Assigning it rewires both sides and writes the key field
		/// directly, bypassing the guarded RootBatchId setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Batch_Acc_StoreBillDetail", Storage="_Acc_Batch", ThisKey="RootBatchId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Batch Acc_Batch
		{
			get
			{
				return this._Acc_Batch.Entity;
			}
			set
			{
				Acc_Batch previousValue = this._Acc_Batch.Entity;
				// Runs when the batch differs or when the reference has never been loaded or
				// assigned. The second case lets an initial null assignment go through.
				if (((previousValue != value) 
							|| (this._Acc_Batch.HasLoadedOrAssignedValue == false)))
				{
					// Sends a single PropertyChanging for the whole switch. The key field changes
					// without its own hooks or notice, so listeners bound to RootBatchId are not
					// told.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before calling Remove means that if Remove leads
						// back into this setter with null, it finds nothing changed and stops.
						this._Acc_Batch.Entity = null;
						previousValue.Acc_StoreBillDetails.Remove(this);
					}
					// The new batch is stored before Add for the same reason: if Add leads back
					// here with the same batch, the equality check ends the call.
					this._Acc_Batch.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillDetails.Add(this);
						// Written to the field, because the RootBatchId setter would throw now
						// that the reference is assigned.
						this._RootBatchId = value.Id;
					}
					else
					{
						// Clearing the reference sets the key to null, so the row no longer points
						// at any batch.
						this._RootBatchId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Acc_Batch");
				}
			}
		}
		
		/// <summary>
		/// Parent bill. For example, assigning a bill with Id 42 stores the bill, adds this row to
		/// its Acc_StoreBillDetails and sets StoreBillId to 42; from then on, setting StoreBillId
		/// to 43 throws, while setting it to 42 does nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBill_Acc_StoreBillDetail", Storage="_Acc_StoreBill", ThisKey="StoreBillId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBill Acc_StoreBill
		{
			get
			{
				return this._Acc_StoreBill.Entity;
			}
			set
			{
				Acc_StoreBill previousValue = this._Acc_StoreBill.Entity;
				if (((previousValue != value) 
							|| (this._Acc_StoreBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_StoreBill.Entity = null;
						previousValue.Acc_StoreBillDetails.Remove(this);
					}
					this._Acc_StoreBill.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillDetails.Add(this);
						// Copies the parent's Id at the moment of assignment. A parent not yet
						// inserted may still hold 0 here, so the key is only as current as the
						// parent's Id at that time.
						this._StoreBillId = value.Id;
					}
					else
					{
						// The key is a non-null int, so clearing the parent leaves StoreBillId at
						// 0 rather than null.
						this._StoreBillId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBill");
				}
			}
		}
		
		/// <summary>
		/// Object view of CareServiceId. It follows the same steps as Acc_Batch and writes null to
		/// the key when given null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Care_Service_Acc_StoreBillDetail", Storage="_Care_Service", ThisKey="CareServiceId", OtherKey="Id", IsForeignKey=true)]
		public Care_Service Care_Service
		{
			get
			{
				return this._Care_Service.Entity;
			}
			set
			{
				Care_Service previousValue = this._Care_Service.Entity;
				if (((previousValue != value) 
							|| (this._Care_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Care_Service.Entity = null;
						previousValue.Acc_StoreBillDetails.Remove(this);
					}
					this._Care_Service.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillDetails.Add(this);
						this._CareServiceId = value.Id;
					}
					else
					{
						this._CareServiceId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Care_Service");
				}
			}
		}
		
		/// <summary>
		/// Object view of ProductId. Clearing it sets ProductId to 0 because the column is not
		/// nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_StoreBillDetail", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_StoreBillDetails.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillDetails.Add(this);
						this._ProductId = value.Id;
					}
					else
					{
						this._ProductId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		/// <summary>
		/// Input store reached through InputStoreId. It joins and leaves the store's
		/// Acc_StoreBillDetails collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_StoreBillDetail", Storage="_ERP_Store", ThisKey="InputStoreId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_StoreBillDetails.Remove(this);
					}
					this._ERP_Store.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillDetails.Add(this);
						this._InputStoreId = value.Id;
					}
					else
					{
						this._InputStoreId = default(Nullable<short>);
					}
					this.SendPropertyChanged("ERP_Store");
				}
			}
		}
		
		/// <summary>
		/// Output store reached through OutputStoreId. It uses the store's Acc_StoreBillDetails1
		/// collection, so a row whose input and output stores are the same object appears once in
		/// each of that store's two collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_StoreBillDetail1", Storage="_ERP_Store1", ThisKey="OutputStoreId", OtherKey="Id", IsForeignKey=true)]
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
						// Removes this row only from the output-side collection; its place in the
						// input-side collection through ERP_Store is left as it is.
						previousValue.Acc_StoreBillDetails1.Remove(this);
					}
					this._ERP_Store1.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillDetails1.Add(this);
						this._OutputStoreId = value.Id;
					}
					else
					{
						this._OutputStoreId = default(Nullable<short>);
					}
					this.SendPropertyChanged("ERP_Store1");
				}
			}
		}
		
		/// <summary>
		/// Object view of UnitId. Clearing it sets UnitId to 0, the default of short.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Unit_Acc_StoreBillDetail", Storage="_ERP_Unit", ThisKey="UnitId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Unit ERP_Unit
		{
			get
			{
				return this._ERP_Unit.Entity;
			}
			set
			{
				ERP_Unit previousValue = this._ERP_Unit.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Unit.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Unit.Entity = null;
						previousValue.Acc_StoreBillDetails.Remove(this);
					}
					this._ERP_Unit.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillDetails.Add(this);
						this._UnitId = value.Id;
					}
					else
					{
						this._UnitId = default(short);
					}
					this.SendPropertyChanged("ERP_Unit");
				}
			}
		}
		
		/// <summary>
		/// Shares PromotionId with SO_Promotion. Assigning this reference writes its Id into
		/// PromotionId, which changes the key that a loaded SO_Promotion reference depends on.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Discount_Acc_StoreBillDetail", Storage="_SO_Discount", ThisKey="PromotionId", OtherKey="Id", IsForeignKey=true)]
		public SO_Discount SO_Discount
		{
			get
			{
				return this._SO_Discount.Entity;
			}
			set
			{
				SO_Discount previousValue = this._SO_Discount.Entity;
				if (((previousValue != value) 
							|| (this._SO_Discount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SO_Discount.Entity = null;
						previousValue.Acc_StoreBillDetails.Remove(this);
					}
					this._SO_Discount.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillDetails.Add(this);
						// The same field is written by SO_Promotion's setter, so whichever of the
						// two references was assigned last decides the stored PromotionId.
						this._PromotionId = value.Id;
					}
					else
					{
						this._PromotionId = default(Nullable<int>);
					}
					this.SendPropertyChanged("SO_Discount");
				}
			}
		}
		
		/// <summary>
		/// Object view of SOOrderDetailId. It follows the same steps as the other foreign-key
		/// references and writes null to the key when given null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_OrderDetail_Acc_StoreBillDetail", Storage="_SO_OrderDetail", ThisKey="SOOrderDetailId", OtherKey="Id", IsForeignKey=true)]
		public SO_OrderDetail SO_OrderDetail
		{
			get
			{
				return this._SO_OrderDetail.Entity;
			}
			set
			{
				SO_OrderDetail previousValue = this._SO_OrderDetail.Entity;
				if (((previousValue != value) 
							|| (this._SO_OrderDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SO_OrderDetail.Entity = null;
						previousValue.Acc_StoreBillDetails.Remove(this);
					}
					this._SO_OrderDetail.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillDetails.Add(this);
						this._SOOrderDetailId = value.Id;
					}
					else
					{
						this._SOOrderDetailId = default(Nullable<int>);
					}
					this.SendPropertyChanged("SO_OrderDetail");
				}
			}
		}
		
		/// <summary>
		/// Second reference through PromotionId. It follows the same steps as SO_Discount, but uses
		/// SO_Promotion's own collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Promotion_Acc_StoreBillDetail", Storage="_SO_Promotion", ThisKey="PromotionId", OtherKey="Id", IsForeignKey=true)]
		public SO_Promotion SO_Promotion
		{
			get
			{
				return this._SO_Promotion.Entity;
			}
			set
			{
				SO_Promotion previousValue = this._SO_Promotion.Entity;
				if (((previousValue != value) 
							|| (this._SO_Promotion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SO_Promotion.Entity = null;
						previousValue.Acc_StoreBillDetails.Remove(this);
					}
					this._SO_Promotion.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillDetails.Add(this);
						// Overwrites the PromotionId that SO_Discount may have set; the
						// SO_Discount reference itself is not cleared.
						this._PromotionId = value.Id;
					}
					else
					{
						this._PromotionId = default(Nullable<int>);
					}
					this.SendPropertyChanged("SO_Promotion");
				}
			}
		}
		
		/// <summary>
		/// Raised before a column or reference changes, always with an empty property name. LINQ to
		/// SQL subscribes to this event when the object is attached to a DataContext.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change with the name of the property that changed. Association setters
		/// report the reference name, not the key column they also wrote.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so that a subclass can add its own behavior. Each setter calls it before
		/// writing, and it does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this creates new event arguments on each call so that the
		/// property name reaches listeners.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a batch joins Acc_Batches. The notice marks this row as changing, then the
		/// batch's back-reference is pointed here.
		/// </summary>
		private void attach_Acc_Batches(Acc_Batch entity)
		{
			this.SendPropertyChanging();
			// The back-reference keeps both sides in agreement when a child is added through the
			// collection instead of through the child's own property.
			entity.Acc_StoreBillDetail = this;
		}
		
		/// <summary>
		/// Called when a batch leaves Acc_Batches. It clears that batch's back-reference, so the
		/// batch no longer points at this row.
		/// </summary>
		private void detach_Acc_Batches(Acc_Batch entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail = null;
		}
		
		/// <summary>
		/// Handler for the AncestorDetailId link. It sets the same back-reference property that the
		/// Acc_CostDetails set is tied to.
		/// </summary>
		private void attach_Acc_CostDetails(Acc_CostDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail = this;
		}
		
		private void detach_Acc_CostDetails(Acc_CostDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail = null;
		}
		
		/// <summary>
		/// Handler for the ExportOrReturnDetailId link. It sets Acc_StoreBillDetail1, so a cost
		/// detail added here is not attached through the other two links.
		/// </summary>
		private void attach_Acc_CostDetails1(Acc_CostDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail1 = this;
		}
		
		private void detach_Acc_CostDetails1(Acc_CostDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail1 = null;
		}
		
		/// <summary>
		/// Handler for the LastDetailId link. It sets Acc_StoreBillDetail2 on the cost detail.
		/// </summary>
		private void attach_Acc_CostDetails2(Acc_CostDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail2 = this;
		}
		
		private void detach_Acc_CostDetails2(Acc_CostDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail2 = null;
		}
		
		/// <summary>
		/// Points the checking detail's back-reference at this row when it joins
		/// Acc_StoreCheckingDetails.
		/// </summary>
		private void attach_Acc_StoreCheckingDetails(Acc_StoreCheckingDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail = this;
		}
		
		private void detach_Acc_StoreCheckingDetails(Acc_StoreCheckingDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail = null;
		}
		
		/// <summary>
		/// Points the log entry's back-reference at this row when it joins Store_LogImeis; the
		/// matching detach handler clears it to null.
		/// </summary>
		private void attach_Store_LogImeis(Store_LogImei entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail = this;
		}
		
		private void detach_Store_LogImeis(Store_LogImei entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail = null;
		}
	}
}
