/*
 * Maps dbo.ERP_UserALC rows onto a LINQ to SQL entity that links one ERP_ALC with one
 * ERP_UserLogin. Its Id is both its primary key and the foreign key to ERP_ALC.Id. That makes the
 * ALC side one-to-one, kept in step through a single ERP_UserALC reference on the ALC. The user
 * side is one-to-many, through the login's ERP_UserALCs collection. Both association setters
 * detach the row from the old parent, attach it to the new one and copy the parent's Id into the
 * matching key field.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_UserALC")]
	public partial class ERP_UserALC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _UserId;
		
		private EntityRef<ERP_ALC> _ERP_ALC;
		
		private EntityRef<ERP_UserLogin> _ERP_UserLogin;
		
		public ERP_UserALC()
		{
			this._ERP_ALC = default(EntityRef<ERP_ALC>);
			this._ERP_UserLogin = default(EntityRef<ERP_UserLogin>);
		}
		
		/// <summary>
		/// This key is not generated by the database. It must be set directly, or through ERP_ALC,
		/// which overwrites it with the ALC's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		/// <summary>
		/// ThisKey and OtherKey are both Id, so this row shares its primary key value with its
		/// ERP_ALC.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_ALC_ERP_UserALC", Storage="_ERP_ALC", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public ERP_ALC ERP_ALC
		{
			get
			{
				return this._ERP_ALC.Entity;
			}
			set
			{
				ERP_ALC previousValue = this._ERP_ALC.Entity;
				if (((previousValue != value) || (this._ERP_ALC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old ALC drops its back-reference. A call back into
						// this setter with null then sees no change and stops.
						this._ERP_ALC.Entity = null;
						// One-to-one link: the old ALC's single reference is set to null instead
						// of being removed from a collection.
						previousValue.ERP_UserALC = null;
					}
					this._ERP_ALC.Entity = value;
					if ((value != null))
					{
						value.ERP_UserALC = this;
						// Assigning an ALC rewrites this row's primary key. For example, an ALC
						// with Id 12 gives this row Id 12, and no Id change event is raised
						// because the field is written directly.
						this._Id = value.Id;
					}
					else
					{
						// Clearing the ALC leaves the primary key at 0.
						this._Id = default(int);
					}
					this.SendPropertyChanged("ERP_ALC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_UserALC", Storage="_ERP_UserLogin", ThisKey="UserId", OtherKey="Id", IsForeignKey=true)]
		public ERP_UserLogin ERP_UserLogin
		{
			get
			{
				return this._ERP_UserLogin.Entity;
			}
			set
			{
				ERP_UserLogin previousValue = this._ERP_UserLogin.Entity;
				if (((previousValue != value) || (this._ERP_UserLogin.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_UserLogin.Entity = null;
						// The user side is a collection, so the row is removed from the old
						// login's ERP_UserALCs.
						previousValue.ERP_UserALCs.Remove(this);
					}
					this._ERP_UserLogin.Entity = value;
					if ((value != null))
					{
						value.ERP_UserALCs.Add(this);
						// UserId follows the new login's Id. It is written to the field directly,
						// so only the ERP_UserLogin event fires.
						this._UserId = value.Id;
					}
					else
					{
						// Without a login, UserId resets to 0.
						this._UserId = default(int);
					}
					this.SendPropertyChanged("ERP_UserLogin");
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
