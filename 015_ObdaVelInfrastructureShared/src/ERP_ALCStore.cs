/*
 * Maps rows of dbo.ERP_ALCStore, each linking a user to an optional store with a default flag and
 * a permission value. It has two foreign-key links. The user link is kept in step with the user's
 * ERP_ALCStores collection and the UserId column. The store link updates only the cached store and
 * the StoreId column and touches no collection on ERP_Store. Plain column setters skip equal
 * values and raise the changing and changed events around each write.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_ALCStore")]
	public partial class ERP_ALCStore : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named instance is shared by every PropertyChanging event this class
		/// raises.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private bool _IsDefault;
		
		private int _Permission;
		
		/// <summary>
		/// StoreId maps a nullable SmallInt, so a row may have no store.
		/// </summary>
		private System.Nullable<short> _StoreId;
		
		private int _UserId;
		
		private EntityRef<ERP_UserLogin> _ERP_UserLogin;
		
		private EntityRef<ERP_Store> _ERP_Store;
		
		public ERP_ALCStore()
		{
			this._ERP_UserLogin = default(EntityRef<ERP_UserLogin>);
			// Both references start unloaded, with HasLoadedOrAssignedValue false.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL")]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permission", DbType="Int NOT NULL")]
		public int Permission
		{
			get
			{
				return this._Permission;
			}
			set
			{
				if ((this._Permission != value))
				{
					this.SendPropertyChanging();
					this._Permission = value;
					this.SendPropertyChanged("Permission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="SmallInt")]
		public System.Nullable<short> StoreId
		{
			get
			{
				return this._StoreId;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null versus a number as
				// different, so clearing a set StoreId raises both events.
				if ((this._StoreId != value))
				{
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_ALCStore", Storage="_ERP_UserLogin", ThisKey="UserId", OtherKey="Id", IsForeignKey=true)]
		public ERP_UserLogin ERP_UserLogin
		{
			get
			{
				return this._ERP_UserLogin.Entity;
			}
			set
			{
				ERP_UserLogin previousValue = this._ERP_UserLogin.Entity;
				// The second condition lets the very first assignment through even when it equals
				// the current empty value.
				if (((previousValue != value) || (this._ERP_UserLogin.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_UserLogin.Entity = null;
						// The reference is cleared before the collection removal, so any call back
						// into this setter with null finds nothing changed.
						previousValue.ERP_ALCStores.Remove(this);
					}
					this._ERP_UserLogin.Entity = value;
					if ((value != null))
					{
						// The row joins the new user's collection and takes that user's Id; null
						// instead sets UserId to 0.
						value.ERP_ALCStores.Add(this);
						this._UserId = value.Id;
					}
					else
					{
						this._UserId = default(int);
					}
					this.SendPropertyChanged("ERP_UserLogin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_ERP_ALCStore", Storage="_ERP_Store", ThisKey="StoreId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Store ERP_Store
		{
			get
			{
				return this._ERP_Store.Entity;
			}
			set
			{
				ERP_Store previousValue = this._ERP_Store.Entity;
				// The same rule applies here: skip only when the store is unchanged and already
				// loaded or assigned.
				if (((previousValue != value) || (this._ERP_Store.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Unlike the user link, the old store has no collection to remove this row
						// from, so only the reference is cleared.
						this._ERP_Store.Entity = null;
					}
					this._ERP_Store.Entity = value;
					if ((value != null))
					{
						// Assigning a store with Id 7 sets StoreId to 7. Assigning null makes
						// StoreId null rather than 0, because the column is nullable.
						this._StoreId = value.Id;
					}
					else
					{
						this._StoreId = default(System.Nullable<short>);
					}
					// Only ERP_Store is reported as changed, even when StoreId moved with it.
					this.SendPropertyChanged("ERP_Store");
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
