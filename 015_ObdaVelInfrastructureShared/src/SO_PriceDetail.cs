/*
 * LINQ to SQL entity for one row of dbo.SO_PriceDetail, linking a price header (SO_Price) to a
 * product (ERP_Product). The row carries a required price, optional extra prices, a target
 * quantity and reward amounts. Every setter skips equal values; otherwise it raises
 * PropertyChanging, stores the field and raises PropertyChanged with the property name, so a
 * DataContext tracking the object can record the edit. The foreign-key ids PriceId and ProductId
 * share their fields with the SO_Price and ERP_Product association properties. Assigning an
 * association writes the id and updates the related entity's SO_PriceDetails collection, and once
 * a reference is loaded or assigned, changing its id throws.
 */
namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_PriceDetail")]
	public class SO_PriceDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// PropertyChanging is always raised with this one shared instance, so its property name is
		/// empty and handlers cannot tell which property is about to change. Only PropertyChanged
		/// carries the name. Sharing it avoids one allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _PriceId;
		
		private int _ProductId;
		
		private decimal _Price;
		
		private System.Nullable<decimal> _MinPrice;
		
		private System.Nullable<decimal> _DiscountPrice;
		
		private System.Nullable<decimal> _PriceA;
		
		private System.Nullable<decimal> _PriceB;
		
		private System.Nullable<decimal> _PriceC;
		
		private System.Nullable<decimal> _PriceD;
		
		private System.Nullable<decimal> _TagetQuantity;
		
		private System.Nullable<decimal> _RewardSale;
		
		private System.Nullable<decimal> _RewardCash;
		
		private System.Nullable<decimal> _RewardTech;
		
		private System.Nullable<decimal> _RewardStock;
		
		private System.Nullable<decimal> _RewardManager;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<SO_Price> _SO_Price;
		
		public SO_PriceDetail()
		{
			// A default EntityRef has no loaded or assigned value, so HasLoadedOrAssignedValue
			// starts false and PriceId and ProductId can be set freely until an association is
			// loaded or assigned.
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._SO_Price = default(EntityRef<SO_Price>);
		}
		
		/// <summary>
		/// Because the column is an identity with AutoSync.OnInsert, the generated key is read back
		/// after insert. Storage makes the mapper write _Id directly, so that write raises no
		/// notifications.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL")]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					// The equality check above runs first, so re-setting the same id never throws.
					// Example: after SO_Price = p with p.Id 5, PriceId = 5 is a no-op, while
					// PriceId = 6 throws, because the id would no longer match the loaded object;
					// change SO_Price instead.
					if (this._SO_Price.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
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
					// Same lock as PriceId: once ERP_Product is loaded or assigned, a different
					// ProductId throws rather than leaving the id and the referenced product
					// disagreeing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinPrice", DbType="Money")]
		public System.Nullable<decimal> MinPrice
		{
			get
			{
				return this._MinPrice;
			}
			set
			{
				// Comparing nullable decimals treats null != null as false, so writing null over
				// null raises nothing, while null versus 0 counts as a change and raises both
				// events.
				if ((this._MinPrice != value))
				{
					this.SendPropertyChanging();
					this._MinPrice = value;
					this.SendPropertyChanged("MinPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPrice", DbType="Money")]
		public System.Nullable<decimal> DiscountPrice
		{
			get
			{
				return this._DiscountPrice;
			}
			set
			{
				if ((this._DiscountPrice != value))
				{
					this.SendPropertyChanging();
					this._DiscountPrice = value;
					this.SendPropertyChanged("DiscountPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceA", DbType="Money")]
		public System.Nullable<decimal> PriceA
		{
			get
			{
				return this._PriceA;
			}
			set
			{
				if ((this._PriceA != value))
				{
					this.SendPropertyChanging();
					this._PriceA = value;
					this.SendPropertyChanged("PriceA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceB", DbType="Money")]
		public System.Nullable<decimal> PriceB
		{
			get
			{
				return this._PriceB;
			}
			set
			{
				if ((this._PriceB != value))
				{
					this.SendPropertyChanging();
					this._PriceB = value;
					this.SendPropertyChanged("PriceB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceC", DbType="Money")]
		public System.Nullable<decimal> PriceC
		{
			get
			{
				return this._PriceC;
			}
			set
			{
				if ((this._PriceC != value))
				{
					this.SendPropertyChanging();
					this._PriceC = value;
					this.SendPropertyChanged("PriceC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceD", DbType="Money")]
		public System.Nullable<decimal> PriceD
		{
			get
			{
				return this._PriceD;
			}
			set
			{
				if ((this._PriceD != value))
				{
					this.SendPropertyChanging();
					this._PriceD = value;
					this.SendPropertyChanged("PriceD");
				}
			}
		}
		
		/// <summary>
		/// The value is a nullable decimal mapped to a Money column, so it is stored with Money's
		/// four decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagetQuantity", DbType="Money")]
		public System.Nullable<decimal> TagetQuantity
		{
			get
			{
				return this._TagetQuantity;
			}
			set
			{
				if ((this._TagetQuantity != value))
				{
					this.SendPropertyChanging();
					this._TagetQuantity = value;
					this.SendPropertyChanged("TagetQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardSale", DbType="Money")]
		public System.Nullable<decimal> RewardSale
		{
			get
			{
				return this._RewardSale;
			}
			set
			{
				if ((this._RewardSale != value))
				{
					this.SendPropertyChanging();
					this._RewardSale = value;
					this.SendPropertyChanged("RewardSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardCash", DbType="Money")]
		public System.Nullable<decimal> RewardCash
		{
			get
			{
				return this._RewardCash;
			}
			set
			{
				if ((this._RewardCash != value))
				{
					this.SendPropertyChanging();
					this._RewardCash = value;
					this.SendPropertyChanged("RewardCash");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardTech", DbType="Money")]
		public System.Nullable<decimal> RewardTech
		{
			get
			{
				return this._RewardTech;
			}
			set
			{
				if ((this._RewardTech != value))
				{
					this.SendPropertyChanging();
					this._RewardTech = value;
					this.SendPropertyChanged("RewardTech");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardStock", DbType="Money")]
		public System.Nullable<decimal> RewardStock
		{
			get
			{
				return this._RewardStock;
			}
			set
			{
				if ((this._RewardStock != value))
				{
					this.SendPropertyChanging();
					this._RewardStock = value;
					this.SendPropertyChanged("RewardStock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardManager", DbType="Money")]
		public System.Nullable<decimal> RewardManager
		{
			get
			{
				return this._RewardManager;
			}
			set
			{
				if ((this._RewardManager != value))
				{
					this.SendPropertyChanging();
					this._RewardManager = value;
					this.SendPropertyChanged("RewardManager");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_SO_PriceDetail", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				// The second condition lets the body run even when the value equals the current
				// one, for example null on a fresh entity. The assignment then marks the reference
				// as assigned and locks ProductId.
				if (((previousValue != value) 
							|| (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old product is detached first: the reference is cleared before Remove,
					// so this entity already points at no product while the old product's
					// collection is updated.
					if ((previousValue != null))
					{
						this._ERP_Product.Entity = null;
						previousValue.SO_PriceDetails.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.SO_PriceDetails.Add(this);
						// The field is written directly because going through the ProductId setter
						// would throw now that the reference is assigned. As a result, no separate
						// ProductId change event is raised.
						this._ProductId = value.Id;
					}
					else
					{
						// Assigning null clears the key to 0, so a later save sees ProductId 0,
						// not the old product's id.
						this._ProductId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Price_SO_PriceDetail", Storage="_SO_Price", ThisKey="PriceId", OtherKey="Id", IsForeignKey=true)]
		public SO_Price SO_Price
		{
			get
			{
				return this._SO_Price.Entity;
			}
			set
			{
				SO_Price previousValue = this._SO_Price.Entity;
				// Mirrors ERP_Product: detach from the old header's SO_PriceDetails, attach to the
				// new one, and write _PriceId from value.Id, or 0 for null, without raising a
				// PriceId event.
				if (((previousValue != value) 
							|| (this._SO_Price.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SO_Price.Entity = null;
						previousValue.SO_PriceDetails.Remove(this);
					}
					this._SO_Price.Entity = value;
					if ((value != null))
					{
						value.SO_PriceDetails.Add(this);
						// The id is copied when the header is assigned. If value.Id is still 0
						// because the header is unsaved, _PriceId stays 0 here.
						this._PriceId = value.Id;
					}
					else
					{
						this._PriceId = default(int);
					}
					this.SendPropertyChanged("SO_Price");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips raising when nothing is subscribed. The method is virtual, so a
		/// subclass can change how every setter's changing notification is raised.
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
				// A new PropertyChangedEventArgs is created per call so each carries the specific
				// property name, unlike the shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
