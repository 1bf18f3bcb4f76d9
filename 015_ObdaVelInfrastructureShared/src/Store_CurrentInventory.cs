/*
 * Maps a dbo.Store_CurrentInventory row that holds a Quantity for one product in one store.
 * ProductId and StoreId are plain key columns. The ERP_Product and ERP_Store references are lazily
 * held entities bound to those keys through associations. Setting ERP_Product also moves this row
 * between the old and new product's Store_CurrentInventories collections and copies the new
 * product's Id into ProductId. Every real change raises PropertyChanging before the write and
 * PropertyChanged after it, so a DataContext can track the edit.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Store_CurrentInventory")]
	public partial class Store_CurrentInventory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ProductId;
		
		private int _Quantity;
		
		/// <summary>
		/// A short matches the SmallInt column, so store ids above 32767 cannot be held here.
		/// </summary>
		private short _StoreId;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<ERP_Store> _ERP_Store;
		
		public Store_CurrentInventory()
		{
			// A default EntityRef holds nothing and is unloaded. LINQ to SQL fills it on first
			// access of the Entity property when the object is attached to a context that allows
			// deferred loading.
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._ERP_Store = default(EntityRef<ERP_Store>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="SmallInt NOT NULL")]
		public short StoreId
		{
			get
			{
				return this._StoreId;
			}
			set
			{
				if ((this._StoreId != value))
				{
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Store_CurrentInventory", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				// The assignment proceeds when the reference differs, or when it has not been
				// loaded or assigned yet. That second case lets a first assignment of null still
				// take effect and zero ProductId instead of being skipped as equal.
				if (((previousValue != value) || (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old product's
						// collection, so that collection's detach handling finds no remaining link
						// back to the old product.
						this._ERP_Product.Entity = null;
						previousValue.Store_CurrentInventories.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						// Example: moving the row from a product with Id 5 to one with Id 9
						// removes it from the first product's collection, adds it to the second's,
						// and sets _ProductId to 9.
						value.Store_CurrentInventories.Add(this);
						this._ProductId = value.Id;
					}
					else
					{
						// Assigning null leaves ProductId at 0, which a NOT NULL foreign key
						// column will only accept if a product with Id 0 exists.
						this._ProductId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Store_CurrentInventory", Storage="_ERP_Store", ThisKey="StoreId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Store ERP_Store
		{
			get
			{
				return this._ERP_Store.Entity;
			}
			set
			{
				// The setter does not compare old and new values, so every assignment raises both
				// events, even when it assigns the same store again.
				this.SendPropertyChanging();
				this._ERP_Store.Entity = value;
				this.SendPropertyChanged("ERP_Store");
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
