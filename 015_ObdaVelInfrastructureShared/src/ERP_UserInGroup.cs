/*
 * Maps one row of dbo.ERP_UserInGroup for LINQ to SQL, pairing a user (UserId) with a group
 * (GroupId) and recording who created the pairing and when. Column setters act only when the value
 * changes, raising PropertyChanging before and PropertyChanged after the store. The ERP_UserLogin
 * reference keeps both sides in step: it moves this row out of the old login's ERP_UserInGroups
 * and into the new one's, and copies the login's Id into UserId. GroupId has no reference property
 * here, so it is set only as a number.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_UserInGroup")]
	public partial class ERP_UserInGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CreatedById;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		private short _GroupId;
		
		private int _UserId;
		
		private EntityRef<ERP_UserLogin> _ERP_UserLogin;
		
		public ERP_UserInGroup()
		{
			// A default EntityRef holds nothing and reports no loaded or assigned value, which
			// lets the first assignment to ERP_UserLogin pass the setter's guard even when it
			// assigns null.
			this._ERP_UserLogin = default(EntityRef<ERP_UserLogin>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedById", DbType="Int NOT NULL")]
		public int CreatedById
		{
			get
			{
				return this._CreatedById;
			}
			set
			{
				if ((this._CreatedById != value))
				{
					this.SendPropertyChanging();
					this._CreatedById = value;
					this.SendPropertyChanged("CreatedById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				// Lifted != on the nullable date treats null and a date as different but two nulls
				// as equal, so clearing an already empty date raises no events.
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupId", DbType="SmallInt NOT NULL")]
		public short GroupId
		{
			get
			{
				return this._GroupId;
			}
			set
			{
				if ((this._GroupId != value))
				{
					this.SendPropertyChanging();
					this._GroupId = value;
					this.SendPropertyChanged("GroupId");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_UserInGroup", Storage="_ERP_UserLogin", ThisKey="UserId", OtherKey="Id", IsForeignKey=true)]
		public ERP_UserLogin ERP_UserLogin
		{
			get
			{
				return this._ERP_UserLogin.Entity;
			}
			set
			{
				ERP_UserLogin previousValue = this._ERP_UserLogin.Entity;
				// The block runs when the login differs or when the reference has never been
				// loaded or assigned. A repeat assignment of the same login therefore does
				// nothing, while a first assignment always runs.
				if (((previousValue != value) || (this._ERP_UserLogin.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If Remove re-enters this setter
						// with null, it then finds null already stored and stops at the guard, so
						// no second removal starts.
						this._ERP_UserLogin.Entity = null;
						previousValue.ERP_UserInGroups.Remove(this);
					}
					this._ERP_UserLogin.Entity = value;
					if ((value != null))
					{
						// After the Add, Entity already equals value, so any re-entry from the
						// login's collection stops at the guard.
						value.ERP_UserInGroups.Add(this);
						// The field is written directly, so no separate UserId event is raised.
						// For example, assigning a login whose Id is 42 makes UserId 42, and
						// assigning null sets it to 0.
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
