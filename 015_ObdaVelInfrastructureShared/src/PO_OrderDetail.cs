/*
 * Maps one line of a purchase order in dbo.PO_OrderDetail for LINQ to SQL: the product, quantity,
 * price, amount, a deadline and delivery location as text, and a description. Column setters act
 * only on a real change, raising PropertyChanging before the store and PropertyChanged after it.
 * The two references, ERP_Product and PO_Order, each keep the line in the matching collection on
 * the other side and copy that entity's Id into ProductId or OrderId. Nothing here computes one
 * money column from another; each holds what is set.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PO_OrderDetail")]
	public partial class PO_OrderDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The same empty-named arguments are passed on every PropertyChanging, so a listener
		/// cannot tell from them which member is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Amount is stored independently of Price and Quantity; no code in this class keeps Amount
		/// equal to Price times Quantity.
		/// </summary>
		private decimal _Amount;
		
		/// <summary>
		/// Deadline is free text of up to 255 characters, not a date, so no date checks or ordering
		/// apply to it here.
		/// </summary>
		private string _Deadline;
		
		private string _DeliveryLocation;
		
		private string _Description;
		
		private int _Id;
		
		private int _OrderId;
		
		private decimal _Price;
		
		private int _ProductId;
		
		/// <summary>
		/// Quantity is mapped to SQL Server money, which keeps four decimal places, so a quantity
		/// such as 1.23456 is rounded when saved.
		/// </summary>
		private decimal _Quantity;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<PO_Order> _PO_Order;
		
		public PO_OrderDetail()
		{
			// Both references start empty and unassigned, so the first assignment to either passes
			// its setter's guard even when it assigns null.
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._PO_Order = default(EntityRef<PO_Order>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deadline", DbType="NVarChar(255)")]
		public string Deadline
		{
			get
			{
				return this._Deadline;
			}
			set
			{
				if ((this._Deadline != value))
				{
					this.SendPropertyChanging();
					this._Deadline = value;
					this.SendPropertyChanged("Deadline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryLocation", DbType="NVarChar(255)")]
		public string DeliveryLocation
		{
			get
			{
				return this._DeliveryLocation;
			}
			set
			{
				if ((this._DeliveryLocation != value))
				{
					this.SendPropertyChanging();
					this._DeliveryLocation = value;
					this.SendPropertyChanged("DeliveryLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// The database assigns the key, and LINQ to SQL reads it back after insert, so a new line
		/// reads 0 until SubmitChanges.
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
					this.SendPropertyChanging();
					this._OrderId = value;
					this.SendPropertyChanged("OrderId");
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
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Money NOT NULL")]
		public decimal Quantity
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_PO_OrderDetail", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				// The block runs only for a different product or a reference never loaded or
				// assigned; assigning the same product again raises no events.
				if (((previousValue != value) || (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove makes any re-entry into this setter
						// from the old product's collection see null and stop at the guard.
						this._ERP_Product.Entity = null;
						previousValue.PO_OrderDetails.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.PO_OrderDetails.Add(this);
						// ProductId is written as a field, with no ProductId event; a product with
						// Id 7 gives ProductId 7, and null gives 0.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PO_Order_PO_OrderDetail", Storage="_PO_Order", ThisKey="OrderId", OtherKey="Id", IsForeignKey=true)]
		public PO_Order PO_Order
		{
			get
			{
				return this._PO_Order.Entity;
			}
			set
			{
				PO_Order previousValue = this._PO_Order.Entity;
				if (((previousValue != value) || (this._PO_Order.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PO_Order.Entity = null;
						previousValue.PO_OrderDetails.Remove(this);
					}
					// The order reference follows the same steps as the product reference: leave
					// the old order's PO_OrderDetails, join the new one's, then copy its Id.
					this._PO_Order.Entity = value;
					if ((value != null))
					{
						value.PO_OrderDetails.Add(this);
						this._OrderId = value.Id;
					}
					else
					{
						// With no order, OrderId falls back to 0, since the column is a
						// non-nullable int.
						this._OrderId = default(int);
					}
					this.SendPropertyChanged("PO_Order");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
