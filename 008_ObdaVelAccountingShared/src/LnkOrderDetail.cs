/*
 * Maps a dbo.LnkOrderDetail row: an identity Id, a required Quanity count, and required keys to a
 * product and to an order. The product is held both as ProductId and as the LnkProduct reference,
 * and the reference setter keeps the two and the product's LnkOrderDetails in step; OrderId is a
 * bare value with no reference to its LnkOrder.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LnkOrderDetail")]
	public partial class LnkOrderDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// A plain int with no range check here, so zero or negative values are stored as given.
		/// </summary>
		private int _Quanity;
		
		private int _ProductId;
		
		/// <summary>
		/// Matches the long LnkOrder.Id; nothing in this class fills it, so left unset it stays 0.
		/// </summary>
		private long _OrderId;
		
		private EntityRef<LnkProduct> _LnkProduct;
		
		public LnkOrderDetail()
		{
			this._LnkProduct = default(EntityRef<LnkProduct>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quanity", DbType="Int NOT NULL")]
		public int Quanity
		{
			get
			{
				return this._Quanity;
			}
			set
			{
				if ((this._Quanity != value))
				{
					this.SendPropertyChanging();
					this._Quanity = value;
					this.SendPropertyChanged("Quanity");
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
					// Setting ProductId directly does not change the LnkProduct reference or move
					// the detail between product collections.
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderId", DbType="BigInt NOT NULL")]
		public long OrderId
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkProduct_LnkOrderDetail", Storage="_LnkProduct", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public LnkProduct LnkProduct
		{
			get
			{
				return this._LnkProduct.Entity;
			}
			set
			{
				LnkProduct previousValue = this._LnkProduct.Entity;
				// Also lets the first assignment on a fresh detail through, even null, which then
				// sets ProductId to 0.
				if (((previousValue != value) || (this._LnkProduct.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LnkProduct.Entity = null;
						// Taken out of the old product's collection before joining the new one's,
						// so switching from product 3 to product 5 leaves it out of product 3's
						// list.
						previousValue.LnkOrderDetails.Remove(this);
					}
					this._LnkProduct.Entity = value;
					if ((value != null))
					{
						value.LnkOrderDetails.Add(this);
						// Copies the key at assignment time; a product still unsaved has Id 0, and
						// that 0 is what gets copied.
						this._ProductId = value.Id;
					}
					else
					{
						this._ProductId = default(int);
					}
					this.SendPropertyChanged("LnkProduct");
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
