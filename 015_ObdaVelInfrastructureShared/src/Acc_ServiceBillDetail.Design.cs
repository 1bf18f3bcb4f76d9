/*
 * Maps rows of dbo.Acc_ServiceBillDetail to a LINQ to SQL entity for one line of a service bill:
 * quantity, unit price and product, discount, VAT, paid and total amounts, each held in a plain
 * and a Foreign column. Id is an identity the database assigns, and Timestamp is a rowversion;
 * since every other column has UpdateCheck.Never, conflicting updates are detected by the
 * timestamp alone. Three foreign keys, ServiceBillId, ServiceId and UnitId, pair with the
 * Acc_ServiceBill, ERP_Product and ERP_Unit associations, whose setters move this detail between
 * the parents' Acc_ServiceBillDetails collections and copy the parent's Id into the key. Nothing
 * here computes an amount from another; callers must keep them consistent.
 */
#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_ServiceBillDetail")]
	public class Acc_ServiceBillDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Built once and shared by every instance, because the changing event never carries a
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ServiceBillId;
		
		private int _ServiceId;
		
		private short _UnitId;
		
		private int _Quantity;
		
		private decimal _Price;
		
		private decimal _ForeignPrice;
		
		private decimal _ProductAmount;
		
		private decimal _ForeignProductAmount;
		
		private System.Nullable<decimal> _DiscountAmount;
		
		private System.Nullable<decimal> _ForeignDiscountAmount;
		
		private System.Nullable<decimal> _VATAmount;
		
		private System.Nullable<decimal> _ForeignVATAmount;
		
		private System.Nullable<decimal> _PaidAmount;
		
		private System.Nullable<decimal> _ForeignPaidAmount;
		
		private decimal _Amount;
		
		private decimal _ForeignAmount;
		
		/// <summary>
		/// Row version bytes issued by the database on each insert and update; code is not expected
		/// to set it.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// Each reference stays in its default, unloaded state until the context loads it or a
		/// setter assigns it.
		/// </summary>
		private EntityRef<Acc_ServiceBill> _Acc_ServiceBill;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<ERP_Unit> _ERP_Unit;
		
		public Acc_ServiceBillDetail()
		{
			this._Acc_ServiceBill = default(EntityRef<Acc_ServiceBill>);
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._ERP_Unit = default(EntityRef<ERP_Unit>);
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the identity value back after insert, so a new detail keeps its
		/// default 0 until its insert is submitted.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceBillId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ServiceBillId
		{
			get
			{
				return this._ServiceBillId;
			}
			set
			{
				if ((this._ServiceBillId != value))
				{
					// Once the bill reference is loaded or assigned, changing the raw key would
					// make them disagree, so the setter throws; assign Acc_ServiceBill to move
					// this line to another bill.
					if (this._Acc_ServiceBill.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceBillId = value;
					this.SendPropertyChanged("ServiceBillId");
				}
			}
		}
		
		/// <summary>
		/// Holds an ERP_Product key, as the ERP_Product association's ThisKey shows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				if ((this._ServiceId != value))
				{
					// Same guard as ServiceBillId, tied to the ERP_Product reference.
					if (this._ERP_Product.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceId = value;
					this.SendPropertyChanged("ServiceId");
				}
			}
		}
		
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
					// Same guard, tied to the ERP_Unit reference.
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
		
		/// <summary>
		/// Stored beside Price with no link between them; changing one leaves the other as it was.
		/// </summary>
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
		/// Nullable, so a NULL column reads back as null, which is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> DiscountAmount
		{
			get
			{
				return this._DiscountAmount;
			}
			set
			{
				// The lifted comparison treats null and 0 as different: going from null to 0
				// raises both events, while null to null raises none.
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
		
		/// <summary>
		/// Stored as given; the setter does not check it against quantity, price, discount or VAT.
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
		
		/// <summary>
		/// IsVersion puts this value in the WHERE clause of updates and deletes, so a row changed
		/// elsewhere since loading fails to save; AutoSync.Always reads the new value back
		/// afterwards.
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
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_ServiceBill_Acc_ServiceBillDetail", Storage="_Acc_ServiceBill", ThisKey="ServiceBillId", OtherKey="Id", IsForeignKey=true)]
		public Acc_ServiceBill Acc_ServiceBill
		{
			get
			{
				return this._Acc_ServiceBill.Entity;
			}
			set
			{
				Acc_ServiceBill previousValue = this._Acc_ServiceBill.Entity;
				// The second test lets even an unchanged value mark the reference as assigned and
				// resync ServiceBillId.
				if (((previousValue != value) 
							|| (this._Acc_ServiceBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the removal so that, if removing from the old bill's
						// collection calls back into this setter, the reference is already null
						// and the call does nothing.
						this._Acc_ServiceBill.Entity = null;
						previousValue.Acc_ServiceBillDetails.Remove(this);
					}
					this._Acc_ServiceBill.Entity = value;
					if ((value != null))
					{
						value.Acc_ServiceBillDetails.Add(this);
						// Written to the field because the ServiceBillId setter would throw now
						// that the reference has a value; a bill with Id 15 sets ServiceBillId to
						// 15, and null resets it to 0.
						this._ServiceBillId = value.Id;
					}
					else
					{
						this._ServiceBillId = default(int);
					}
					this.SendPropertyChanged("Acc_ServiceBill");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_ServiceBillDetail", Storage="_ERP_Product", ThisKey="ServiceId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_ServiceBillDetails.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.Acc_ServiceBillDetails.Add(this);
						// Same pattern for the product: a product with Id 300 sets ServiceId to
						// 300, and null resets it to 0.
						this._ServiceId = value.Id;
					}
					else
					{
						this._ServiceId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Unit_Acc_ServiceBillDetail", Storage="_ERP_Unit", ThisKey="UnitId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_ServiceBillDetails.Remove(this);
					}
					this._ERP_Unit.Entity = value;
					if ((value != null))
					{
						value.Acc_ServiceBillDetails.Add(this);
						// ERP_Unit.Id lands in the short field directly, and null resets UnitId to
						// 0.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised only when someone is subscribed; the shared empty arguments signal that a
				// change is coming without naming the property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Fires after the field is written, with the property's own name, so listeners
				// read the new value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
