/*
 * Maps one row of dbo.Acc_Asset for LINQ to SQL. Scalar columns are change-notifying properties,
 * and seven EntityRef fields hold the single rows this asset points to through its key columns.
 * Scalar setters compare, raise PropertyChanging, store, then raise PropertyChanged with the
 * property name. Each reference setter keeps its key column in step: storing an entity copies that
 * entity's Id into the key field, and storing null resets the key to its default. Two of the
 * references point at Acc_Account, one through CostAcountId and one through DepreciationAccountId,
 * so an asset can name two accounts.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_Asset")]
	public partial class Acc_Asset : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name args used for every PropertyChanging event this asset raises.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// SmallInt key of the asset group; also written by the Acc_AssetGroup setter.
		/// </summary>
		private short _AssetGroupId;
		
		private int _AssetTypeId;
		
		private int _CenterId;
		
		private string _Code;
		
		/// <summary>
		/// Key behind the Acc_Account reference; the Acc_Account setter writes this field directly.
		/// </summary>
		private short _CostAcountId;
		
		private System.Nullable<int> _CountMonth;
		
		private int _DepartmentId;
		
		/// <summary>
		/// Key behind the Acc_Account1 reference, a second link into the same account table.
		/// </summary>
		private short _DepreciationAccountId;
		
		private System.Nullable<decimal> _DepreciationAmount;
		
		private int _DepreciationMonth;
		
		private string _Description;
		
		private int _Id;
		
		private System.Nullable<System.DateTime> _ImportDate;
		
		private bool _Inactive;
		
		private System.Nullable<System.DateTime> _MadeDate;
		
		/// <summary>
		/// Nullable key behind Shared_Country; it is the one key here that can be null, and
		/// clearing that reference sets it back to null rather than 0.
		/// </summary>
		private System.Nullable<short> _MadeFromId;
		
		private string _Name;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<int> _Quantity;
		
		private string _SeriNo;
		
		/// <summary>
		/// Key behind the ERP_Unit reference.
		/// </summary>
		private short _UnitId;
		
		private System.DateTime _UsingDate;
		
		/// <summary>
		/// The EntityRef fields below hold the referenced rows; each is read through Entity and
		/// tracks whether a value has been loaded or assigned, which the reference setters test.
		/// </summary>
		private EntityRef<Acc_Account> _Acc_Account;
		
		private EntityRef<Acc_Account> _Acc_Account1;
		
		private EntityRef<Acc_AssetGroup> _Acc_AssetGroup;
		
		private EntityRef<Acc_AssetType> _Acc_AssetType;
		
		private EntityRef<ERP_Unit> _ERP_Unit;
		
		private EntityRef<Shared_Country> _Shared_Country;
		
		private EntityRef<Shared_Department> _Shared_Department;
		
		/// <summary>
		/// default(EntityRef&lt;T&gt;) holds no entity and reports HasLoadedOrAssignedValue as
		/// false, so the first assignment to any reference passes its setter's check even when the
		/// value is null.
		/// </summary>
		public Acc_Asset()
		{
			this._Acc_Account = default(EntityRef<Acc_Account>);
			this._Acc_Account1 = default(EntityRef<Acc_Account>);
			this._Acc_AssetGroup = default(EntityRef<Acc_AssetGroup>);
			this._Acc_AssetType = default(EntityRef<Acc_AssetType>);
			this._ERP_Unit = default(EntityRef<ERP_Unit>);
			this._Shared_Country = default(EntityRef<Shared_Country>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
		}
		
		/// <summary>
		/// Scalar pattern shared by every column here: an equal value returns at once with no
		/// events, so reassigning the current value does not mark the asset changed. This setter
		/// touches only the key; _Acc_AssetGroup is left as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetGroupId", DbType="SmallInt NOT NULL")]
		public short AssetGroupId
		{
			get
			{
				return this._AssetGroupId;
			}
			set
			{
				if ((this._AssetGroupId != value))
				{
					this.SendPropertyChanging();
					this._AssetGroupId = value;
					this.SendPropertyChanged("AssetGroupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetTypeId", DbType="Int NOT NULL")]
		public int AssetTypeId
		{
			get
			{
				return this._AssetTypeId;
			}
			set
			{
				if ((this._AssetTypeId != value))
				{
					this.SendPropertyChanging();
					this._AssetTypeId = value;
					this.SendPropertyChanged("AssetTypeId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(255)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		/// <summary>
		/// Assigning through Acc_Account changes this value without passing through here, so in
		/// that case listeners get a PropertyChanged for Acc_Account but none for CostAcountId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostAcountId", DbType="SmallInt NOT NULL")]
		public short CostAcountId
		{
			get
			{
				return this._CostAcountId;
			}
			set
			{
				if ((this._CostAcountId != value))
				{
					this.SendPropertyChanging();
					this._CostAcountId = value;
					this.SendPropertyChanged("CostAcountId");
				}
			}
		}
		
		/// <summary>
		/// Nullable month count; the lifted comparison treats null to null as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountMonth", DbType="Int")]
		public System.Nullable<int> CountMonth
		{
			get
			{
				return this._CountMonth;
			}
			set
			{
				if ((this._CountMonth != value))
				{
					this.SendPropertyChanging();
					this._CountMonth = value;
					this.SendPropertyChanged("CountMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int NOT NULL")]
		public int DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
				if ((this._DepartmentId != value))
				{
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
				}
			}
		}
		
		/// <summary>
		/// Key for Acc_Account1; as with CostAcountId, assigning the reference raises only an
		/// Acc_Account1 event, not one for this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepreciationAccountId", DbType="SmallInt NOT NULL")]
		public short DepreciationAccountId
		{
			get
			{
				return this._DepreciationAccountId;
			}
			set
			{
				if ((this._DepreciationAccountId != value))
				{
					this.SendPropertyChanging();
					this._DepreciationAccountId = value;
					this.SendPropertyChanged("DepreciationAccountId");
				}
			}
		}
		
		/// <summary>
		/// Money column mapped to decimal?; null stays null rather than becoming 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepreciationAmount", DbType="Money")]
		public System.Nullable<decimal> DepreciationAmount
		{
			get
			{
				return this._DepreciationAmount;
			}
			set
			{
				if ((this._DepreciationAmount != value))
				{
					this.SendPropertyChanging();
					this._DepreciationAmount = value;
					this.SendPropertyChanged("DepreciationAmount");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL, so a plain int that starts at 0 on a new asset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepreciationMonth", DbType="Int NOT NULL")]
		public int DepreciationMonth
		{
			get
			{
				return this._DepreciationMonth;
			}
			set
			{
				if ((this._DepreciationMonth != value))
				{
					this.SendPropertyChanging();
					this._DepreciationMonth = value;
					this.SendPropertyChanged("DepreciationMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)")]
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
		
		/// <summary>
		/// IDENTITY primary key: a new asset keeps Id 0 until SubmitChanges inserts it, then
		/// AutoSync.OnInsert copies the generated value back.
		/// </summary>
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
		
		/// <summary>
		/// Nullable dates compare with the lifted !=, so setting null when already null raises
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ImportDate
		{
			get
			{
				return this._ImportDate;
			}
			set
			{
				if ((this._ImportDate != value))
				{
					this.SendPropertyChanging();
					this._ImportDate = value;
					this.SendPropertyChanged("ImportDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inactive", DbType="Bit NOT NULL")]
		public bool Inactive
		{
			get
			{
				return this._Inactive;
			}
			set
			{
				if ((this._Inactive != value))
				{
					this.SendPropertyChanging();
					this._Inactive = value;
					this.SendPropertyChanged("Inactive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MadeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> MadeDate
		{
			get
			{
				return this._MadeDate;
			}
			set
			{
				if ((this._MadeDate != value))
				{
					this.SendPropertyChanging();
					this._MadeDate = value;
					this.SendPropertyChanged("MadeDate");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other keys this one can be null, which leaves no country linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MadeFromId", DbType="SmallInt")]
		public System.Nullable<short> MadeFromId
		{
			get
			{
				return this._MadeFromId;
			}
			set
			{
				if ((this._MadeFromId != value))
				{
					this.SendPropertyChanging();
					this._MadeFromId = value;
					this.SendPropertyChanged("MadeFromId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int")]
		public System.Nullable<int> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeriNo", DbType="NVarChar(255)")]
		public string SeriNo
		{
			get
			{
				return this._SeriNo;
			}
			set
			{
				if ((this._SeriNo != value))
				{
					this.SendPropertyChanging();
					this._SeriNo = value;
					this.SendPropertyChanged("SeriNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitId", DbType="SmallInt NOT NULL")]
		public short UnitId
		{
			get
			{
				return this._UnitId;
			}
			set
			{
				if ((this._UnitId != value))
				{
					this.SendPropertyChanging();
					this._UnitId = value;
					this.SendPropertyChanged("UnitId");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL DateTime: a new asset carries default(DateTime) here until UsingDate is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsingDate", DbType="DateTime NOT NULL")]
		public System.DateTime UsingDate
		{
			get
			{
				return this._UsingDate;
			}
			set
			{
				if ((this._UsingDate != value))
				{
					this.SendPropertyChanging();
					this._UsingDate = value;
					this.SendPropertyChanged("UsingDate");
				}
			}
		}
		
		/// <summary>
		/// Cost account reference through CostAcountId. The setter runs when the new value differs
		/// or nothing has been loaded or assigned yet; it raises PropertyChanging, drops the old
		/// entity, stores the new one and copies its Id into _CostAcountId. For example, assigning
		/// an account whose Id is 12 leaves CostAcountId at 12, and assigning null afterwards sets
		/// it to 0. Only this side changes; nothing here touches collections on Acc_Account.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_Asset", Storage="_Acc_Account", ThisKey="CostAcountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account
		{
			get
			{
				return this._Acc_Account.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of null go through
				// even though previousValue is also null, so the reference is then recorded as
				// assigned.
				if (((previousValue != value) || (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Account.Entity = null;
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						this._CostAcountId = value.Id;
					}
					else
					{
						this._CostAcountId = default(short);
					}
					this.SendPropertyChanged("Acc_Account");
				}
			}
		}
		
		/// <summary>
		/// Depreciation account reference, same steps as Acc_Account but driving
		/// DepreciationAccountId; it may name the same account as Acc_Account or a different one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_Asset1", Storage="_Acc_Account1", ThisKey="DepreciationAccountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account1
		{
			get
			{
				return this._Acc_Account1.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account1.Entity;
				if (((previousValue != value) || (this._Acc_Account1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Account1.Entity = null;
					}
					this._Acc_Account1.Entity = value;
					if ((value != null))
					{
						this._DepreciationAccountId = value.Id;
					}
					else
					{
						this._DepreciationAccountId = default(short);
					}
					this.SendPropertyChanged("Acc_Account1");
				}
			}
		}
		
		/// <summary>
		/// Asset group reference; null resets AssetGroupId to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AssetGroup_Acc_Asset", Storage="_Acc_AssetGroup", ThisKey="AssetGroupId", OtherKey="Id", IsForeignKey=true)]
		public Acc_AssetGroup Acc_AssetGroup
		{
			get
			{
				return this._Acc_AssetGroup.Entity;
			}
			set
			{
				Acc_AssetGroup previousValue = this._Acc_AssetGroup.Entity;
				if (((previousValue != value) || (this._Acc_AssetGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_AssetGroup.Entity = null;
					}
					this._Acc_AssetGroup.Entity = value;
					if ((value != null))
					{
						this._AssetGroupId = value.Id;
					}
					else
					{
						this._AssetGroupId = default(short);
					}
					this.SendPropertyChanged("Acc_AssetGroup");
				}
			}
		}
		
		/// <summary>
		/// Asset type reference; AssetTypeId is an int, so null resets it to default(int), which is
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AssetType_Acc_Asset", Storage="_Acc_AssetType", ThisKey="AssetTypeId", OtherKey="Id", IsForeignKey=true)]
		public Acc_AssetType Acc_AssetType
		{
			get
			{
				return this._Acc_AssetType.Entity;
			}
			set
			{
				Acc_AssetType previousValue = this._Acc_AssetType.Entity;
				if (((previousValue != value) || (this._Acc_AssetType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_AssetType.Entity = null;
					}
					this._Acc_AssetType.Entity = value;
					if ((value != null))
					{
						this._AssetTypeId = value.Id;
					}
					else
					{
						this._AssetTypeId = default(int);
					}
					this.SendPropertyChanged("Acc_AssetType");
				}
			}
		}
		
		/// <summary>
		/// Unit reference keyed on UnitId; null resets it to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Unit_Acc_Asset", Storage="_ERP_Unit", ThisKey="UnitId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Unit ERP_Unit
		{
			get
			{
				return this._ERP_Unit.Entity;
			}
			set
			{
				ERP_Unit previousValue = this._ERP_Unit.Entity;
				if (((previousValue != value) || (this._ERP_Unit.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Unit.Entity = null;
					}
					this._ERP_Unit.Entity = value;
					if ((value != null))
					{
						this._UnitId = value.Id;
					}
					else
					{
						this._UnitId = default(short);
					}
					this.SendPropertyChanged("ERP_Unit");
				}
			}
		}
		
		/// <summary>
		/// Country reference through MadeFromId. Because the key is short?, null resets it to
		/// default(short?), which is null, not 0: assigning a country with Id 3 gives MadeFromId 3,
		/// assigning null gives null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Country_Acc_Asset", Storage="_Shared_Country", ThisKey="MadeFromId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Country Shared_Country
		{
			get
			{
				return this._Shared_Country.Entity;
			}
			set
			{
				Shared_Country previousValue = this._Shared_Country.Entity;
				if (((previousValue != value) || (this._Shared_Country.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Country.Entity = null;
					}
					this._Shared_Country.Entity = value;
					if ((value != null))
					{
						this._MadeFromId = value.Id;
					}
					else
					{
						this._MadeFromId = default(System.Nullable<short>);
					}
					this.SendPropertyChanged("Shared_Country");
				}
			}
		}
		
		/// <summary>
		/// Department reference; null resets DepartmentId to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_Acc_Asset", Storage="_Shared_Department", ThisKey="DepartmentId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Department Shared_Department
		{
			get
			{
				return this._Shared_Department.Entity;
			}
			set
			{
				Shared_Department previousValue = this._Shared_Department.Entity;
				if (((previousValue != value) || (this._Shared_Department.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Department.Entity = null;
					}
					this._Shared_Department.Entity = value;
					if ((value != null))
					{
						this._DepartmentId = value.Id;
					}
					else
					{
						this._DepartmentId = default(int);
					}
					this.SendPropertyChanged("Shared_Department");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each change and skipped when nothing has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Carries the changed property's name, which for the reference setters is the reference's
		/// name, not the key column's.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
