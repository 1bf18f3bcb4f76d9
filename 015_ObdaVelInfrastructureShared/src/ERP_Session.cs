/*
 * Maps dbo.ERP_Session rows, each tied to a user login, a center and a set of session detail rows,
 * and keeps the scalar foreign keys in step with the object links. Scalar setters raise
 * PropertyChanging, store the value and raise PropertyChanged only when the value differs.
 * Assigning ERP_UserLogin or ERP_Center copies that object's Id into UserId or CenterId. The
 * ERP_SessionDetails set calls back into this class whenever a detail is added or removed, so the
 * detail's own ERP_Session link follows.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Session")]
	public partial class ERP_Session : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.DateTime _BeginDate;
		
		private long _Id;
		
		private System.DateTime _LastUpdate;
		
		private string _MacNumber;
		
		private int _UserId;
		
		private int _CenterId;
		
		/// <summary>
		/// Deferred references to the parent login and center; each counts as unassigned until it
		/// is loaded or set, which the association setters test through HasLoadedOrAssignedValue.
		/// </summary>
		private EntityRef<ERP_UserLogin> _ERP_UserLogin;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntitySet<ERP_SessionDetail> _ERP_SessionDetails;
		
		public ERP_Session()
		{
			this._ERP_UserLogin = default(EntityRef<ERP_UserLogin>);
			this._ERP_Center = default(EntityRef<ERP_Center>);
			// The set is built with attach and detach callbacks, so adding or removing a detail
			// also updates that detail's ERP_Session property.
			this._ERP_SessionDetails = new EntitySet<ERP_SessionDetail>(new Action<ERP_SessionDetail>(this.attach_ERP_SessionDetails), new Action<ERP_SessionDetail>(this.detach_ERP_SessionDetails));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeginDate", DbType="DateTime NOT NULL")]
		public System.DateTime BeginDate
		{
			get
			{
				return this._BeginDate;
			}
			set
			{
				if ((this._BeginDate != value))
				{
					this.SendPropertyChanging();
					this._BeginDate = value;
					this.SendPropertyChanged("BeginDate");
				}
			}
		}
		
		/// <summary>
		/// BigInt identity key filled in by the database on insert; detail rows refer to it through
		/// their SessionId.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdate", DbType="DateTime NOT NULL")]
		public System.DateTime LastUpdate
		{
			get
			{
				return this._LastUpdate;
			}
			set
			{
				if ((this._LastUpdate != value))
				{
					this.SendPropertyChanging();
					this._LastUpdate = value;
					this.SendPropertyChanged("LastUpdate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MacNumber", DbType="NVarChar(255)")]
		public string MacNumber
		{
			get
			{
				return this._MacNumber;
			}
			set
			{
				if ((this._MacNumber != value))
				{
					this.SendPropertyChanging();
					this._MacNumber = value;
					this.SendPropertyChanged("MacNumber");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL")]
		public int CenterId
		{
			get
			{
				return this._CenterId;
			}
			set
			{
				if ((this._CenterId != value))
				{
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_Session", Storage="_ERP_UserLogin", ThisKey="UserId", OtherKey="Id", IsForeignKey=true)]
		public ERP_UserLogin ERP_UserLogin
		{
			get
			{
				return this._ERP_UserLogin.Entity;
			}
			set
			{
				ERP_UserLogin previousValue = this._ERP_UserLogin.Entity;
				// The body also runs when the reference was never loaded or assigned, so assigning
				// null to a fresh session still marks it assigned and resets UserId to 0.
				if (((previousValue != value) || (this._ERP_UserLogin.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first, so this session no longer points at the
						// old login while it is taken out of that login's ERP_Sessions.
						this._ERP_UserLogin.Entity = null;
						previousValue.ERP_Sessions.Remove(this);
					}
					this._ERP_UserLogin.Entity = value;
					if ((value != null))
					{
						value.ERP_Sessions.Add(this);
						// The key field is written directly, so only ERP_UserLogin is reported as
						// changed. For example, a login with Id 7 sets UserId to 7, while one not
						// yet inserted still has Id 0.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_ERP_Session", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				// Unlike ERP_UserLogin, this setter touches no collection on the center. It only
				// swaps the reference and copies the center's Id into CenterId, or 0 for null.
				if (((previousValue != value) || (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Center.Entity = null;
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						this._CenterId = value.Id;
					}
					else
					{
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Session_ERP_SessionDetail", Storage="_ERP_SessionDetails", ThisKey="Id", OtherKey="SessionId")]
		public EntitySet<ERP_SessionDetail> ERP_SessionDetails
		{
			get
			{
				return this._ERP_SessionDetails;
			}
			set
			{
				// Assign keeps this EntitySet instance, with its callbacks, and loads it with the
				// given items instead of replacing the field.
				this._ERP_SessionDetails.Assign(value);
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
		/// Runs when a detail joins ERP_SessionDetails. The session is first reported as changing,
		/// then the detail is pointed at it, and the detail's setter copies this session's Id into
		/// its SessionId.
		/// </summary>
		private void attach_ERP_SessionDetails(ERP_SessionDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Session = this;
		}
		
		/// <summary>
		/// Runs when a detail leaves the set; setting its ERP_Session to null makes the detail's
		/// setter reset its SessionId to 0.
		/// </summary>
		private void detach_ERP_SessionDetails(ERP_SessionDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Session = null;
		}
	}
}
