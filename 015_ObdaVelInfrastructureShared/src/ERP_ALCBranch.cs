/*
 * Maps rows of dbo.ERP_ALCBranch, each pairing a user with a branch id plus show, update and
 * permission values. The user side is a foreign-key link to ERP_UserLogin. Its setter keeps three
 * things in step: the cached user object, that user's ERP_ALCBranches collection, and the UserId
 * column. The plain column setters only skip equal values and raise the changing and changed
 * events around the write.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_ALCBranch")]
	public partial class ERP_ALCBranch : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named args object is shared by every PropertyChanging event this class
		/// raises.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _BranchId;
		
		private int _UserId;
		
		private bool _CanShow;
		
		private bool _CanUpdate;
		
		private int _Permission;
		
		private EntityRef<ERP_UserLogin> _ERP_UserLogin;
		
		public ERP_ALCBranch()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false
			// until a user is loaded or assigned.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchId", DbType="Int NOT NULL")]
		public int BranchId
		{
			get
			{
				return this._BranchId;
			}
			set
			{
				if ((this._BranchId != value))
				{
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
				}
			}
		}
		
		/// <summary>
		/// Setting UserId directly changes only the key column; the cached ERP_UserLogin reference
		/// is left as it is.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanShow", DbType="Bit NOT NULL")]
		public bool CanShow
		{
			get
			{
				return this._CanShow;
			}
			set
			{
				if ((this._CanShow != value))
				{
					this.SendPropertyChanging();
					this._CanShow = value;
					this.SendPropertyChanged("CanShow");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanUpdate", DbType="Bit NOT NULL")]
		public bool CanUpdate
		{
			get
			{
				return this._CanUpdate;
			}
			set
			{
				if ((this._CanUpdate != value))
				{
					this.SendPropertyChanging();
					this._CanUpdate = value;
					this.SendPropertyChanged("CanUpdate");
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
		
		/// <summary>
		/// The association joins UserId here to Id on ERP_UserLogin, so assigning a user also
		/// rewrites UserId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_ALCBranch", Storage="_ERP_UserLogin", ThisKey="UserId", OtherKey="Id", IsForeignKey=true)]
		public ERP_UserLogin ERP_UserLogin
		{
			get
			{
				return this._ERP_UserLogin.Entity;
			}
			set
			{
				ERP_UserLogin previousValue = this._ERP_UserLogin.Entity;
				// A change is processed when the user differs or when the reference has never been
				// loaded or assigned. In the second case, even a first assignment of null is
				// recorded.
				if (((previousValue != value) || (this._ERP_UserLogin.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old user's
						// collection. If that removal leads back into this setter with null, the
						// equality check then stops it instead of looping.
						this._ERP_UserLogin.Entity = null;
						previousValue.ERP_ALCBranches.Remove(this);
					}
					this._ERP_UserLogin.Entity = value;
					if ((value != null))
					{
						value.ERP_ALCBranches.Add(this);
						// The key follows the new user: assigning a user with Id 12 sets UserId to
						// 12, while assigning null sets it to 0, since the column is a non-null
						// int.
						this._UserId = value.Id;
					}
					else
					{
						this._UserId = default(int);
					}
					// The changed event names ERP_UserLogin only, although UserId was also
					// rewritten.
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
