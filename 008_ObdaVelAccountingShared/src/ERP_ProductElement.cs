/*
 * Maps one row of dbo.ERP_ProductElement for LINQ to SQL. The row is keyed by the pair
 * CombineProductId and ProductElementId, and each of these is also a foreign key to an ERP_Product
 * row. Every scalar setter does nothing when the new value is equal. Otherwise it calls the
 * partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged and
 * then calls the Changed hook. The two association properties hold the linked products in
 * EntityRef fields and keep both sides in step. They move this element between the products'
 * collections and copy the product's Id into the matching key field, which then can't be set
 * directly.
 */
using System;

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_ProductElement")]
	public partial class ERP_ProductElement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every changing notification in this class; it carries an empty property name,
		/// so listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CombineProductId;
		
		private int _ProductElementId;
		
		private int _Quantity;
		
		private decimal _Price;
		
		/// <summary>
		/// Backs ERP_Product, the product whose Id sits in CombineProductId; the field below backs
		/// ERP_Product1, whose Id sits in ProductElementId. Both start as default EntityRefs with
		/// nothing loaded or assigned.
		/// </summary>
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<ERP_Product> _ERP_Product1;
		
		#region Extensibility Method Declarations
		/// <summary>
		/// Partial hooks with no body here; the compiler drops calls to any that stay
		/// unimplemented. A Changing hook runs before listeners are told, so a hook that throws
		/// stops the change.
		/// </summary>
		partial void OnCreated();
		partial void OnCombineProductIdChanging(int value);
		partial void OnCombineProductIdChanged();
		partial void OnProductElementIdChanging(int value);
		partial void OnProductElementIdChanged();
		partial void OnQuantityChanging(int value);
		partial void OnQuantityChanged();
		partial void OnPriceChanging(decimal value);
		partial void OnPriceChanged();
		#endregion
		
		
		public ERP_ProductElement()
		{
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._ERP_Product1 = default(EntityRef<ERP_Product>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CombineProductId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CombineProductId
		{
			get
			{
				return this._CombineProductId;
			}
			set
			{
				if ((this._CombineProductId != value))
				{
					// Once the product reference is loaded or assigned, the key has to agree with
					// it, so changing the key by hand throws the library exception; set
					// ERP_Product instead, which writes this key itself.
					if (this._ERP_Product.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCombineProductIdChanging(value);
					this.SendPropertyChanging();
					this._CombineProductId = value;
					this.SendPropertyChanged("CombineProductId");
					this.OnCombineProductIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductElementId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProductElementId
		{
			get
			{
				return this._ProductElementId;
			}
			set
			{
				if ((this._ProductElementId != value))
				{
					if (this._ERP_Product1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProductElementIdChanging(value);
					this.SendPropertyChanging();
					this._ProductElementId = value;
					this.SendPropertyChanged("ProductElementId");
					this.OnProductElementIdChanged();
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
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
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
				// Decimal equality ignores scale, so setting 1.00 when 1.0 is stored counts as
				// equal and raises no events.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_ERP_ProductElement", Storage="_ERP_Product", ThisKey="CombineProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				// The second test lets the setter run even when both values are null but nothing
				// is loaded or assigned yet: for a new element with CombineProductId 5, setting
				// ERP_Product to null passes here and resets the key to 0.
				if (((previousValue != value) 
							|| (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this element from the old
						// product's collection, so if the removal calls back into this setter, the
						// previous and new values are both null on an assigned reference and the
						// call returns at once.
						this._ERP_Product.Entity = null;
						previousValue.ERP_ProductElements.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.ERP_ProductElements.Add(this);
						// Written to the field, not the property, so the key check, the
						// CombineProductId hooks and its notification are all skipped; listeners
						// hear only about ERP_Product.
						this._CombineProductId = value.Id;
					}
					else
					{
						this._CombineProductId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as ERP_Product, but it drives ProductElementId and the product's
		/// ERP_ProductElements1 collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_ERP_ProductElement1", Storage="_ERP_Product1", ThisKey="ProductElementId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product1
		{
			get
			{
				return this._ERP_Product1.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product1.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Product1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Product1.Entity = null;
						previousValue.ERP_ProductElements1.Remove(this);
					}
					this._ERP_Product1.Entity = value;
					if ((value != null))
					{
						value.ERP_ProductElements1.Add(this);
						this._ProductElementId = value.Id;
					}
					else
					{
						this._ProductElementId = default(int);
					}
					this.SendPropertyChanged("ERP_Product1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any stored value changes, so a listener such as a change tracker can take
		/// a copy of the old state first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds new event args on each call so that the property
		/// name is passed on.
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
