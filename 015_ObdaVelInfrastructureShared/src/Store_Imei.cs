/*
 * Maps a dbo.Store_Imei row for LINQ to SQL. The row has a BigInt identity key, a product link
 * through LastProductId, and several nullable flag and amount columns. It owns two child
 * collections, Acc_SIMPrices and Store_LogImeis, joined by this row's Id. Their attach and detach
 * callbacks repoint each child's Store_Imei reference when it is added or removed. The
 * Shared_Product reference writes the product's Id into LastProductId on assignment. Every real
 * change raises PropertyChanging first and PropertyChanged after, so the DataContext tracks both
 * column edits and collection membership.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Store_Imei")]
	public partial class Store_Imei : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Nullable comparison is lifted. Assigning null over null raises no events, but null over
		/// false counts as a change.
		/// </summary>
		private System.Nullable<bool> _AddByUser;
		
		private long _Id;
		
		private bool _IsExported;
		
		private System.Nullable<int> _LastCenterId;
		
		private int _LastProductId;
		
		/// <summary>
		/// The column keeps two decimal places, so values with finer fractions are not stored
		/// exactly as held here.
		/// </summary>
		private System.Nullable<decimal> _Quantity;
		
		private System.Nullable<int> _Status;
		
		private EntitySet<Acc_SIMPrice> _Acc_SIMPrices;
		
		private EntitySet<Store_LogImei> _Store_LogImeis;
		
		private EntityRef<Shared_Product> _Shared_Product;
		
		public Store_Imei()
		{
			// Each EntitySet gets this row's attach and detach methods. Adding a child to the set
			// sets the child's back-reference, and removing the child clears it, without the
			// caller having to do both.
			this._Acc_SIMPrices = new EntitySet<Acc_SIMPrice>(new Action<Acc_SIMPrice>(this.attach_Acc_SIMPrices), new Action<Acc_SIMPrice>(this.detach_Acc_SIMPrices));
			this._Store_LogImeis = new EntitySet<Store_LogImei>(new Action<Store_LogImei>(this.attach_Store_LogImeis), new Action<Store_LogImei>(this.detach_Store_LogImeis));
			this._Shared_Product = default(EntityRef<Shared_Product>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddByUser", DbType="Bit")]
		public System.Nullable<bool> AddByUser
		{
			get
			{
				return this._AddByUser;
			}
			set
			{
				if ((this._AddByUser != value))
				{
					this.SendPropertyChanging();
					this._AddByUser = value;
					this.SendPropertyChanged("AddByUser");
				}
			}
		}
		
		/// <summary>
		/// The key is a long to match the BigInt identity. It stays 0 on a new object until the
		/// insert reads the generated value back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExported", DbType="Bit NOT NULL")]
		public bool IsExported
		{
			get
			{
				return this._IsExported;
			}
			set
			{
				if ((this._IsExported != value))
				{
					this.SendPropertyChanging();
					this._IsExported = value;
					this.SendPropertyChanged("IsExported");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastCenterId", DbType="Int")]
		public System.Nullable<int> LastCenterId
		{
			get
			{
				return this._LastCenterId;
			}
			set
			{
				if ((this._LastCenterId != value))
				{
					this.SendPropertyChanging();
					this._LastCenterId = value;
					this.SendPropertyChanged("LastCenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastProductId", DbType="Int NOT NULL")]
		public int LastProductId
		{
			get
			{
				return this._LastProductId;
			}
			set
			{
				if ((this._LastProductId != value))
				{
					this.SendPropertyChanging();
					this._LastProductId = value;
					this.SendPropertyChanged("LastProductId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Quantity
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		/// <summary>
		/// Children are matched where their SIM column equals this row's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Store_Imei_Acc_SIMPrice", Storage="_Acc_SIMPrices", ThisKey="Id", OtherKey="SIM")]
		public EntitySet<Acc_SIMPrice> Acc_SIMPrices
		{
			get
			{
				return this._Acc_SIMPrices;
			}
			set
			{
				// Assign replaces the set's contents with the given items. Items that leave the
				// set run the detach callback, and items that enter run attach.
				this._Acc_SIMPrices.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Store_Imei_Store_LogImei", Storage="_Store_LogImeis", ThisKey="Id", OtherKey="ImeiId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Product_Store_Imei", Storage="_Shared_Product", ThisKey="LastProductId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Product Shared_Product
		{
			get
			{
				return this._Shared_Product.Entity;
			}
			set
			{
				Shared_Product previousValue = this._Shared_Product.Entity;
				// The check also passes while the reference is still unloaded, so even a first
				// assignment of null goes through and resets LastProductId.
				if (((previousValue != value) || (this._Shared_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Product.Entity = null;
					}
					// Example: assigning a product whose Id is 12 sets _LastProductId to 12.
					// Assigning null sets it to 0.
					this._Shared_Product.Entity = value;
					if ((value != null))
					{
						this._LastProductId = value.Id;
					}
					else
					{
						this._LastProductId = default(int);
					}
					this.SendPropertyChanged("Shared_Product");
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
		
		/// <summary>
		/// PropertyChanging is raised on this row before the child is repointed, so the tracker
		/// records the parent as modified before the link changes.
		/// </summary>
		private void attach_Acc_SIMPrices(Acc_SIMPrice entity)
		{
			this.SendPropertyChanging();
			entity.Store_Imei = this;
		}
		
		/// <summary>
		/// Clearing the child's Store_Imei is how removing the child from the set is passed down to
		/// the child's own reference.
		/// </summary>
		private void detach_Acc_SIMPrices(Acc_SIMPrice entity)
		{
			this.SendPropertyChanging();
			entity.Store_Imei = null;
		}
		
		private void attach_Store_LogImeis(Store_LogImei entity)
		{
			this.SendPropertyChanging();
			entity.Store_Imei = this;
		}
		
		private void detach_Store_LogImeis(Store_LogImei entity)
		{
			this.SendPropertyChanging();
			entity.Store_Imei = null;
		}
	}
}
