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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreChecking")]
	public class Acc_StoreChecking : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _AutoCode;
		
		private short _BranchId;
		
		private int _CreatedById;
		
		private System.DateTime _CreateDate;
		
		private System.DateTime _CheckTodate;
		
		private System.Nullable<short> _IncAcountId;
		
		private System.Nullable<short> _DescAcountId;
		
		private string _Description;
		
		private System.Nullable<System.DateTime> _SystemDate;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private EntitySet<Acc_StoreCheckingDetail> _Acc_StoreCheckingDetails;
		
		private EntityRef<Acc_Account> _Acc_Account;
		
		private EntityRef<Acc_Account> _Acc_Account1;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
		public Acc_StoreChecking()
		{
			this._Acc_StoreCheckingDetails = new EntitySet<Acc_StoreCheckingDetail>(new Action<Acc_StoreCheckingDetail>(this.attach_Acc_StoreCheckingDetails), new Action<Acc_StoreCheckingDetail>(this.detach_Acc_StoreCheckingDetails));
			this._Acc_Account = default(EntityRef<Acc_Account>);
			this._Acc_Account1 = default(EntityRef<Acc_Account>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
		}

        /// <summary>
        /// Define column Id
        /// </summary>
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

        /// <summary>
        /// Define colume AutoCode
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCode", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._AutoCode = value;
					this.SendPropertyChanged("AutoCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchId", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short BranchId
		{
			get
			{
				return this._BranchId;
			}
			set
			{
				if ((this._BranchId != value))
				{
					if (this._ERP_SubBranch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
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
					this.SendPropertyChanging();
					this._CreatedById = value;
					this.SendPropertyChanged("CreatedById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckTodate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CheckTodate
		{
			get
			{
				return this._CheckTodate;
			}
			set
			{
				if ((this._CheckTodate != value))
				{
					this.SendPropertyChanging();
					this._CheckTodate = value;
					this.SendPropertyChanged("CheckTodate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncAcountId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> IncAcountId
		{
			get
			{
				return this._IncAcountId;
			}
			set
			{
				if ((this._IncAcountId != value))
				{
					if (this._Acc_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IncAcountId = value;
					this.SendPropertyChanged("IncAcountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescAcountId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> DescAcountId
		{
			get
			{
				return this._DescAcountId;
			}
			set
			{
				if ((this._DescAcountId != value))
				{
					if (this._Acc_Account1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DescAcountId = value;
					this.SendPropertyChanged("DescAcountId");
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> SystemDate
		{
			get
			{
				return this._SystemDate;
			}
			set
			{
				if ((this._SystemDate != value))
				{
					this.SendPropertyChanging();
					this._SystemDate = value;
					this.SendPropertyChanged("SystemDate");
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
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
        /// <summary>
        /// Define association Acc_StoreChecking_Acc_StoreCheckingDetail
        /// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreChecking_Acc_StoreCheckingDetail", Storage="_Acc_StoreCheckingDetails", ThisKey="Id", OtherKey="StoreCheckingId")]
		public EntitySet<Acc_StoreCheckingDetail> Acc_StoreCheckingDetails
		{
			get
			{
				return this._Acc_StoreCheckingDetails;
			}
			set
			{
				this._Acc_StoreCheckingDetails.Assign(value);
			}
		}

        /// <summary>
        /// Define association Acc_Account_Acc_StoreChecking
        /// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_StoreChecking", Storage="_Acc_Account", ThisKey="IncAcountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account
		{
			get
			{
				return this._Acc_Account.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account.Entity;
				if (((previousValue != value) 
							|| (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Account.Entity = null;
						previousValue.Acc_StoreCheckings.Remove(this);
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckings.Add(this);
						this._IncAcountId = value.Id;
					}
					else
					{
						this._IncAcountId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Acc_Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_StoreChecking1", Storage="_Acc_Account1", ThisKey="DescAcountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account1
		{
			get
			{
				return this._Acc_Account1.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account1.Entity;
				if (((previousValue != value) 
							|| (this._Acc_Account1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Account1.Entity = null;
						previousValue.Acc_StoreCheckings1.Remove(this);
					}
					this._Acc_Account1.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckings1.Add(this);
						this._DescAcountId = value.Id;
					}
					else
					{
						this._DescAcountId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Acc_Account1");
				}
			}
		}

        /// <summary>
        /// Define association ERP_Employee_Acc_StoreChecking
        /// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreChecking", Storage="_ERP_Employee", ThisKey="CreatedById", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_StoreCheckings.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckings.Add(this);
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

        /// <summary>
        /// Define association ERP_SubBranch_Acc_StoreChecking
        /// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_Acc_StoreChecking", Storage="_ERP_SubBranch", ThisKey="BranchId", OtherKey="Id", IsForeignKey=true)]
		public ERP_SubBranch ERP_SubBranch
		{
			get
			{
				return this._ERP_SubBranch.Entity;
			}
			set
			{
				ERP_SubBranch previousValue = this._ERP_SubBranch.Entity;
				if (((previousValue != value) 
							|| (this._ERP_SubBranch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_SubBranch.Entity = null;
						previousValue.Acc_StoreCheckings.Remove(this);
					}
					this._ERP_SubBranch.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckings.Add(this);
						this._BranchId = value.Id;
					}
					else
					{
						this._BranchId = default(short);
					}
					this.SendPropertyChanged("ERP_SubBranch");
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
		
		private void attach_Acc_StoreCheckingDetails(Acc_StoreCheckingDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreChecking = this;
		}
		
		private void detach_Acc_StoreCheckingDetails(Acc_StoreCheckingDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreChecking = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreCheckingDetail")]
	public class Acc_StoreCheckingDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<short> _StoreId;
		
		private int _ProductId;
		
		private int _StoreCheckingId;
		
		private bool _IsInc;
		
		private int _InventoryQuantity;
		
		private int _ActualQuanty;
		
		private decimal _InventoryAmount;
		
		private decimal _ActualAmount;
		
		private System.Nullable<int> _MoveToStoreBillDetailId;
		
		private System.Nullable<int> _BatchId;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail;
		
		private EntityRef<Acc_StoreChecking> _Acc_StoreChecking;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<ERP_Store> _ERP_Store;
		
		public Acc_StoreCheckingDetail()
		{
			this._Acc_StoreBillDetail = default(EntityRef<Acc_StoreBillDetail>);
			this._Acc_StoreChecking = default(EntityRef<Acc_StoreChecking>);
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._ERP_Store = default(EntityRef<ERP_Store>);
		}

        /// <summary>
        /// Define Id
        /// </summary>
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> StoreId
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
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreCheckingId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int StoreCheckingId
		{
			get
			{
				return this._StoreCheckingId;
			}
			set
			{
				if ((this._StoreCheckingId != value))
				{
					if (this._Acc_StoreChecking.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StoreCheckingId = value;
					this.SendPropertyChanged("StoreCheckingId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInc", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsInc
		{
			get
			{
				return this._IsInc;
			}
			set
			{
				if ((this._IsInc != value))
				{
					this.SendPropertyChanging();
					this._IsInc = value;
					this.SendPropertyChanged("IsInc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryQuantity", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int InventoryQuantity
		{
			get
			{
				return this._InventoryQuantity;
			}
			set
			{
				if ((this._InventoryQuantity != value))
				{
					this.SendPropertyChanging();
					this._InventoryQuantity = value;
					this.SendPropertyChanged("InventoryQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualQuanty", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ActualQuanty
		{
			get
			{
				return this._ActualQuanty;
			}
			set
			{
				if ((this._ActualQuanty != value))
				{
					this.SendPropertyChanging();
					this._ActualQuanty = value;
					this.SendPropertyChanged("ActualQuanty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryAmount", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal InventoryAmount
		{
			get
			{
				return this._InventoryAmount;
			}
			set
			{
				if ((this._InventoryAmount != value))
				{
					this.SendPropertyChanging();
					this._InventoryAmount = value;
					this.SendPropertyChanged("InventoryAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualAmount", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal ActualAmount
		{
			get
			{
				return this._ActualAmount;
			}
			set
			{
				if ((this._ActualAmount != value))
				{
					this.SendPropertyChanging();
					this._ActualAmount = value;
					this.SendPropertyChanged("ActualAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoveToStoreBillDetailId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MoveToStoreBillDetailId
		{
			get
			{
				return this._MoveToStoreBillDetailId;
			}
			set
			{
				if ((this._MoveToStoreBillDetailId != value))
				{
					if (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MoveToStoreBillDetailId = value;
					this.SendPropertyChanged("MoveToStoreBillDetailId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> BatchId
		{
			get
			{
				return this._BatchId;
			}
			set
			{
				if ((this._BatchId != value))
				{
					this.SendPropertyChanging();
					this._BatchId = value;
					this.SendPropertyChanged("BatchId");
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
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}

        /// <summary>
        /// Define association Acc_StoreBillDetail_Acc_StoreCheckingDetail
        /// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_StoreCheckingDetail", Storage="_Acc_StoreBillDetail", ThisKey="MoveToStoreBillDetailId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBillDetail Acc_StoreBillDetail
		{
			get
			{
				return this._Acc_StoreBillDetail.Entity;
			}
			set
			{
				Acc_StoreBillDetail previousValue = this._Acc_StoreBillDetail.Entity;
				if (((previousValue != value) 
							|| (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_StoreBillDetail.Entity = null;
						previousValue.Acc_StoreCheckingDetails.Remove(this);
					}
					this._Acc_StoreBillDetail.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckingDetails.Add(this);
						this._MoveToStoreBillDetailId = value.Id;
					}
					else
					{
						this._MoveToStoreBillDetailId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Acc_StoreBillDetail");
				}
			}
		}

        /// <summary>
        /// Define association Acc_StoreChecking_Acc_StoreCheckingDetail
        /// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreChecking_Acc_StoreCheckingDetail", Storage="_Acc_StoreChecking", ThisKey="StoreCheckingId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreChecking Acc_StoreChecking
		{
			get
			{
				return this._Acc_StoreChecking.Entity;
			}
			set
			{
				Acc_StoreChecking previousValue = this._Acc_StoreChecking.Entity;
				if (((previousValue != value) 
							|| (this._Acc_StoreChecking.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_StoreChecking.Entity = null;
						previousValue.Acc_StoreCheckingDetails.Remove(this);
					}
					this._Acc_StoreChecking.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckingDetails.Add(this);
						this._StoreCheckingId = value.Id;
					}
					else
					{
						this._StoreCheckingId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreChecking");
				}
			}
		}

        /// <summary>
        /// Define association ERP_Product_Acc_StoreCheckingDetail
        /// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_StoreCheckingDetail", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_StoreCheckingDetails.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckingDetails.Add(this);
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

        /// <summary>
        /// Define association ERP_Store_Acc_StoreCheckingDetail
        /// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_StoreCheckingDetail", Storage="_ERP_Store", ThisKey="StoreId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_StoreCheckingDetails.Remove(this);
					}
					this._ERP_Store.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckingDetails.Add(this);
						this._StoreId = value.Id;
					}
					else
					{
						this._StoreId = default(Nullable<short>);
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
	}
}
#pragma warning restore 1591
