/*
 * Maps one row of the dbo.SO_OrderDetail table to an object that LINQ to SQL can load, track and
 * save. Each column property keeps its value in a private field and raises PropertyChanging before
 * and PropertyChanged after a real change, which is how a DataContext learns that the row is
 * dirty. Four key columns are paired with parent reference properties; setting a reference removes
 * this row from the old parent's SO_OrderDetails, adds it to the new one and copies the parent's
 * Id into the key field. The Acc_StoreBillDetails child set works the other way, using attach and
 * detach callbacks to set each child's back reference.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace ObdaVel.Infrastructure.Shared
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_OrderDetail")]
	public class SO_OrderDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name; SendPropertyChanging passes it for
		/// every change, so listeners learn that something is about to change but not which
		/// property, and no new args object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _OrderId;
		
		private System.Nullable<int> _CareServiceId;
		
		private short _OutputStoreId;
		
		private int _ProductId;
		
		private int _Quantity;
		
		private decimal _Price;
		
		private decimal _ProductAmount;
		
		private decimal _DiscountAmount;
		
		private string _Discription;
		
		private System.Nullable<decimal> _UnpaidAmount;
		
		private System.Nullable<byte> _VAT;
		
		private System.Nullable<decimal> _MinPrice;
		
		private System.Nullable<System.DateTime> _CreatedExportDate;
		
		private System.Nullable<System.DateTime> _FireExportCompleteDate;
		
		private System.Nullable<int> _UnitListId;
		
		/// <summary>
		/// Holds the child rows whose SOOrderDetailId matches this row's Id.
		/// </summary>
		private EntitySet<Acc_StoreBillDetail> _Acc_StoreBillDetails;
		
		/// <summary>
		/// Each EntityRef holds a loaded or assigned parent; its HasLoadedOrAssignedValue flag
		/// decides whether the matching key column may still be set directly.
		/// </summary>
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<ERP_Store> _ERP_Store;
		
		private EntityRef<SO_Order> _SO_Order;
		
		private EntityRef<Care_Service> _Care_Service;
		
		public SO_OrderDetail()
		{
			// The attach and detach callbacks run when an item is added to or removed from the
			// set, so each child's back reference follows its membership.
			this._Acc_StoreBillDetails = new EntitySet<Acc_StoreBillDetail>(new Action<Acc_StoreBillDetail>(this.attach_Acc_StoreBillDetails), new Action<Acc_StoreBillDetail>(this.detach_Acc_StoreBillDetails));
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// so the key setters below still accept raw values on a new object.
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._ERP_Store = default(EntityRef<ERP_Store>);
			this._SO_Order = default(EntityRef<SO_Order>);
			this._Care_Service = default(EntityRef<Care_Service>);
		}
		
		/// <summary>
		/// Identity column: the database assigns the value on insert, and AutoSync.OnInsert makes
		/// LINQ to SQL copy that generated value back into _Id after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The equality check keeps an unchanged assignment from raising events and marking
				// the row as modified.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderId", DbType="Int NOT NULL")]
		public int OrderId
		{
			get
			{
				return this._OrderId;
			}
			set
			{
				if ((this._OrderId != value))
				{
					// Once the SO_Order reference is loaded or assigned, the raw key can no longer
					// be set on its own, because it would disagree with the referenced object.
					// Example: after SO_Order is set to an order with Id 7, setting OrderId to 8
					// throws, while setting it to 7 does not, since the equality check skips the
					// block.
					if (this._SO_Order.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderId = value;
					this.SendPropertyChanged("OrderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CareServiceId", DbType="Int")]
		public System.Nullable<int> CareServiceId
		{
			get
			{
				return this._CareServiceId;
			}
			set
			{
				// Nullable comparison: null against null counts as equal, and null against 5
				// counts as different.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputStoreId", DbType="SmallInt NOT NULL")]
		public short OutputStoreId
		{
			get
			{
				return this._OutputStoreId;
			}
			set
			{
				if ((this._OutputStoreId != value))
				{
					// Same guard as OrderId, tied to the ERP_Store reference.
					if (this._ERP_Store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OutputStoreId = value;
					this.SendPropertyChanged("OutputStoreId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int NOT NULL")]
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
					// Same guard as OrderId, tied to the ERP_Product reference.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductAmount", DbType="Money NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmount", DbType="Money NOT NULL")]
		public decimal DiscountAmount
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discription", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string Discription
		{
			get
			{
				return this._Discription;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string raises no events.
				if ((this._Discription != value))
				{
					this.SendPropertyChanging();
					this._Discription = value;
					this.SendPropertyChanged("Discription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnpaidAmount", DbType="Money")]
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
		/// TinyInt holds 0 to 255, which matches the byte range of this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="TinyInt")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinPrice", DbType="Money")]
		public System.Nullable<decimal> MinPrice
		{
			get
			{
				return this._MinPrice;
			}
			set
			{
				if ((this._MinPrice != value))
				{
					this.SendPropertyChanging();
					this._MinPrice = value;
					this.SendPropertyChanged("MinPrice");
				}
			}
		}
		
		/// <summary>
		/// SQL Server smalldatetime keeps only whole minutes and covers the years 1900 to 2079, so
		/// seconds are lost on save and dates outside that range cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedExportDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> CreatedExportDate
		{
			get
			{
				return this._CreatedExportDate;
			}
			set
			{
				if ((this._CreatedExportDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedExportDate = value;
					this.SendPropertyChanged("CreatedExportDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FireExportCompleteDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> FireExportCompleteDate
		{
			get
			{
				return this._FireExportCompleteDate;
			}
			set
			{
				if ((this._FireExportCompleteDate != value))
				{
					this.SendPropertyChanging();
					this._FireExportCompleteDate = value;
					this.SendPropertyChanged("FireExportCompleteDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitListId", DbType="Int")]
		public System.Nullable<int> UnitListId
		{
			get
			{
				return this._UnitListId;
			}
			set
			{
				if ((this._UnitListId != value))
				{
					this.SendPropertyChanging();
					this._UnitListId = value;
					this.SendPropertyChanged("UnitListId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_OrderDetail_Acc_StoreBillDetail", Storage="_Acc_StoreBillDetails", ThisKey="Id", OtherKey="SOOrderDetailId")]
		public EntitySet<Acc_StoreBillDetail> Acc_StoreBillDetails
		{
			get
			{
				return this._Acc_StoreBillDetails;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence; items that leave or
				// enter the set pass through the detach and attach callbacks.
				this._Acc_StoreBillDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_SO_OrderDetail", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				// The block runs for a different object, or when the reference has never been
				// loaded or assigned. Example: on a new object, assigning null still runs it, sets
				// _ProductId to 0 and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove. If the removal calls back into this
						// setter with null, previousValue already equals null and the reference
						// counts as assigned, so the block is skipped and no loop occurs.
						this._ERP_Product.Entity = null;
						previousValue.SO_OrderDetails.Remove(this);
					}
					// Entity is set before Add, so a callback that assigns this same parent again
					// finds no change and returns.
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.SO_OrderDetails.Add(this);
						// The key field is written directly. The ProductId setter would throw
						// here, because the reference now has an assigned value.
						this._ProductId = value.Id;
					}
					else
					{
						// Clearing the reference resets the non-nullable key to 0.
						this._ProductId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_SO_OrderDetail", Storage="_ERP_Store", ThisKey="OutputStoreId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.SO_OrderDetails.Remove(this);
					}
					this._ERP_Store.Entity = value;
					if ((value != null))
					{
						value.SO_OrderDetails.Add(this);
						// Store ids are short, matching the SmallInt column.
						this._OutputStoreId = value.Id;
					}
					else
					{
						this._OutputStoreId = default(short);
					}
					this.SendPropertyChanged("ERP_Store");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Order_SO_OrderDetail", Storage="_SO_Order", ThisKey="OrderId", OtherKey="Id", IsForeignKey=true)]
		public SO_Order SO_Order
		{
			get
			{
				return this._SO_Order.Entity;
			}
			set
			{
				SO_Order previousValue = this._SO_Order.Entity;
				if (((previousValue != value) 
							|| (this._SO_Order.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SO_Order.Entity = null;
						previousValue.SO_OrderDetails.Remove(this);
					}
					this._SO_Order.Entity = value;
					if ((value != null))
					{
						value.SO_OrderDetails.Add(this);
						this._OrderId = value.Id;
					}
					else
					{
						this._OrderId = default(int);
					}
					this.SendPropertyChanged("SO_Order");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Care_Service_SO_OrderDetail", Storage="_Care_Service", ThisKey="CareServiceId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.SO_OrderDetails.Remove(this);
					}
					this._Care_Service.Entity = value;
					if ((value != null))
					{
						value.SO_OrderDetails.Add(this);
						this._CareServiceId = value.Id;
					}
					else
					{
						// The nullable key goes back to null, so the column is saved as NULL.
						this._CareServiceId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Care_Service");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can change how changes are announced; it runs before each field
		/// write so a tracker can capture the original values first.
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
				// Unlike PropertyChanging, each notification carries the name of the changed
				// property in a new args object.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			// Raises PropertyChanging on this parent, then points the child at this row so that
			// both sides of the relation agree.
			this.SendPropertyChanging();
			entity.SO_OrderDetail = this;
		}
		
		private void detach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			// Clearing the child's back reference detaches it from this row.
			this.SendPropertyChanging();
			entity.SO_OrderDetail = null;
		}
	}
}
#pragma warning restore 1591
