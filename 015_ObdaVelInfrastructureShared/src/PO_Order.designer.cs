using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ObdaVel.Infrastructure.Shared
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PO_Order")]
	public partial class PO_Order : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CenterId;
		
		private string _AutoCode;
		
		private System.DateTime _CreatedDate;
		
		private int _CreatedById;
		
		private int _ContactId;
		
		private short _StoreId;
		
		private string _Description;
		
		private System.Nullable<int> _ApproveById;
		
		private System.Nullable<System.DateTime> _ApproveByDate;
		
		private string _AttachFile;
		
		private short _StatusId;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private EntitySet<PO_OrderDetail> _PO_OrderDetails;
		
		private EntityRef<Acc_Contact> _Acc_Contact;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_Employee> _ERP_Employee1;
		
		private EntityRef<ERP_Store> _ERP_Store;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnCenterIdChanging(int value);
		partial void OnCenterIdChanged();
		partial void OnAutoCodeChanging(string value);
		partial void OnAutoCodeChanged();
		partial void OnCreatedDateChanging(System.DateTime value);
		partial void OnCreatedDateChanged();
		partial void OnCreatedByIdChanging(int value);
		partial void OnCreatedByIdChanged();
		partial void OnContactIdChanging(int value);
		partial void OnContactIdChanged();
		partial void OnStoreIdChanging(short value);
		partial void OnStoreIdChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnApproveByIdChanging(System.Nullable<int> value);
		partial void OnApproveByIdChanged();
		partial void OnApproveByDateChanging(System.Nullable<System.DateTime> value);
		partial void OnApproveByDateChanged();
		partial void OnAttachFileChanging(string value);
		partial void OnAttachFileChanged();
		partial void OnStatusIdChanging(short value);
		partial void OnStatusIdChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		#endregion
		
		public PO_Order()
		{
			this._PO_OrderDetails = new EntitySet<PO_OrderDetail>(new Action<PO_OrderDetail>(this.attach_PO_OrderDetails), new Action<PO_OrderDetail>(this.detach_PO_OrderDetails));
			this._Acc_Contact = default(EntityRef<Acc_Contact>);
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_Employee1 = default(EntityRef<ERP_Employee>);
			this._ERP_Store = default(EntityRef<ERP_Store>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCenterIdChanging(value);
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
					this.OnCenterIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCode", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string AutoCode
		{
			get
			{
				return this._AutoCode;
			}
			set
			{
				if ((this._AutoCode != value))
				{
					this.OnAutoCodeChanging(value);
					this.SendPropertyChanging();
					this._AutoCode = value;
					this.SendPropertyChanged("AutoCode");
					this.OnAutoCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedById", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCreatedByIdChanging(value);
					this.SendPropertyChanging();
					this._CreatedById = value;
					this.SendPropertyChanged("CreatedById");
					this.OnCreatedByIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ContactId
		{
			get
			{
				return this._ContactId;
			}
			set
			{
				if ((this._ContactId != value))
				{
					if (this._Acc_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContactIdChanging(value);
					this.SendPropertyChanging();
					this._ContactId = value;
					this.SendPropertyChanged("ContactId");
					this.OnContactIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short StoreId
		{
			get
			{
				return this._StoreId;
			}
			set
			{
				if ((this._StoreId != value))
				{
					if (this._ERP_Store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStoreIdChanging(value);
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
					this.OnStoreIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveById", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ApproveById
		{
			get
			{
				return this._ApproveById;
			}
			set
			{
				if ((this._ApproveById != value))
				{
					if (this._ERP_Employee1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnApproveByIdChanging(value);
					this.SendPropertyChanging();
					this._ApproveById = value;
					this.SendPropertyChanged("ApproveById");
					this.OnApproveByIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveByDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ApproveByDate
		{
			get
			{
				return this._ApproveByDate;
			}
			set
			{
				if ((this._ApproveByDate != value))
				{
					this.OnApproveByDateChanging(value);
					this.SendPropertyChanging();
					this._ApproveByDate = value;
					this.SendPropertyChanged("ApproveByDate");
					this.OnApproveByDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachFile", DbType="NVarChar(256)", UpdateCheck=UpdateCheck.Never)]
		public string AttachFile
		{
			get
			{
				return this._AttachFile;
			}
			set
			{
				if ((this._AttachFile != value))
				{
					this.OnAttachFileChanging(value);
					this.SendPropertyChanging();
					this._AttachFile = value;
					this.SendPropertyChanged("AttachFile");
					this.OnAttachFileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusId", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short StatusId
		{
			get
			{
				return this._StatusId;
			}
			set
			{
				if ((this._StatusId != value))
				{
					this.OnStatusIdChanging(value);
					this.SendPropertyChanging();
					this._StatusId = value;
					this.SendPropertyChanged("StatusId");
					this.OnStatusIdChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PO_Order_PO_OrderDetail", Storage="_PO_OrderDetails", ThisKey="Id", OtherKey="OrderId")]
		public EntitySet<PO_OrderDetail> PO_OrderDetails
		{
			get
			{
				return this._PO_OrderDetails;
			}
			set
			{
				this._PO_OrderDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Contact_PO_Order", Storage="_Acc_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Contact Acc_Contact
		{
			get
			{
				return this._Acc_Contact.Entity;
			}
			set
			{
				Acc_Contact previousValue = this._Acc_Contact.Entity;
				if (((previousValue != value) 
							|| (this._Acc_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Contact.Entity = null;
						previousValue.PO_Orders.Remove(this);
					}
					this._Acc_Contact.Entity = value;
					if ((value != null))
					{
						value.PO_Orders.Add(this);
						this._ContactId = value.Id;
					}
					else
					{
						this._ContactId = default(int);
					}
					this.SendPropertyChanged("Acc_Contact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_PO_Order", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.PO_Orders.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.PO_Orders.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_PO_Order", Storage="_ERP_Employee", ThisKey="CreatedById", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.PO_Orders.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.PO_Orders.Add(this);
						this._CreatedById = value.Id;
					}
					else
					{
						this._CreatedById = default(int);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_PO_Order1", Storage="_ERP_Employee1", ThisKey="ApproveById", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.PO_Orders1.Remove(this);
					}
					this._ERP_Employee1.Entity = value;
					if ((value != null))
					{
						value.PO_Orders1.Add(this);
						this._ApproveById = value.Id;
					}
					else
					{
						this._ApproveById = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_PO_Order", Storage="_ERP_Store", ThisKey="StoreId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Store ERP_Store
		{
			get
			{
				return this._ERP_Store.Entity;
			}
			set
			{
				ERP_Store previousValue = this._ERP_Store.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Store.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Store.Entity = null;
						previousValue.PO_Orders.Remove(this);
					}
					this._ERP_Store.Entity = value;
					if ((value != null))
					{
						value.PO_Orders.Add(this);
						this._StoreId = value.Id;
					}
					else
					{
						this._StoreId = default(short);
					}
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
		
		private void attach_PO_OrderDetails(PO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.PO_Order = this;
		}
		
		private void detach_PO_OrderDetails(PO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.PO_Order = null;
		}
	}
}
#pragma warning restore 1591
