/*
 * Maps one row of dbo.ERP_ProductTypeALC for LINQ to SQL. The row is keyed by UserId and
 * ProductTypeId, which are also foreign keys to ERP_UserLogin and Shared_ProductType, and it
 * carries a nullable Permission byte. Scalar setters skip equal values. Otherwise they run the
 * Changing hook, PropertyChanging, the store, PropertyChanged and the Changed hook in that order.
 * The two association setters move the row between each parent's ERP_ProductTypeALCs collection
 * and copy the parent's Id into the key field. Once its reference is loaded or assigned, a key
 * can't be changed directly.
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
	
	/// <summary>
	/// 产品类型权限表
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_ProductTypeALC")]
	public partial class ERP_ProductTypeALC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name, used for every changing
		/// notification of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UserId;
		
		private short _ProductTypeId;
		
		/// <summary>
		/// Maps a nullable TinyInt column: null means no value is stored, and any stored number is
		/// in the range 0 to 255.
		/// </summary>
		private System.Nullable<byte> _Permission;
		
		private EntityRef<ERP_UserLogin> _ERP_UserLogin;
		
		private EntityRef<Shared_ProductType> _Shared_ProductType;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnUserIdChanging(int value);
		partial void OnUserIdChanged();
		partial void OnProductTypeIdChanging(short value);
		partial void OnProductTypeIdChanged();
		partial void OnPermissionChanging(System.Nullable<byte> value);
		partial void OnPermissionChanged();
		#endregion
		
		
		public ERP_ProductTypeALC()
		{
			this._ERP_UserLogin = default(EntityRef<ERP_UserLogin>);
			this._Shared_ProductType = default(EntityRef<Shared_ProductType>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// A linked user fixes UserId; changing the key while the reference is loaded
					// or assigned would contradict it, so the library exception is thrown. Assign
					// ERP_UserLogin instead.
					if (this._ERP_UserLogin.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserIdChanging(value);
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
					this.OnUserIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A short, to match the SmallInt column; the Shared_ProductType setter copies its Id into
		/// this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductTypeId", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short ProductTypeId
		{
			get
			{
				return this._ProductTypeId;
			}
			set
			{
				if ((this._ProductTypeId != value))
				{
					if (this._Shared_ProductType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProductTypeIdChanging(value);
					this.SendPropertyChanging();
					this._ProductTypeId = value;
					this.SendPropertyChanged("ProductTypeId");
					this.OnProductTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permission", DbType="TinyInt")]
		public System.Nullable<byte> Permission
		{
			get
			{
				return this._Permission;
			}
			set
			{
				// Lifted comparison on nullables: null against null counts as equal and raises
				// nothing, while null to 0 or 0 to null counts as a change.
				if ((this._Permission != value))
				{
					this.OnPermissionChanging(value);
					this.SendPropertyChanging();
					this._Permission = value;
					this.SendPropertyChanged("Permission");
					this.OnPermissionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_ProductTypeALC", Storage="_ERP_UserLogin", ThisKey="UserId", OtherKey="Id", IsForeignKey=true)]
		public ERP_UserLogin ERP_UserLogin
		{
			get
			{
				return this._ERP_UserLogin.Entity;
			}
			set
			{
				ERP_UserLogin previousValue = this._ERP_UserLogin.Entity;
				// The setter also goes ahead when nothing is loaded or assigned yet, so assigning
				// null to a fresh row still resets UserId to 0.
				if (((previousValue != value) 
							|| (this._ERP_UserLogin.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first means that if the removal from the old user's collection
						// calls back into this setter, it sees null on both sides and returns.
						this._ERP_UserLogin.Entity = null;
						previousValue.ERP_ProductTypeALCs.Remove(this);
					}
					this._ERP_UserLogin.Entity = value;
					if ((value != null))
					{
						value.ERP_ProductTypeALCs.Add(this);
						// Set through the field, so the UserId hooks, the key check and the UserId
						// notification are bypassed; only ERP_UserLogin is announced.
						this._UserId = value.Id;
					}
					else
					{
						// With no user linked, the key falls back to 0, not null, because the
						// column is NOT NULL.
						this._UserId = default(int);
					}
					this.SendPropertyChanged("ERP_UserLogin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_ProductType_ERP_ProductTypeALC", Storage="_Shared_ProductType", ThisKey="ProductTypeId", OtherKey="Id", IsForeignKey=true)]
		public Shared_ProductType Shared_ProductType
		{
			get
			{
				return this._Shared_ProductType.Entity;
			}
			set
			{
				Shared_ProductType previousValue = this._Shared_ProductType.Entity;
				if (((previousValue != value) 
							|| (this._Shared_ProductType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_ProductType.Entity = null;
						previousValue.ERP_ProductTypeALCs.Remove(this);
					}
					this._Shared_ProductType.Entity = value;
					if ((value != null))
					{
						value.ERP_ProductTypeALCs.Add(this);
						this._ProductTypeId = value.Id;
					}
					else
					{
						// Unlinking the product type leaves ProductTypeId at 0.
						this._ProductTypeId = default(short);
					}
					this.SendPropertyChanged("Shared_ProductType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires before the stored value changes, so a listener can record the old state; both
		/// events are skipped when no handler is attached.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
