#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_MapCenter")]
	public class Acc_MapCenter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaxCenterId;
		
		private int _InsideCenterId;

		public Acc_MapCenter()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCenterId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaxCenterId
		{
			get
			{
				return this._TaxCenterId;
			}
			set
			{
				if ((this._TaxCenterId != value))
				{
					this.SendPropertyChanging();
					this._TaxCenterId = value;
					this.SendPropertyChanged("TaxCenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsideCenterId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InsideCenterId
		{
			get
			{
				return this._InsideCenterId;
			}
			set
			{
				if ((this._InsideCenterId != value))
				{
					this.SendPropertyChanging();
					this._InsideCenterId = value;
					this.SendPropertyChanged("InsideCenterId");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_MethodConfig")]
	public class Acc_MethodConfig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private byte _Id;
		
		private int _CenterId;
		
		private byte _MethodId;
		
		private EntitySet<Acc_MethodConfigDetail> _Acc_MethodConfigDetails;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<Store_ImportExportMethod> _Store_ImportExportMethod;

		public Acc_MethodConfig()
		{
			this._Acc_MethodConfigDetails = new EntitySet<Acc_MethodConfigDetail>(new Action<Acc_MethodConfigDetail>(this.attach_Acc_MethodConfigDetails), new Action<Acc_MethodConfigDetail>(this.detach_Acc_MethodConfigDetails));
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._Store_ImportExportMethod = default(EntityRef<Store_ImportExportMethod>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodId", DbType="TinyInt NOT NULL")]
		public byte MethodId
		{
			get
			{
				return this._MethodId;
			}
			set
			{
				if ((this._MethodId != value))
				{
					if (this._Store_ImportExportMethod.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MethodId = value;
					this.SendPropertyChanged("MethodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_MethodConfig_Acc_MethodConfigDetail", Storage="_Acc_MethodConfigDetails", ThisKey="Id", OtherKey="MethodConfigId")]
		public EntitySet<Acc_MethodConfigDetail> Acc_MethodConfigDetails
		{
			get
			{
				return this._Acc_MethodConfigDetails;
			}
			set
			{
				this._Acc_MethodConfigDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_MethodConfig", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_MethodConfigs.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.Acc_MethodConfigs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Store_ImportExportMethod_Acc_MethodConfig", Storage="_Store_ImportExportMethod", ThisKey="MethodId", OtherKey="Id", IsForeignKey=true)]
		public Store_ImportExportMethod Store_ImportExportMethod
		{
			get
			{
				return this._Store_ImportExportMethod.Entity;
			}
			set
			{
				Store_ImportExportMethod previousValue = this._Store_ImportExportMethod.Entity;
				if (((previousValue != value) 
							|| (this._Store_ImportExportMethod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Store_ImportExportMethod.Entity = null;
						previousValue.Acc_MethodConfigs.Remove(this);
					}
					this._Store_ImportExportMethod.Entity = value;
					if ((value != null))
					{
						value.Acc_MethodConfigs.Add(this);
						this._MethodId = value.Id;
					}
					else
					{
						this._MethodId = default(byte);
					}
					this.SendPropertyChanged("Store_ImportExportMethod");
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
		
		private void attach_Acc_MethodConfigDetails(Acc_MethodConfigDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_MethodConfig = this;
		}
		
		private void detach_Acc_MethodConfigDetails(Acc_MethodConfigDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_MethodConfig = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_MethodConfigDetail")]
	public class Acc_MethodConfigDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private byte _Id;
		
		private byte _MethodConfigId;
		
		private string _RootCode;
		
		private string _TagetCode;
		
		private EntityRef<Acc_MethodConfig> _Acc_MethodConfig;

		public Acc_MethodConfigDetail()
		{
			this._Acc_MethodConfig = default(EntityRef<Acc_MethodConfig>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodConfigId", DbType="TinyInt NOT NULL")]
		public byte MethodConfigId
		{
			get
			{
				return this._MethodConfigId;
			}
			set
			{
				if ((this._MethodConfigId != value))
				{
					if (this._Acc_MethodConfig.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MethodConfigId = value;
					this.SendPropertyChanged("MethodConfigId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string RootCode
		{
			get
			{
				return this._RootCode;
			}
			set
			{
				if ((this._RootCode != value))
				{
					this.SendPropertyChanging();
					this._RootCode = value;
					this.SendPropertyChanged("RootCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagetCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string TagetCode
		{
			get
			{
				return this._TagetCode;
			}
			set
			{
				if ((this._TagetCode != value))
				{
					this.SendPropertyChanging();
					this._TagetCode = value;
					this.SendPropertyChanged("TagetCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_MethodConfig_Acc_MethodConfigDetail", Storage="_Acc_MethodConfig", ThisKey="MethodConfigId", OtherKey="Id", IsForeignKey=true)]
		public Acc_MethodConfig Acc_MethodConfig
		{
			get
			{
				return this._Acc_MethodConfig.Entity;
			}
			set
			{
				Acc_MethodConfig previousValue = this._Acc_MethodConfig.Entity;
				if (((previousValue != value) 
							|| (this._Acc_MethodConfig.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_MethodConfig.Entity = null;
						previousValue.Acc_MethodConfigDetails.Remove(this);
					}
					this._Acc_MethodConfig.Entity = value;
					if ((value != null))
					{
						value.Acc_MethodConfigDetails.Add(this);
						this._MethodConfigId = value.Id;
					}
					else
					{
						this._MethodConfigId = default(byte);
					}
					this.SendPropertyChanged("Acc_MethodConfig");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_MovementBill")]
	public class Acc_MovementBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntityRef<Acc_General> _Acc_General;

		public Acc_MovementBill()
		{
			this._Acc_General = default(EntityRef<Acc_General>);
		}
		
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
					if (this._Acc_General.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_MovementBill", Storage="_Acc_General", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_General Acc_General
		{
			get
			{
				return this._Acc_General.Entity;
			}
			set
			{
				Acc_General previousValue = this._Acc_General.Entity;
				if (((previousValue != value) 
							|| (this._Acc_General.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_General.Entity = null;
						previousValue.Acc_MovementBill = null;
					}
					this._Acc_General.Entity = value;
					if ((value != null))
					{
						value.Acc_MovementBill = this;
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_General");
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
