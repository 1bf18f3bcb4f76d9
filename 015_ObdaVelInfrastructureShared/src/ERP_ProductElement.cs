/*
 * Maps one row of the ERP_ProductElement table, which pairs two ERP_Product rows under a
 * two-column key, CombineProductId and ProductElementId, and stores a Quantity and Price for that
 * pair. Each key column has a matching reference property, ERP_Product and ERP_Product1. Setting a
 * reference copies that product's Id into the key field and moves this row between the products'
 * back collections. Setting a key directly is refused once its reference has been loaded or
 * assigned. Every setter raises PropertyChanging before it writes and PropertyChanged after, and
 * raises neither when the value is unchanged.
 */
namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_ProductElement")]
	public class ERP_ProductElement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging notification. The empty property name tells listeners
		/// only that some value of this object is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CombineProductId;
		
		private int _ProductElementId;
		
		private int _Quantity;
		
		private decimal _Price;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<ERP_Product> _ERP_Product1;

		public ERP_ProductElement()
		{
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._ERP_Product1 = default(EntityRef<ERP_Product>);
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
					// Once the ERP_Product reference is loaded or assigned, the key must follow
					// it, so a direct change here throws and the key has to be changed through
					// ERP_Product. Setting the same value does not throw, because the equality
					// check above skips the whole body.
					if (this._ERP_Product.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CombineProductId = value;
					this.SendPropertyChanged("CombineProductId");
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
					this.SendPropertyChanging();
					this._ProductElementId = value;
					this.SendPropertyChanged("ProductElementId");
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
				// The second test runs the body even when both sides are null, so assigning null
				// to a never-loaded reference still marks it assigned and resets CombineProductId
				// to 0.
				if (((previousValue != value) 
							|| (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The stored entity is cleared before the old product's
						// ERP_ProductElements is updated. If that update calls back into this
						// setter, it finds no previous value to remove again.
						this._ERP_Product.Entity = null;
						previousValue.ERP_ProductElements.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.ERP_ProductElements.Add(this);
						// Writes the field, not the property, so the foreign-key guard in
						// CombineProductId does not throw. For a product with Id 7,
						// CombineProductId becomes 7.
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
						// Same pattern on the second key: a product with Id 12 sets
						// ProductElementId to 12, and null sets it to 0.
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
