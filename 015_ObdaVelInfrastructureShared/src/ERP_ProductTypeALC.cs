/*
 * Maps one row of ERP_ProductTypeALC, keyed by the pair UserId and ProductTypeId, holding an
 * optional Permission byte for that user and product type. Each key column is tied to a reference
 * property, ERP_UserLogin and Shared_ProductType. Assigning a reference writes its Id into the key
 * field and moves this row between the old and new parents' ERP_ProductTypeALCs collections. A key
 * setter throws once its reference is loaded or assigned. Setters raise PropertyChanging before
 * each write and PropertyChanged after it, and skip both when the value is unchanged.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_ProductTypeALC")]
	public class ERP_ProductTypeALC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UserId;
		
		private short _ProductTypeId;
		
		/// <summary>
		/// Maps a nullable TinyInt, so null means the column holds no value, which is distinct from
		/// 0.
		/// </summary>
		private System.Nullable<byte> _Permission;
		
		private EntityRef<ERP_UserLogin> _ERP_UserLogin;
		
		private EntityRef<Shared_ProductType> _Shared_ProductType;

		public ERP_ProductTypeALC()
		{
			this._ERP_UserLogin = default(EntityRef<ERP_UserLogin>);
			this._Shared_ProductType = default(EntityRef<Shared_ProductType>);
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
					if (this._ERP_UserLogin.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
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
					// Throws when the Shared_ProductType reference has been loaded or assigned,
					// because the key would then disagree with it. In that case, set the key
					// through Shared_ProductType.
					if (this._Shared_ProductType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProductTypeId = value;
					this.SendPropertyChanged("ProductTypeId");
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
				// Nullable comparison: null to null is no change and raises no events, while null
				// to 0 or 0 to null counts as a change.
				if ((this._Permission != value))
				{
					this.SendPropertyChanging();
					this._Permission = value;
					this.SendPropertyChanged("Permission");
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
				// Also entered when the reference was never loaded, even if both sides are null.
				// Assigning null therefore still marks the reference assigned and resets UserId to
				// 0.
				if (((previousValue != value) 
							|| (this._ERP_UserLogin.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_UserLogin.Entity = null;
						previousValue.ERP_ProductTypeALCs.Remove(this);
					}
					this._ERP_UserLogin.Entity = value;
					if ((value != null))
					{
						value.ERP_ProductTypeALCs.Add(this);
						// Writes the backing field directly, so the guard in UserId is bypassed. A
						// login with Id 42 makes UserId 42.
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
						// A null product type resets the short key to 0, not null, because
						// ProductTypeId is a non-nullable SmallInt column.
						this._ProductTypeId = default(short);
					}
					this.SendPropertyChanged("Shared_ProductType");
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
