#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_UserLogin")]
	public partial class ERP_UserLogin : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _UserName;
		
		private string _Password;
		
		private System.DateTime _CreatedDate;
		
		private System.Nullable<int> _CreatedBy;
		
		private System.Nullable<System.DateTime> _LastLogon;
		
		private System.Nullable<System.DateTime> _ChangePassDeman;
		
		private System.Nullable<System.DateTime> _ChangedPass;
		
		private bool _Locked;
		
		private System.Nullable<int> _CommandMode;
		
		private System.Nullable<int> _TimeoutForEditBill;
		
		private string _LastSoftware;
		
		private string _LastVerion;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private System.Nullable<bool> _AllowInternet;
		
		private EntitySet<ERP_ALCBranch> _ERP_ALCBranches;
		
		private EntitySet<ERP_ALCCenter> _ERP_ALCCenters;
		
		private EntitySet<ERP_ALCStore> _ERP_ALCStores;
		
		private EntitySet<ERP_MacList> _ERP_MacLists;
		
		private EntitySet<ERP_ProductTypeALC> _ERP_ProductTypeALCs;
		
		private EntitySet<ERP_Session> _ERP_Sessions;
		
		private EntitySet<ERP_UserALC> _ERP_UserALCs;
		
		private EntitySet<ERP_UserInGroup> _ERP_UserInGroups;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_Employee> _ERP_Employee1;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnIdChanging(int value);
	partial void OnIdChanged();
	partial void OnUserNameChanging(string value);
	partial void OnUserNameChanged();
	partial void OnPasswordChanging(string value);
	partial void OnPasswordChanged();
	partial void OnCreatedDateChanging(System.DateTime value);
	partial void OnCreatedDateChanged();
	partial void OnCreatedByChanging(System.Nullable<int> value);
	partial void OnCreatedByChanged();
	partial void OnLastLogonChanging(System.Nullable<System.DateTime> value);
	partial void OnLastLogonChanged();
	partial void OnChangePassDemanChanging(System.Nullable<System.DateTime> value);
	partial void OnChangePassDemanChanged();
	partial void OnChangedPassChanging(System.Nullable<System.DateTime> value);
	partial void OnChangedPassChanged();
	partial void OnLockedChanging(bool value);
	partial void OnLockedChanged();
	partial void OnCommandModeChanging(System.Nullable<int> value);
	partial void OnCommandModeChanged();
	partial void OnTimeoutForEditBillChanging(System.Nullable<int> value);
	partial void OnTimeoutForEditBillChanged();
	partial void OnLastSoftwareChanging(string value);
	partial void OnLastSoftwareChanged();
	partial void OnLastVerionChanging(string value);
	partial void OnLastVerionChanged();
	partial void OnTimestampChanging(System.Data.Linq.Binary value);
	partial void OnTimestampChanged();
	partial void OnAllowInternetChanging(System.Nullable<bool> value);
	partial void OnAllowInternetChanged();
	#endregion

		public ERP_UserLogin()
		{
			this._ERP_ALCBranches = new EntitySet<ERP_ALCBranch>(new Action<ERP_ALCBranch>(this.attach_ERP_ALCBranches), new Action<ERP_ALCBranch>(this.detach_ERP_ALCBranches));
			this._ERP_ALCCenters = new EntitySet<ERP_ALCCenter>(new Action<ERP_ALCCenter>(this.attach_ERP_ALCCenters), new Action<ERP_ALCCenter>(this.detach_ERP_ALCCenters));
			this._ERP_ALCStores = new EntitySet<ERP_ALCStore>(new Action<ERP_ALCStore>(this.attach_ERP_ALCStores), new Action<ERP_ALCStore>(this.detach_ERP_ALCStores));
			this._ERP_MacLists = new EntitySet<ERP_MacList>(new Action<ERP_MacList>(this.attach_ERP_MacLists), new Action<ERP_MacList>(this.detach_ERP_MacLists));
			this._ERP_ProductTypeALCs = new EntitySet<ERP_ProductTypeALC>(new Action<ERP_ProductTypeALC>(this.attach_ERP_ProductTypeALCs), new Action<ERP_ProductTypeALC>(this.detach_ERP_ProductTypeALCs));
			this._ERP_Sessions = new EntitySet<ERP_Session>(new Action<ERP_Session>(this.attach_ERP_Sessions), new Action<ERP_Session>(this.detach_ERP_Sessions));
			this._ERP_UserALCs = new EntitySet<ERP_UserALC>(new Action<ERP_UserALC>(this.attach_ERP_UserALCs), new Action<ERP_UserALC>(this.detach_ERP_UserALCs));
			this._ERP_UserInGroups = new EntitySet<ERP_UserInGroup>(new Action<ERP_UserInGroup>(this.attach_ERP_UserInGroups), new Action<ERP_UserInGroup>(this.detach_ERP_UserInGroups));
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_Employee1 = default(EntityRef<ERP_Employee>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.OnUserNameChanging(value);
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
					this.OnUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(60) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.OnPasswordChanging(value);
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
					this.OnPasswordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.OnCreatedDateChanging(value);
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
					this.OnCreatedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					if (this._ERP_Employee1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCreatedByChanging(value);
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
					this.OnCreatedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastLogon", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastLogon
		{
			get
			{
				return this._LastLogon;
			}
			set
			{
				if ((this._LastLogon != value))
				{
					this.OnLastLogonChanging(value);
					this.SendPropertyChanging();
					this._LastLogon = value;
					this.SendPropertyChanged("LastLogon");
					this.OnLastLogonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangePassDeman", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ChangePassDeman
		{
			get
			{
				return this._ChangePassDeman;
			}
			set
			{
				if ((this._ChangePassDeman != value))
				{
					this.OnChangePassDemanChanging(value);
					this.SendPropertyChanging();
					this._ChangePassDeman = value;
					this.SendPropertyChanged("ChangePassDeman");
					this.OnChangePassDemanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangedPass", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ChangedPass
		{
			get
			{
				return this._ChangedPass;
			}
			set
			{
				if ((this._ChangedPass != value))
				{
					this.OnChangedPassChanging(value);
					this.SendPropertyChanging();
					this._ChangedPass = value;
					this.SendPropertyChanged("ChangedPass");
					this.OnChangedPassChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Locked", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Locked
		{
			get
			{
				return this._Locked;
			}
			set
			{
				if ((this._Locked != value))
				{
					this.OnLockedChanging(value);
					this.SendPropertyChanging();
					this._Locked = value;
					this.SendPropertyChanged("Locked");
					this.OnLockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommandMode", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CommandMode
		{
			get
			{
				return this._CommandMode;
			}
			set
			{
				if ((this._CommandMode != value))
				{
					this.OnCommandModeChanging(value);
					this.SendPropertyChanging();
					this._CommandMode = value;
					this.SendPropertyChanged("CommandMode");
					this.OnCommandModeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeoutForEditBill", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TimeoutForEditBill
		{
			get
			{
				return this._TimeoutForEditBill;
			}
			set
			{
				if ((this._TimeoutForEditBill != value))
				{
					this.OnTimeoutForEditBillChanging(value);
					this.SendPropertyChanging();
					this._TimeoutForEditBill = value;
					this.SendPropertyChanged("TimeoutForEditBill");
					this.OnTimeoutForEditBillChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSoftware", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string LastSoftware
		{
			get
			{
				return this._LastSoftware;
			}
			set
			{
				if ((this._LastSoftware != value))
				{
					this.OnLastSoftwareChanging(value);
					this.SendPropertyChanging();
					this._LastSoftware = value;
					this.SendPropertyChanged("LastSoftware");
					this.OnLastSoftwareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastVerion", DbType="NVarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string LastVerion
		{
			get
			{
				return this._LastVerion;
			}
			set
			{
				if ((this._LastVerion != value))
				{
					this.OnLastVerionChanging(value);
					this.SendPropertyChanging();
					this._LastVerion = value;
					this.SendPropertyChanged("LastVerion");
					this.OnLastVerionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
					this.OnTimestampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowInternet", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> AllowInternet
		{
			get
			{
				return this._AllowInternet;
			}
			set
			{
				if ((this._AllowInternet != value))
				{
					this.OnAllowInternetChanging(value);
					this.SendPropertyChanging();
					this._AllowInternet = value;
					this.SendPropertyChanged("AllowInternet");
					this.OnAllowInternetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_ALCBranch", Storage="_ERP_ALCBranches", ThisKey="Id", OtherKey="UserId")]
		public EntitySet<ERP_ALCBranch> ERP_ALCBranches
		{
			get
			{
				return this._ERP_ALCBranches;
			}
			set
			{
				this._ERP_ALCBranches.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_ALCCenter", Storage="_ERP_ALCCenters", ThisKey="Id", OtherKey="UserId")]
		public EntitySet<ERP_ALCCenter> ERP_ALCCenters
		{
			get
			{
				return this._ERP_ALCCenters;
			}
			set
			{
				this._ERP_ALCCenters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_ALCStore", Storage="_ERP_ALCStores", ThisKey="Id", OtherKey="UserId")]
		public EntitySet<ERP_ALCStore> ERP_ALCStores
		{
			get
			{
				return this._ERP_ALCStores;
			}
			set
			{
				this._ERP_ALCStores.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_MacList", Storage="_ERP_MacLists", ThisKey="Id", OtherKey="UserId")]
		public EntitySet<ERP_MacList> ERP_MacLists
		{
			get
			{
				return this._ERP_MacLists;
			}
			set
			{
				this._ERP_MacLists.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_ProductTypeALC", Storage="_ERP_ProductTypeALCs", ThisKey="Id", OtherKey="UserId")]
		public EntitySet<ERP_ProductTypeALC> ERP_ProductTypeALCs
		{
			get
			{
				return this._ERP_ProductTypeALCs;
			}
			set
			{
				this._ERP_ProductTypeALCs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_Session", Storage="_ERP_Sessions", ThisKey="Id", OtherKey="UserId")]
		public EntitySet<ERP_Session> ERP_Sessions
		{
			get
			{
				return this._ERP_Sessions;
			}
			set
			{
				this._ERP_Sessions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_UserALC", Storage="_ERP_UserALCs", ThisKey="Id", OtherKey="UserId")]
		public EntitySet<ERP_UserALC> ERP_UserALCs
		{
			get
			{
				return this._ERP_UserALCs;
			}
			set
			{
				this._ERP_UserALCs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_UserLogin_ERP_UserInGroup", Storage="_ERP_UserInGroups", ThisKey="Id", OtherKey="UserId")]
		public EntitySet<ERP_UserInGroup> ERP_UserInGroups
		{
			get
			{
				return this._ERP_UserInGroups;
			}
			set
			{
				this._ERP_UserInGroups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_ERP_UserLogin", Storage="_ERP_Employee", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee.Entity = null;
						previousValue.ERP_UserLogin = null;
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.ERP_UserLogin = this;
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_ERP_UserLogin1", Storage="_ERP_Employee1", ThisKey="CreatedBy", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee1
		{
			get
			{
				return this._ERP_Employee1.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee1.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee1.Entity = null;
						previousValue.ERP_UserLogins.Remove(this);
					}
					this._ERP_Employee1.Entity = value;
					if ((value != null))
					{
						value.ERP_UserLogins.Add(this);
						this._CreatedBy = value.Id;
					}
					else
					{
						this._CreatedBy = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee1");
				}
			}
		}
		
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
		
		private void attach_ERP_ALCBranches(ERP_ALCBranch entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = this;
		}
		
		private void detach_ERP_ALCBranches(ERP_ALCBranch entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = null;
		}
		
		private void attach_ERP_ALCCenters(ERP_ALCCenter entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = this;
		}
		
		private void detach_ERP_ALCCenters(ERP_ALCCenter entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = null;
		}
		
		private void attach_ERP_ALCStores(ERP_ALCStore entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = this;
		}
		
		private void detach_ERP_ALCStores(ERP_ALCStore entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = null;
		}
		
		private void attach_ERP_MacLists(ERP_MacList entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = this;
		}
		
		private void detach_ERP_MacLists(ERP_MacList entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = null;
		}
		
		private void attach_ERP_ProductTypeALCs(ERP_ProductTypeALC entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = this;
		}
		
		private void detach_ERP_ProductTypeALCs(ERP_ProductTypeALC entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = null;
		}
		
		private void attach_ERP_Sessions(ERP_Session entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = this;
		}
		
		private void detach_ERP_Sessions(ERP_Session entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = null;
		}
		
		private void attach_ERP_UserALCs(ERP_UserALC entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = this;
		}
		
		private void detach_ERP_UserALCs(ERP_UserALC entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = null;
		}
		
		private void attach_ERP_UserInGroups(ERP_UserInGroup entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = this;
		}
		
		private void detach_ERP_UserInGroups(ERP_UserInGroup entity)
		{
			this.SendPropertyChanging();
			entity.ERP_UserLogin = null;
		}
	}
}
#pragma warning restore 1591
