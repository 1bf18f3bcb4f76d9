namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_Order")]
	public partial class SO_Order : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private short _BranchId;
		
		private string _AutoCode;
		
		private System.DateTime _CreatedDate;
		
		private bool _PayByCash;
		
		private int _CreatedById;
		
		private string _Description;
		
		private int _StateId;
		
		private int _ContactId;
		
		private string _ContactName;
		
		private System.Nullable<int> _SaleEmployeeId;
		
		private System.Nullable<int> _ReviewById;
		
		private System.Nullable<System.DateTime> _ReviewByDate;
		
		private string _ReviewDescription;
		
		private System.Nullable<int> _GuarantedById;
		
		private System.Nullable<System.DateTime> _GuarantedDate;
		
		private string _GuaranteDescription;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private System.Nullable<decimal> _UnpaidAmount;
		
		private string _InsideDescription;
		
		private string _CustomerName;
		
		private string _ContactAddress;
		
		private string _ContactPhone;
		
		private string _ContactEmail;
		
		private string _ContactJob;
		
		private string _ContactTaxCode;
		
		private System.Nullable<System.DateTime> _ContactBirthDay;
		
		private System.Nullable<int> _ReviewPriceById;
		
		private System.Nullable<System.DateTime> _ReviewPriceDate;
		
		private string _ReviewPriceDescription;
		
		private string _GuaranteResion;
		
		private System.Nullable<System.DateTime> _CreatedExportDate;
		
		private System.Nullable<bool> _IsRetail;
		
		private System.Nullable<int> _DepartmentId;
		
		private string _DeliveryAddress;

		private EntitySet<SO_OrderDetail> _SO_OrderDetails;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_Employee> _ERP_Employee1;
		
		private EntityRef<ERP_Employee> _ERP_Employee2;
		
		private EntityRef<ERP_Employee> _ERP_Employee3;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
		private EntityRef<Shared_Department> _Shared_Department;
		
		private EntityRef<ERP_Employee> _ERP_Employee4;
		
		private EntityRef<Shared_Contact> _Shared_Contact;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnBranchIdChanging(short value);
		partial void OnBranchIdChanged();
		partial void OnAutoCodeChanging(string value);
		partial void OnAutoCodeChanged();
		partial void OnCreatedDateChanging(System.DateTime value);
		partial void OnCreatedDateChanged();
		partial void OnPayByCashChanging(bool value);
		partial void OnPayByCashChanged();
		partial void OnCreatedByIdChanging(int value);
		partial void OnCreatedByIdChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnStateIdChanging(int value);
		partial void OnStateIdChanged();
		partial void OnContactIdChanging(int value);
		partial void OnContactIdChanged();
		partial void OnContactNameChanging(string value);
		partial void OnContactNameChanged();
		partial void OnSaleEmployeeIdChanging(System.Nullable<int> value);
		partial void OnSaleEmployeeIdChanged();
		partial void OnReviewByIdChanging(System.Nullable<int> value);
		partial void OnReviewByIdChanged();
		partial void OnReviewByDateChanging(System.Nullable<System.DateTime> value);
		partial void OnReviewByDateChanged();
		partial void OnReviewDescriptionChanging(string value);
		partial void OnReviewDescriptionChanged();
		partial void OnGuarantedByIdChanging(System.Nullable<int> value);
		partial void OnGuarantedByIdChanged();
		partial void OnGuarantedDateChanging(System.Nullable<System.DateTime> value);
		partial void OnGuarantedDateChanged();
		partial void OnGuaranteDescriptionChanging(string value);
		partial void OnGuaranteDescriptionChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnUnpaidAmountChanging(System.Nullable<decimal> value);
		partial void OnUnpaidAmountChanged();
		partial void OnInsideDescriptionChanging(string value);
		partial void OnInsideDescriptionChanged();
		partial void OnCustomerNameChanging(string value);
		partial void OnCustomerNameChanged();
		partial void OnContactAddressChanging(string value);
		partial void OnContactAddressChanged();
		partial void OnContactPhoneChanging(string value);
		partial void OnContactPhoneChanged();
		partial void OnContactEmailChanging(string value);
		partial void OnContactEmailChanged();
		partial void OnContactJobChanging(string value);
		partial void OnContactJobChanged();
		partial void OnContactTaxCodeChanging(string value);
		partial void OnContactTaxCodeChanged();
		partial void OnContactBirthDayChanging(System.Nullable<System.DateTime> value);
		partial void OnContactBirthDayChanged();
		partial void OnReviewPriceByIdChanging(System.Nullable<int> value);
		partial void OnReviewPriceByIdChanged();
		partial void OnReviewPriceDateChanging(System.Nullable<System.DateTime> value);
		partial void OnReviewPriceDateChanged();
		partial void OnReviewPriceDescriptionChanging(string value);
		partial void OnReviewPriceDescriptionChanged();
		partial void OnGuaranteResionChanging(string value);
		partial void OnGuaranteResionChanged();
		partial void OnCreatedExportDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCreatedExportDateChanged();
		partial void OnIsRetailChanging(System.Nullable<bool> value);
		partial void OnIsRetailChanged();
		partial void OnDepartmentIdChanging(System.Nullable<int> value);
		partial void OnDepartmentIdChanged();
		partial void OnDeliveryAddressChanging(string value);
		partial void OnDeliveryAddressChanged();
		#endregion

		public SO_Order()
		{
			this._SO_OrderDetails = new EntitySet<SO_OrderDetail>(new Action<SO_OrderDetail>(this.attach_SO_OrderDetails), new Action<SO_OrderDetail>(this.detach_SO_OrderDetails));
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_Employee1 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee2 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee3 = default(EntityRef<ERP_Employee>);
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
			this._ERP_Employee4 = default(EntityRef<ERP_Employee>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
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
					this.OnBranchIdChanging(value);
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
					this.OnBranchIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayByCash", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool PayByCash
		{
			get
			{
				return this._PayByCash;
			}
			set
			{
				if ((this._PayByCash != value))
				{
					this.OnPayByCashChanging(value);
					this.SendPropertyChanging();
					this._PayByCash = value;
					this.SendPropertyChanged("PayByCash");
					this.OnPayByCashChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(128) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int StateId
		{
			get
			{
				return this._StateId;
			}
			set
			{
				if ((this._StateId != value))
				{
					this.OnStateIdChanging(value);
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
					this.OnStateIdChanged();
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
					if (this._Shared_Contact.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(128) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ContactName
		{
			get
			{
				return this._ContactName;
			}
			set
			{
				if ((this._ContactName != value))
				{
					this.OnContactNameChanging(value);
					this.SendPropertyChanging();
					this._ContactName = value;
					this.SendPropertyChanged("ContactName");
					this.OnContactNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleEmployeeId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SaleEmployeeId
		{
			get
			{
				return this._SaleEmployeeId;
			}
			set
			{
				if ((this._SaleEmployeeId != value))
				{
					if (this._ERP_Employee3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSaleEmployeeIdChanging(value);
					this.SendPropertyChanging();
					this._SaleEmployeeId = value;
					this.SendPropertyChanged("SaleEmployeeId");
					this.OnSaleEmployeeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewById", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ReviewById
		{
			get
			{
				return this._ReviewById;
			}
			set
			{
				if ((this._ReviewById != value))
				{
					if (this._ERP_Employee1.HasLoadedOrAssignedValue || this._ERP_Employee4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnReviewByIdChanging(value);
					this.SendPropertyChanging();
					this._ReviewById = value;
					this.SendPropertyChanged("ReviewById");
					this.OnReviewByIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewByDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ReviewByDate
		{
			get
			{
				return this._ReviewByDate;
			}
			set
			{
				if ((this._ReviewByDate != value))
				{
					this.OnReviewByDateChanging(value);
					this.SendPropertyChanging();
					this._ReviewByDate = value;
					this.SendPropertyChanged("ReviewByDate");
					this.OnReviewByDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewDescription", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string ReviewDescription
		{
			get
			{
				return this._ReviewDescription;
			}
			set
			{
				if ((this._ReviewDescription != value))
				{
					this.OnReviewDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ReviewDescription = value;
					this.SendPropertyChanged("ReviewDescription");
					this.OnReviewDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuarantedById", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> GuarantedById
		{
			get
			{
				return this._GuarantedById;
			}
			set
			{
				if ((this._GuarantedById != value))
				{
					if (this._ERP_Employee2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnGuarantedByIdChanging(value);
					this.SendPropertyChanging();
					this._GuarantedById = value;
					this.SendPropertyChanged("GuarantedById");
					this.OnGuarantedByIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuarantedDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> GuarantedDate
		{
			get
			{
				return this._GuarantedDate;
			}
			set
			{
				if ((this._GuarantedDate != value))
				{
					this.OnGuarantedDateChanging(value);
					this.SendPropertyChanging();
					this._GuarantedDate = value;
					this.SendPropertyChanged("GuarantedDate");
					this.OnGuarantedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuaranteDescription", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string GuaranteDescription
		{
			get
			{
				return this._GuaranteDescription;
			}
			set
			{
				if ((this._GuaranteDescription != value))
				{
					this.OnGuaranteDescriptionChanging(value);
					this.SendPropertyChanging();
					this._GuaranteDescription = value;
					this.SendPropertyChanged("GuaranteDescription");
					this.OnGuaranteDescriptionChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnpaidAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> UnpaidAmount
		{
			get
			{
				return this._UnpaidAmount;
			}
			set
			{
				if ((this._UnpaidAmount != value))
				{
					this.OnUnpaidAmountChanging(value);
					this.SendPropertyChanging();
					this._UnpaidAmount = value;
					this.SendPropertyChanged("UnpaidAmount");
					this.OnUnpaidAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsideDescription", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string InsideDescription
		{
			get
			{
				return this._InsideDescription;
			}
			set
			{
				if ((this._InsideDescription != value))
				{
					this.OnInsideDescriptionChanging(value);
					this.SendPropertyChanging();
					this._InsideDescription = value;
					this.SendPropertyChanged("InsideDescription");
					this.OnInsideDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this.OnCustomerNameChanging(value);
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
					this.OnCustomerNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactAddress", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string ContactAddress
		{
			get
			{
				return this._ContactAddress;
			}
			set
			{
				if ((this._ContactAddress != value))
				{
					this.OnContactAddressChanging(value);
					this.SendPropertyChanging();
					this._ContactAddress = value;
					this.SendPropertyChanged("ContactAddress");
					this.OnContactAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPhone", DbType="NVarChar(64)", UpdateCheck=UpdateCheck.Never)]
		public string ContactPhone
		{
			get
			{
				return this._ContactPhone;
			}
			set
			{
				if ((this._ContactPhone != value))
				{
					this.OnContactPhoneChanging(value);
					this.SendPropertyChanging();
					this._ContactPhone = value;
					this.SendPropertyChanged("ContactPhone");
					this.OnContactPhoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactEmail", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string ContactEmail
		{
			get
			{
				return this._ContactEmail;
			}
			set
			{
				if ((this._ContactEmail != value))
				{
					this.OnContactEmailChanging(value);
					this.SendPropertyChanging();
					this._ContactEmail = value;
					this.SendPropertyChanged("ContactEmail");
					this.OnContactEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactJob", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string ContactJob
		{
			get
			{
				return this._ContactJob;
			}
			set
			{
				if ((this._ContactJob != value))
				{
					this.OnContactJobChanging(value);
					this.SendPropertyChanging();
					this._ContactJob = value;
					this.SendPropertyChanged("ContactJob");
					this.OnContactJobChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactTaxCode", DbType="NVarChar(64)", UpdateCheck=UpdateCheck.Never)]
		public string ContactTaxCode
		{
			get
			{
				return this._ContactTaxCode;
			}
			set
			{
				if ((this._ContactTaxCode != value))
				{
					this.OnContactTaxCodeChanging(value);
					this.SendPropertyChanging();
					this._ContactTaxCode = value;
					this.SendPropertyChanged("ContactTaxCode");
					this.OnContactTaxCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactBirthDay", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ContactBirthDay
		{
			get
			{
				return this._ContactBirthDay;
			}
			set
			{
				if ((this._ContactBirthDay != value))
				{
					this.OnContactBirthDayChanging(value);
					this.SendPropertyChanging();
					this._ContactBirthDay = value;
					this.SendPropertyChanged("ContactBirthDay");
					this.OnContactBirthDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceById", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ReviewPriceById
		{
			get
			{
				return this._ReviewPriceById;
			}
			set
			{
				if ((this._ReviewPriceById != value))
				{
					this.OnReviewPriceByIdChanging(value);
					this.SendPropertyChanging();
					this._ReviewPriceById = value;
					this.SendPropertyChanged("ReviewPriceById");
					this.OnReviewPriceByIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ReviewPriceDate
		{
			get
			{
				return this._ReviewPriceDate;
			}
			set
			{
				if ((this._ReviewPriceDate != value))
				{
					this.OnReviewPriceDateChanging(value);
					this.SendPropertyChanging();
					this._ReviewPriceDate = value;
					this.SendPropertyChanged("ReviewPriceDate");
					this.OnReviewPriceDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceDescription", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string ReviewPriceDescription
		{
			get
			{
				return this._ReviewPriceDescription;
			}
			set
			{
				if ((this._ReviewPriceDescription != value))
				{
					this.OnReviewPriceDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ReviewPriceDescription = value;
					this.SendPropertyChanged("ReviewPriceDescription");
					this.OnReviewPriceDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuaranteResion", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string GuaranteResion
		{
			get
			{
				return this._GuaranteResion;
			}
			set
			{
				if ((this._GuaranteResion != value))
				{
					this.OnGuaranteResionChanging(value);
					this.SendPropertyChanging();
					this._GuaranteResion = value;
					this.SendPropertyChanged("GuaranteResion");
					this.OnGuaranteResionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedExportDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CreatedExportDate
		{
			get
			{
				return this._CreatedExportDate;
			}
			set
			{
				if ((this._CreatedExportDate != value))
				{
					this.OnCreatedExportDateChanging(value);
					this.SendPropertyChanging();
					this._CreatedExportDate = value;
					this.SendPropertyChanged("CreatedExportDate");
					this.OnCreatedExportDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRetail", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsRetail
		{
			get
			{
				return this._IsRetail;
			}
			set
			{
				if ((this._IsRetail != value))
				{
					this.OnIsRetailChanging(value);
					this.SendPropertyChanging();
					this._IsRetail = value;
					this.SendPropertyChanged("IsRetail");
					this.OnIsRetailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
				if ((this._DepartmentId != value))
				{
					if (this._Shared_Department.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDepartmentIdChanging(value);
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
					this.OnDepartmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string DeliveryAddress
		{
			get
			{
				return this._DeliveryAddress;
			}
			set
			{
				if ((this._DeliveryAddress != value))
				{
					this.OnDeliveryAddressChanging(value);
					this.SendPropertyChanging();
					this._DeliveryAddress = value;
					this.SendPropertyChanged("DeliveryAddress");
					this.OnDeliveryAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Order_SO_OrderDetail", Storage="_SO_OrderDetails", ThisKey="Id", OtherKey="OrderId")]
		public EntitySet<SO_OrderDetail> SO_OrderDetails
		{
			get
			{
				return this._SO_OrderDetails;
			}
			set
			{
				this._SO_OrderDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order", Storage="_ERP_Employee", ThisKey="CreatedById", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.SO_Orders.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.SO_Orders.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order1", Storage="_ERP_Employee1", ThisKey="ReviewById", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.SO_Orders1.Remove(this);
					}
					this._ERP_Employee1.Entity = value;
					if ((value != null))
					{
						value.SO_Orders1.Add(this);
						this._ReviewById = value.Id;
					}
					else
					{
						this._ReviewById = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order2", Storage="_ERP_Employee2", ThisKey="GuarantedById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee2
		{
			get
			{
				return this._ERP_Employee2.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee2.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee2.Entity = null;
						previousValue.SO_Orders2.Remove(this);
					}
					this._ERP_Employee2.Entity = value;
					if ((value != null))
					{
						value.SO_Orders2.Add(this);
						this._GuarantedById = value.Id;
					}
					else
					{
						this._GuarantedById = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order3", Storage="_ERP_Employee3", ThisKey="SaleEmployeeId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee3
		{
			get
			{
				return this._ERP_Employee3.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee3.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee3.Entity = null;
						previousValue.SO_Orders3.Remove(this);
					}
					this._ERP_Employee3.Entity = value;
					if ((value != null))
					{
						value.SO_Orders3.Add(this);
						this._SaleEmployeeId = value.Id;
					}
					else
					{
						this._SaleEmployeeId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_SO_Order", Storage="_ERP_SubBranch", ThisKey="BranchId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.SO_Orders.Remove(this);
					}
					this._ERP_SubBranch.Entity = value;
					if ((value != null))
					{
						value.SO_Orders.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_SO_Order", Storage="_Shared_Department", ThisKey="DepartmentId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Department Shared_Department
		{
			get
			{
				return this._Shared_Department.Entity;
			}
			set
			{
				Shared_Department previousValue = this._Shared_Department.Entity;
				if (((previousValue != value) 
							|| (this._Shared_Department.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Department.Entity = null;
						previousValue.SO_Orders.Remove(this);
					}
					this._Shared_Department.Entity = value;
					if ((value != null))
					{
						value.SO_Orders.Add(this);
						this._DepartmentId = value.Id;
					}
					else
					{
						this._DepartmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Department");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order4", Storage="_ERP_Employee4", ThisKey="ReviewById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee4
		{
			get
			{
				return this._ERP_Employee4.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee4.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee4.Entity = null;
						previousValue.SO_Orders4.Remove(this);
					}
					this._ERP_Employee4.Entity = value;
					if ((value != null))
					{
						value.SO_Orders4.Add(this);
						this._ReviewById = value.Id;
					}
					else
					{
						this._ReviewById = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_SO_Order", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Contact Shared_Contact
		{
			get
			{
				return this._Shared_Contact.Entity;
			}
			set
			{
				Shared_Contact previousValue = this._Shared_Contact.Entity;
				if (((previousValue != value) 
							|| (this._Shared_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Contact.Entity = null;
						previousValue.SO_Orders.Remove(this);
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.SO_Orders.Add(this);
						this._ContactId = value.Id;
					}
					else
					{
						this._ContactId = default(int);
					}
					this.SendPropertyChanged("Shared_Contact");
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
		
		private void attach_SO_OrderDetails(SO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_Order = this;
		}
		
		private void detach_SO_OrderDetails(SO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_Order = null;
		}
	}
}
#pragma warning restore 1591
