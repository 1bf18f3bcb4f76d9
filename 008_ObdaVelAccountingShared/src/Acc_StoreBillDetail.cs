/*
 * Maps one row of the dbo.Acc_StoreBillDetail table to an object that LINQ to SQL can load, track
 * and write back. The row holds a bill line's product, unit and quantity, its prices and amounts
 * in local and foreign form, and its tax, discount, fee and payment figures. Each column setter
 * stores a value only when it differs from the current one, raising PropertyChanging before the
 * write and PropertyChanged after it, and that is how a DataContext learns the row has changed.
 * Foreign-key columns and their EntityRef navigation properties are kept in step. Assigning a
 * related object writes the key field and moves this line between the related objects'
 * collections. Setting a key directly is refused once its reference has been loaded or assigned.
 * Child EntitySets use private attach and detach callbacks to point each child's back-reference at
 * this line or to clear it.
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

	/// <summary>
	/// The mapping attribute binds the class to the dbo.Acc_StoreBillDetail table. The two
	/// interfaces let a DataContext subscribe to PropertyChanging, so it can record a row's
	/// original values just before its first edit instead of keeping a copy of every tracked row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreBillDetail")]
	public class Acc_StoreBillDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so no argument object is allocated per change. A listener therefore learns only
		/// that this object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields hold the raw column values. Code that writes them directly skips the
		/// change events and the foreign-key guard in the public setters; the association setters
		/// below do this for the key fields.
		/// </summary>
		private int _Id;
		
		private int _StoreBillId;
		
		/// <summary>
		/// The input and output store keys are both nullable SmallInt columns that point at the
		/// same store type, through two separate references: ERP_Store and ERP_Store1.
		/// </summary>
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
		/// Holds the database row version. On a new object it stays null until an insert reads the
		/// value back.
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
		/// The EntitySet fields are one-to-many collections of rows whose key points at this line's
		/// Id. The EntityRef fields hold single related objects: either rows this line points at
		/// through its own key columns or, for Acc_StoreBillEmployee, a row that points back here.
		/// </summary>
		private EntitySet<Acc_Batch> _Acc_Batches;
		
		/// <summary>
		/// There are three cost-detail collections because Acc_CostDetail refers to a bill line
		/// through three different key columns. Each collection is tied to its own column and to
		/// its own back-reference property on the child.
		/// </summary>
		private EntitySet<Acc_CostDetail> _Acc_CostDetails;
		
		private EntitySet<Acc_CostDetail> _Acc_CostDetails1;
		
		private EntitySet<Acc_CostDetail> _Acc_CostDetails2;
		
		private EntityRef<Acc_StoreBillEmployee> _Acc_StoreBillEmployee;
		
		private EntitySet<Acc_StoreCheckingDetail> _Acc_StoreCheckingDetails;
		
		private EntitySet<Store_LogImei> _Store_LogImeis;
		
		private EntityRef<Acc_Batch> _Acc_Batch;
		
		private EntityRef<Acc_StoreBill> _Acc_StoreBill;
		
		private EntityRef<Care_Service> _Care_Service;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		/// <summary>
		/// This reference follows InputStoreId and the next one follows OutputStoreId. Each joins a
		/// different collection on the store object.
		/// </summary>
		private EntityRef<ERP_Store> _ERP_Store;
		
		private EntityRef<ERP_Store> _ERP_Store1;
		
		private EntityRef<ERP_Unit> _ERP_Unit;
		
		private EntityRef<SO_Discount> _SO_Discount;
		
		private EntityRef<SO_OrderDetail> _SO_OrderDetail;
		
		/// <summary>
		/// Wires each EntitySet to a pair of private callbacks that run when a child is added or
		/// removed. Each EntityRef is left at its default, with HasLoadedOrAssignedValue false, so
		/// the foreign-key setters accept direct key values until a related object is assigned or
		/// loaded.
		/// </summary>
		public Acc_StoreBillDetail()
		{
			// Any child added to this set, even before the object is attached to a DataContext,
			// goes through attach_Acc_Batches, which points its back-reference at this line.
			this._Acc_Batches = new EntitySet<Acc_Batch>(new Action<Acc_Batch>(this.attach_Acc_Batches), new Action<Acc_Batch>(this.detach_Acc_Batches));
			this._Acc_CostDetails = new EntitySet<Acc_CostDetail>(new Action<Acc_CostDetail>(this.attach_Acc_CostDetails), new Action<Acc_CostDetail>(this.detach_Acc_CostDetails));
			this._Acc_CostDetails1 = new EntitySet<Acc_CostDetail>(new Action<Acc_CostDetail>(this.attach_Acc_CostDetails1), new Action<Acc_CostDetail>(this.detach_Acc_CostDetails1));
			this._Acc_CostDetails2 = new EntitySet<Acc_CostDetail>(new Action<Acc_CostDetail>(this.attach_Acc_CostDetails2), new Action<Acc_CostDetail>(this.detach_Acc_CostDetails2));
			// The one-to-one employee reference starts empty like the others. Nothing here depends
			// on an employee row existing.
			this._Acc_StoreBillEmployee = default(EntityRef<Acc_StoreBillEmployee>);
			this._Acc_StoreCheckingDetails = new EntitySet<Acc_StoreCheckingDetail>(new Action<Acc_StoreCheckingDetail>(this.attach_Acc_StoreCheckingDetails), new Action<Acc_StoreCheckingDetail>(this.detach_Acc_StoreCheckingDetails));
			this._Store_LogImeis = new EntitySet<Store_LogImei>(new Action<Store_LogImei>(this.attach_Store_LogImeis), new Action<Store_LogImei>(this.detach_Store_LogImeis));
			this._Acc_Batch = default(EntityRef<Acc_Batch>);
			this._Acc_StoreBill = default(EntityRef<Acc_StoreBill>);
			this._Care_Service = default(EntityRef<Care_Service>);
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._ERP_Store = default(EntityRef<ERP_Store>);
			this._ERP_Store1 = default(EntityRef<ERP_Store>);
			this._ERP_Unit = default(EntityRef<ERP_Unit>);
			this._SO_Discount = default(EntityRef<SO_Discount>);
			this._SO_OrderDetail = default(EntityRef<SO_OrderDetail>);
		}
		
		/// <summary>
		/// Identity primary key. IsDbGenerated keeps it out of the INSERT, and AutoSync.OnInsert
		/// reads the assigned value back afterwards, so a new object reports 0 until SubmitChanges
		/// has run. Every child collection below matches its children against this Id.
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
				// The equality test stops a repeated assignment of the same value from raising
				// events or marking the object changed. For example, setting Id to 5 when it is
				// already 5 does nothing. Each setter in the class uses the same test.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Not-null key of the owning bill. It shares its value with the Acc_StoreBill reference
		/// further down.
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
					// Once Acc_StoreBill has been loaded or assigned, this key can change only
					// through that reference, so the stored number and the referenced bill cannot
					// disagree. A direct change here then throws
					// ForeignKeyReferenceAlreadyHasValueException. Each setter whose column backs
					// an EntityRef has the same guard.
					if (this._Acc_StoreBill.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging is raised before the field is written, so a tracking
					// DataContext can still capture the old value.
					this.SendPropertyChanging();
					this._StoreBillId = value;
					this.SendPropertyChanged("StoreBillId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputStoreId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> InputStoreId
		{
			get
			{
				return this._InputStoreId;
			}
			set
			{
				if ((this._InputStoreId != value))
				{
					// This guard uses the ERP_Store reference, not ERP_Store1, because each store
					// key has its own reference.
					if (this._ERP_Store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InputStoreId = value;
					this.SendPropertyChanged("InputStoreId");
				}
			}
		}
		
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
					// OutputStoreId is tied to ERP_Store1. Once that reference holds a value, this
					// setter throws for any new value.
					if (this._ERP_Store1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OutputStoreId = value;
					this.SendPropertyChanged("OutputStoreId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		/// <summary>
		/// UnitId is a not-null SmallInt. When the ERP_Unit reference is cleared, its setter writes
		/// 0 here, not null.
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
					this.SendPropertyChanging();
					this._UnitId = value;
					this.SendPropertyChanged("UnitId");
				}
			}
		}
		
		/// <summary>
		/// There is no range check here, so zero or negative quantities are stored as given.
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
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		/// <summary>
		/// Price and the amounts below are Money columns mapped to decimal, and each local figure
		/// has a Foreign counterpart. No setter computes one value from another. For example,
		/// changing Quantity from 2 to 3 leaves ProductAmount, Amount and their foreign versions as
		/// they were.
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
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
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
					this.SendPropertyChanging();
					this._ForeignPrice = value;
					this.SendPropertyChanged("ForeignPrice");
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
					this.SendPropertyChanging();
					this._ProductAmount = value;
					this.SendPropertyChanged("ProductAmount");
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
					this.SendPropertyChanging();
					this._ForeignProductAmount = value;
					this.SendPropertyChanged("ForeignProductAmount");
				}
			}
		}
		
		/// <summary>
		/// In these nullable Money columns, null stands for SQL NULL and is distinct from 0. The
		/// lifted != operator treats null and 0 as different, so a change from null to 0 raises
		/// both events, while null to null raises none.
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
					this.SendPropertyChanging();
					this._ImportTaxRate = value;
					this.SendPropertyChanged("ImportTaxRate");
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
					this.SendPropertyChanging();
					this._ImportTaxAmount = value;
					this.SendPropertyChanged("ImportTaxAmount");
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
					this.SendPropertyChanging();
					this._ForeignImportTaxAmount = value;
					this.SendPropertyChanged("ForeignImportTaxAmount");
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
					this.SendPropertyChanging();
					this._DiscountAmount = value;
					this.SendPropertyChanged("DiscountAmount");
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
					this.SendPropertyChanging();
					this._ForeignDiscountAmount = value;
					this.SendPropertyChanged("ForeignDiscountAmount");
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
					this.SendPropertyChanging();
					this._VATAmount = value;
					this.SendPropertyChanged("VATAmount");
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
					this.SendPropertyChanging();
					this._ForeignVATAmount = value;
					this.SendPropertyChanged("ForeignVATAmount");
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
					this.SendPropertyChanging();
					this._FeeAmount = value;
					this.SendPropertyChanged("FeeAmount");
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
					this.SendPropertyChanging();
					this._ForeignFeeAmount = value;
					this.SendPropertyChanged("ForeignFeeAmount");
				}
			}
		}
		
		/// <summary>
		/// PaidAmount, UnpaidAmount and their foreign versions are stored independently. Setting
		/// PaidAmount to 30 on a line whose Amount is 100 leaves UnpaidAmount at whatever it held
		/// before.
		/// </summary>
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
					this.SendPropertyChanging();
					this._PaidAmount = value;
					this.SendPropertyChanged("PaidAmount");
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
					this.SendPropertyChanging();
					this._ForeignPaidAmount = value;
					this.SendPropertyChanged("ForeignPaidAmount");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._FiredImei = value;
					this.SendPropertyChanged("FiredImei");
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
					this.SendPropertyChanging();
					this._ImportCostPrice = value;
					this.SendPropertyChanged("ImportCostPrice");
				}
			}
		}
		
		/// <summary>
		/// RootBatchId is the key behind the Acc_Batch reference. AncestorBatchId, further down,
		/// has no reference of its own.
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
					this.SendPropertyChanging();
					this._RootBatchId = value;
					this.SendPropertyChanged("RootBatchId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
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
					this.SendPropertyChanging();
					this._ForeignAmount = value;
					this.SendPropertyChanged("ForeignAmount");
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
					this.SendPropertyChanging();
					this._CareServiceId = value;
					this.SendPropertyChanged("CareServiceId");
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
					this.SendPropertyChanging();
					this._SOOrderDetailId = value;
					this.SendPropertyChanged("SOOrderDetailId");
				}
			}
		}
		
		/// <summary>
		/// Row version used for optimistic concurrency. IsVersion makes LINQ to SQL compare this
		/// value when it updates or deletes the row, and AutoSync.Always reloads it after each
		/// insert and update. Every column is marked UpdateCheck.Never, so another writer's
		/// conflicting edit is detected only through this value.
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
				// Binary overloads != to compare contents, so assigning an equal byte sequence
				// held in a different object raises no events.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		/// <summary>
		/// No EntityRef backs POOrderDetailId. Unlike SOOrderDetailId, this setter never throws,
		/// and no related object is kept in step with it.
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
					this.SendPropertyChanging();
					this._POOrderDetailId = value;
					this.SendPropertyChanged("POOrderDetailId");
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
					this.SendPropertyChanging();
					this._ForeignUnpaidAmount = value;
					this.SendPropertyChanged("ForeignUnpaidAmount");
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
					this.SendPropertyChanging();
					this._UnpaidAmount = value;
					this.SendPropertyChanged("UnpaidAmount");
				}
			}
		}
		
		/// <summary>
		/// VAT is a TinyInt mapped to byte, so it holds whole numbers from 0 to 255. It is separate
		/// from the VATAmount and ForeignVATAmount money columns.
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
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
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
					this.SendPropertyChanging();
					this._ForeignPriceWithTax = value;
					this.SendPropertyChanged("ForeignPriceWithTax");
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
					this.SendPropertyChanging();
					this._ForeignCostAmount = value;
					this.SendPropertyChanged("ForeignCostAmount");
				}
			}
		}
		
		/// <summary>
		/// Description maps to NVarChar(128) and ReferenceExport to VarChar(30). Neither setter
		/// checks length, so the limits apply only when the database receives the value.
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
				// String != compares contents, and a change between null and an empty string
				// counts as a change.
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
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
					if (this._SO_Discount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PromotionId = value;
					this.SendPropertyChanged("PromotionId");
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
					this.SendPropertyChanging();
					this._AddBySystem = value;
					this.SendPropertyChanged("AddBySystem");
				}
			}
		}
		
		/// <summary>
		/// AncestorBatchId is a plain nullable column with no navigation reference. It is distinct
		/// from RootBatchId and from the Acc_Batches collection.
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
					this.SendPropertyChanging();
					this._AncestorBatchId = value;
					this.SendPropertyChanged("AncestorBatchId");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ReferenceExport = value;
					this.SendPropertyChanged("ReferenceExport");
				}
			}
		}
		
		/// <summary>
		/// Holds the batches whose ImportDetailId equals this line's Id. The setter copies the
		/// given items into the existing set with Assign instead of replacing the field, so the
		/// callbacks wired in the constructor stay in force.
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
				this._Acc_Batches.Assign(value);
			}
		}
		
		/// <summary>
		/// Cost details linked through AncestorDetailId. attach_Acc_CostDetails sets each child's
		/// Acc_StoreBillDetail property.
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
		/// Cost details linked through ExportOrReturnDetailId. This set is kept apart from the
		/// other two by using the child's Acc_StoreBillDetail1 back-reference.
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
		/// Cost details linked through LastDetailId, paired with the child's Acc_StoreBillDetail2
		/// back-reference.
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
		/// One-to-one link in the reverse direction. IsForeignKey=false with OtherKey
		/// StoreBillDetailId means the employee row carries the key, so this setter writes no
		/// column of its own and only keeps the two objects pointing at each other.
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
				// The second condition lets the body run even when the value matches, as long as
				// nothing has been loaded or assigned yet. For example, assigning null on a fresh
				// object still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Acc_StoreBillEmployee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old employee is told. If that
						// object's setter calls back into this one, the nested call finds null
						// already stored, with the reference marked assigned, and stops at the
						// equality check.
						this._Acc_StoreBillEmployee.Entity = null;
						previousValue.Acc_StoreBillDetail = null;
					}
					this._Acc_StoreBillEmployee.Entity = value;
					if ((value != null))
					{
						// Pointing the new employee back at this line completes the two-way link.
						// Any call back into this setter finds the same object already stored and
						// does nothing.
						value.Acc_StoreBillDetail = this;
					}
					this.SendPropertyChanged("Acc_StoreBillEmployee");
				}
			}
		}
		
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
		/// Many-to-one reference to the batch named by RootBatchId. Once a batch is loaded or
		/// assigned, this is the only way to change RootBatchId.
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
				if (((previousValue != value) 
							|| (this._Acc_Batch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before this line is removed from the old batch's
						// collection. A callback on that side that sets this property to null then
						// meets an already empty reference and returns without further work.
						this._Acc_Batch.Entity = null;
						previousValue.Acc_StoreBillDetails.Remove(this);
					}
					this._Acc_Batch.Entity = value;
					if ((value != null))
					{
						// Adding this line to the new batch's Acc_StoreBillDetails keeps the
						// in-memory collection on the other side in step with the key.
						value.Acc_StoreBillDetails.Add(this);
						// The key is written to the field rather than through RootBatchId, because
						// that setter would throw now that the reference has an assigned value.
						// For example, assigning a batch whose Id is 12 sets RootBatchId to 12
						// without raising a RootBatchId change event.
						this._RootBatchId = value.Id;
					}
					else
					{
						// Assigning null clears the key to null, so the line then has no root
						// batch.
						this._RootBatchId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Acc_Batch");
				}
			}
		}
		
		/// <summary>
		/// The owning bill. Assigning a bill moves this line into that bill's Acc_StoreBillDetails
		/// and copies the bill's Id into StoreBillId.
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
						this._StoreBillId = value.Id;
					}
					else
					{
						// StoreBillId is an int, so clearing the bill sets it to 0, not null. For
						// example, a line on bill 40 whose bill is set to null ends with
						// StoreBillId 0.
						this._StoreBillId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBill");
				}
			}
		}
		
		/// <summary>
		/// Care_Service follows CareServiceId. That key is nullable, so clearing the reference
		/// stores null.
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
		/// Product reference behind the not-null ProductId. Clearing it sets ProductId to 0, in the
		/// same way as the bill reference.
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
		/// Input-side store. Assigning one moves this line among the stores' Acc_StoreBillDetails
		/// collections and sets InputStoreId.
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
		/// Output-side store, of the same ERP_Store type, using the store's separate
		/// Acc_StoreBillDetails1 collection and the OutputStoreId key. Assigning through ERP_Store
		/// instead would change the input key.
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
						// This line is removed from Acc_StoreBillDetails1, the collection that
						// mirrors OutputStoreId, not from the input-side list.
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
		/// Unit reference behind the not-null SmallInt UnitId.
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
						// Clearing the unit writes default(short), which is 0, into UnitId.
						this._UnitId = default(short);
					}
					this.SendPropertyChanged("ERP_Unit");
				}
			}
		}
		
		/// <summary>
		/// SO_Discount is reached through PromotionId, so the discount and the promotion key are
		/// one link seen from two sides. Assigning a discount whose Id is 7 sets PromotionId to 7.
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
		/// Sales order line behind SOOrderDetailId. It follows the same order as the other
		/// references: clear the entity, then detach; store the entity, then attach and set the
		/// key.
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
		/// Raised with the shared unnamed arguments before every tracked change, including the
		/// child collection changes that go through the attach and detach callbacks.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a column or reference setter has stored a new value, and carries that
		/// property's name. The attach and detach callbacks do not raise it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can extend notification. The null check means nothing happens
		/// when no DataContext or other listener has subscribed.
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
				// Unlike the shared changing arguments, a new PropertyChangedEventArgs is
				// allocated on each call, because it carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a batch is added to Acc_Batches. This line is flagged as changing, then the
		/// batch's Acc_StoreBillDetail reference is pointed here.
		/// </summary>
		private void attach_Acc_Batches(Acc_Batch entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail = this;
		}
		
		/// <summary>
		/// Runs when a batch leaves Acc_Batches, and clears that batch's back-reference to this
		/// line.
		/// </summary>
		private void detach_Acc_Batches(Acc_Batch entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail = null;
		}
		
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
		/// Pairs the second cost-detail set with the child's Acc_StoreBillDetail1 property.
		/// Swapping it with the first or third pair would link the child through the wrong key
		/// column.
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
		/// The third set, tied to Acc_StoreBillDetail2 and the LastDetailId key.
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
		/// Checking details attach through their Acc_StoreBillDetail reference, which matches the
		/// MoveToStoreBillDetailId key named in the association.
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
		/// Store_LogImeis attach in the same way, through the child's Acc_StoreBillDetail reference
		/// and its BillDetailId key.
		/// </summary>
		private void attach_Store_LogImeis(Store_LogImei entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail = this;
		}
		
		/// <summary>
		/// Detaching clears the log entry's back-reference. Only PropertyChanging fires on this
		/// line, never PropertyChanged.
		/// </summary>
		private void detach_Store_LogImeis(Store_LogImei entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBillDetail = null;
		}
	}
}
