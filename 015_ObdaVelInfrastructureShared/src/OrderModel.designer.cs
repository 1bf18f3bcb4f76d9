namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_RewardDetail")]
	public class SO_RewardDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _RewardId;
		
		private int _ProductId;
		
		private System.Nullable<decimal> _PersionOne;
		
		private System.Nullable<decimal> _PersionTwo;
		
		private System.Nullable<decimal> _PersionThree;
		
		private System.Nullable<decimal> _PersionFour;
		
		private System.Nullable<decimal> _PersionFive;
		
		private System.Nullable<decimal> _PersionSix;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<SO_Reward> _SO_Reward;
		
		public SO_RewardDetail()
		{
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._SO_Reward = default(EntityRef<SO_Reward>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardId", DbType="Int NOT NULL")]
		public int RewardId
		{
			get
			{
				return this._RewardId;
			}
			set
			{
				if ((this._RewardId != value))
				{
					if (this._SO_Reward.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RewardId = value;
					this.SendPropertyChanged("RewardId");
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
					if (this._ERP_Product.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionOne", DbType="Money")]
		public System.Nullable<decimal> PersionOne
		{
			get
			{
				return this._PersionOne;
			}
			set
			{
				if ((this._PersionOne != value))
				{
					this.SendPropertyChanging();
					this._PersionOne = value;
					this.SendPropertyChanged("PersionOne");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionTwo", DbType="Money")]
		public System.Nullable<decimal> PersionTwo
		{
			get
			{
				return this._PersionTwo;
			}
			set
			{
				if ((this._PersionTwo != value))
				{
					this.SendPropertyChanging();
					this._PersionTwo = value;
					this.SendPropertyChanged("PersionTwo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionThree", DbType="Money")]
		public System.Nullable<decimal> PersionThree
		{
			get
			{
				return this._PersionThree;
			}
			set
			{
				if ((this._PersionThree != value))
				{
					this.SendPropertyChanging();
					this._PersionThree = value;
					this.SendPropertyChanged("PersionThree");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionFour", DbType="Money")]
		public System.Nullable<decimal> PersionFour
		{
			get
			{
				return this._PersionFour;
			}
			set
			{
				if ((this._PersionFour != value))
				{
					this.SendPropertyChanging();
					this._PersionFour = value;
					this.SendPropertyChanged("PersionFour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionFive", DbType="Money")]
		public System.Nullable<decimal> PersionFive
		{
			get
			{
				return this._PersionFive;
			}
			set
			{
				if ((this._PersionFive != value))
				{
					this.SendPropertyChanging();
					this._PersionFive = value;
					this.SendPropertyChanged("PersionFive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionSix", DbType="Money")]
		public System.Nullable<decimal> PersionSix
		{
			get
			{
				return this._PersionSix;
			}
			set
			{
				if ((this._PersionSix != value))
				{
					this.SendPropertyChanging();
					this._PersionSix = value;
					this.SendPropertyChanged("PersionSix");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_SO_RewardDetail", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Product.Entity = null;
						previousValue.SO_RewardDetails.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.SO_RewardDetails.Add(this);
						this._ProductId = value.Id;
					}
					else
					{
						this._ProductId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Reward_SO_RewardDetail", Storage="_SO_Reward", ThisKey="RewardId", OtherKey="Id", IsForeignKey=true)]
		public SO_Reward SO_Reward
		{
			get
			{
				return this._SO_Reward.Entity;
			}
			set
			{
				SO_Reward previousValue = this._SO_Reward.Entity;
				if (((previousValue != value) 
							|| (this._SO_Reward.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SO_Reward.Entity = null;
						previousValue.SO_RewardDetails.Remove(this);
					}
					this._SO_Reward.Entity = value;
					if ((value != null))
					{
						value.SO_RewardDetails.Add(this);
						this._RewardId = value.Id;
					}
					else
					{
						this._RewardId = default(int);
					}
					this.SendPropertyChanged("SO_Reward");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_ShiftDefine")]
	public class SO_ShiftDefine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CenterId;
		
		private System.DateTime _CreatedDate;
		
		private short _ShiftId;
		
		private int _CreatedById;
		
		private EntitySet<SO_ShiftDefineDetail> _SO_ShiftDefineDetails;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<ERP_Shift> _ERP_Shift;
		
		public SO_ShiftDefine()
		{
			this._SO_ShiftDefineDetails = new EntitySet<SO_ShiftDefineDetail>(new Action<SO_ShiftDefineDetail>(this.attach_SO_ShiftDefineDetails), new Action<SO_ShiftDefineDetail>(this.detach_SO_ShiftDefineDetails));
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._ERP_Shift = default(EntityRef<ERP_Shift>);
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
					if (this._ERP_Center.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="SmallDateTime NOT NULL")]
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
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShiftId", DbType="SmallInt NOT NULL")]
		public short ShiftId
		{
			get
			{
				return this._ShiftId;
			}
			set
			{
				if ((this._ShiftId != value))
				{
					if (this._ERP_Shift.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ShiftId = value;
					this.SendPropertyChanged("ShiftId");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_ShiftDefine_SO_ShiftDefineDetail", Storage="_SO_ShiftDefineDetails", ThisKey="Id", OtherKey="ShiftDefineId")]
		public EntitySet<SO_ShiftDefineDetail> SO_ShiftDefineDetails
		{
			get
			{
				return this._SO_ShiftDefineDetails;
			}
			set
			{
				this._SO_ShiftDefineDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_SO_ShiftDefine", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Center.Entity = null;
						previousValue.SO_ShiftDefines.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.SO_ShiftDefines.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Shift_SO_ShiftDefine", Storage="_ERP_Shift", ThisKey="ShiftId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Shift ERP_Shift
		{
			get
			{
				return this._ERP_Shift.Entity;
			}
			set
			{
				ERP_Shift previousValue = this._ERP_Shift.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Shift.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Shift.Entity = null;
						previousValue.SO_ShiftDefines.Remove(this);
					}
					this._ERP_Shift.Entity = value;
					if ((value != null))
					{
						value.SO_ShiftDefines.Add(this);
						this._ShiftId = value.Id;
					}
					else
					{
						this._ShiftId = default(short);
					}
					this.SendPropertyChanged("ERP_Shift");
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
		
		private void attach_SO_ShiftDefineDetails(SO_ShiftDefineDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_ShiftDefine = this;
		}
		
		private void detach_SO_ShiftDefineDetails(SO_ShiftDefineDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_ShiftDefine = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_ShiftDefineDetail")]
	public class SO_ShiftDefineDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ShiftDefineId;
		
		private byte _EmployeeType;
		
		private int _EmployeeId;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<SO_ShiftDefine> _SO_ShiftDefine;
		
		public SO_ShiftDefineDetail()
		{
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._SO_ShiftDefine = default(EntityRef<SO_ShiftDefine>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShiftDefineId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ShiftDefineId
		{
			get
			{
				return this._ShiftDefineId;
			}
			set
			{
				if ((this._ShiftDefineId != value))
				{
					if (this._SO_ShiftDefine.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ShiftDefineId = value;
					this.SendPropertyChanged("ShiftDefineId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeType", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte EmployeeType
		{
			get
			{
				return this._EmployeeType;
			}
			set
			{
				if ((this._EmployeeType != value))
				{
					this.SendPropertyChanging();
					this._EmployeeType = value;
					this.SendPropertyChanged("EmployeeType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmployeeId
		{
			get
			{
				return this._EmployeeId;
			}
			set
			{
				if ((this._EmployeeId != value))
				{
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_ShiftDefineDetail", Storage="_ERP_Employee", ThisKey="EmployeeId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.SO_ShiftDefineDetails.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.SO_ShiftDefineDetails.Add(this);
						this._EmployeeId = value.Id;
					}
					else
					{
						this._EmployeeId = default(int);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_ShiftDefine_SO_ShiftDefineDetail", Storage="_SO_ShiftDefine", ThisKey="ShiftDefineId", OtherKey="Id", IsForeignKey=true)]
		public SO_ShiftDefine SO_ShiftDefine
		{
			get
			{
				return this._SO_ShiftDefine.Entity;
			}
			set
			{
				SO_ShiftDefine previousValue = this._SO_ShiftDefine.Entity;
				if (((previousValue != value) 
							|| (this._SO_ShiftDefine.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SO_ShiftDefine.Entity = null;
						previousValue.SO_ShiftDefineDetails.Remove(this);
					}
					this._SO_ShiftDefine.Entity = value;
					if ((value != null))
					{
						value.SO_ShiftDefineDetails.Add(this);
						this._ShiftDefineId = value.Id;
					}
					else
					{
						this._ShiftDefineId = default(int);
					}
					this.SendPropertyChanged("SO_ShiftDefine");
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
#pragma warning restore 1591
