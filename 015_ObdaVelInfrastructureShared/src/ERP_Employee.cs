/*
 * Maps one row of dbo.ERP_Employee: personal, identity, contact and job data, plus integer ids
 * that point to lookup rows. Its Id is not generated; it is the primary key and also the foreign
 * key to Shared_Person, so assigning Shared_Person copies that person's Id in. Besides the scalar
 * columns, it exposes twenty-three child collections of rows that name this employee in one of
 * their key columns. It also has five single references whose setters keep the matching id or
 * back-reference in step. Scalar changes raise PropertyChanging first and PropertyChanged after,
 * and each collection's attach and detach callbacks set or clear the child's back-reference.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Employee")]
	public partial class ERP_Employee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static argument with an empty property name is shared by every changing event raised
		/// by any employee.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The Int NOT NULL id columns default to 0 on a new instance. In this class only TitleId,
		/// ReligionId and DepartmentId are tied to reference properties; the rest are plain
		/// numbers.
		/// </summary>
		private int _CountryId;
		
		private int _CreatedById;
		
		private int _CulturalLevelId;
		
		private string _CurrentAddress;
		
		/// <summary>
		/// DateJoin, DateOfBirth, IdentityDate and LastEdit map to DateTime NOT NULL. A new
		/// instance holds DateTime.MinValue, which lies below the SQL datetime range, so these need
		/// real values before an insert.
		/// </summary>
		private System.DateTime _DateJoin;
		
		private System.DateTime _DateOfBirth;
		
		private string _DayLeave;
		
		private int _DepartmentId;
		
		private string _Editor;
		
		private string _Email;
		
		/// <summary>
		/// EmployeeID is a separate non-null Int column from the Id key, and this class does not
		/// link the two.
		/// </summary>
		private int _EmployeeID;
		
		private int _ExpertiseLevelId;
		
		private string _FaceImage;
		
		private string _FileAttach;
		
		private string _FullName;
		
		private string _Height;
		
		private string _HomeAddress;
		
		private string _Homephone;
		
		/// <summary>
		/// The primary key is written both by the Id setter and by the Shared_Person setter, which
		/// copies the person's Id.
		/// </summary>
		private int _Id;
		
		private System.DateTime _IdentityDate;
		
		private string _IdentityNumber;
		
		private string _IdentityPlace;
		
		private System.DateTime _LastEdit;
		
		private int _ManageId;
		
		private int _MarriedStateId;
		
		private int _NationId;
		
		private string _Note;
		
		private int _PlaceOfBirthId;
		
		private int _ProvinceId;
		
		private int _ReligionId;
		
		private string _TaxCode;
		
		private string _Telephone;
		
		private int _TitleId;
		
		private string _Weight;
		
		private string _WorkingEmail;
		
		private string _WorkingPhone;
		
		/// <summary>
		/// Each EntitySet holds the child rows whose key column equals this employee's Id.
		/// Membership changes run the attach or detach callback paired with that set.
		/// </summary>
		private EntitySet<Acc_DebtDetail> _Acc_DebtDetails;
		
		private EntitySet<Acc_PriceList> _Acc_PriceLists;
		
		private EntitySet<Acc_SaleStaffContact> _Acc_SaleStaffContacts;
		
		private EntitySet<Acc_ScrappBill> _Acc_ScrappBills;
		
		/// <summary>
		/// Six sets of the same child type are each bound to a different key column and a different
		/// back-reference property on the child.
		/// </summary>
		private EntitySet<Acc_StoreBillEmployee> _Acc_StoreBillEmployees;
		
		private EntitySet<Acc_StoreBillEmployee> _Acc_StoreBillEmployees1;
		
		private EntitySet<Acc_StoreBillEmployee> _Acc_StoreBillEmployees2;
		
		private EntitySet<Acc_StoreBillEmployee> _Acc_StoreBillEmployees3;
		
		private EntitySet<Acc_StoreBillEmployee> _Acc_StoreBillEmployees4;
		
		private EntitySet<Acc_StoreBillEmployee> _Acc_StoreBillEmployees5;
		
		private EntitySet<SO_BusinessSpecialByType> _SO_BusinessSpecialByTypes;
		
		private EntitySet<PO_Order> _PO_Orders;
		
		private EntitySet<PO_Order> _PO_Orders1;
		
		private EntitySet<SO_Order> _SO_Orders;
		
		private EntitySet<SO_Order> _SO_Orders1;
		
		private EntitySet<SO_Order> _SO_Orders2;
		
		private EntitySet<SO_Order> _SO_Orders3;
		
		private EntitySet<SO_Order> _SO_Orders4;
		
		private EntitySet<SO_Price> _SO_Prices;
		
		private EntitySet<SO_ShiftDefineDetail> _SO_ShiftDefineDetails;
		
		private EntitySet<Acc_Contact> _Acc_Contacts;
		
		private EntitySet<Acc_StoreChecking> _Acc_StoreCheckings;
		
		/// <summary>
		/// One-to-one link where the login row holds the key, so assigning it sets the login's
		/// back-reference instead of any column here.
		/// </summary>
		private EntityRef<ERP_UserLogin> _ERP_UserLogin;
		
		/// <summary>
		/// The collection of logins is separate from the single ERP_UserLogin reference and is
		/// keyed on the login's CreatedBy column.
		/// </summary>
		private EntitySet<ERP_UserLogin> _ERP_UserLogins;
		
		private EntityRef<ERP_EmployeeTitle> _ERP_EmployeeTitle;
		
		private EntityRef<ERP_Religion> _ERP_Religion;
		
		private EntityRef<Shared_Department> _Shared_Department;
		
		private EntityRef<Shared_Person> _Shared_Person;
		
		public ERP_Employee()
		{
			// Every collection gets its callbacks here, before any child can be added. Without
			// them, adding a child would not set the child's ERP_Employee reference.
			this._Acc_DebtDetails = new EntitySet<Acc_DebtDetail>(new Action<Acc_DebtDetail>(this.attach_Acc_DebtDetails), new Action<Acc_DebtDetail>(this.detach_Acc_DebtDetails));
			this._Acc_PriceLists = new EntitySet<Acc_PriceList>(new Action<Acc_PriceList>(this.attach_Acc_PriceLists), new Action<Acc_PriceList>(this.detach_Acc_PriceLists));
			this._Acc_SaleStaffContacts = new EntitySet<Acc_SaleStaffContact>(new Action<Acc_SaleStaffContact>(this.attach_Acc_SaleStaffContacts), new Action<Acc_SaleStaffContact>(this.detach_Acc_SaleStaffContacts));
			this._Acc_ScrappBills = new EntitySet<Acc_ScrappBill>(new Action<Acc_ScrappBill>(this.attach_Acc_ScrappBills), new Action<Acc_ScrappBill>(this.detach_Acc_ScrappBills));
			// The StoreBillEmployee sets use distinct callbacks because each writes a different
			// back-reference, ERP_Employee through ERP_Employee5, matching its key column.
			this._Acc_StoreBillEmployees = new EntitySet<Acc_StoreBillEmployee>(new Action<Acc_StoreBillEmployee>(this.attach_Acc_StoreBillEmployees), new Action<Acc_StoreBillEmployee>(this.detach_Acc_StoreBillEmployees));
			this._Acc_StoreBillEmployees1 = new EntitySet<Acc_StoreBillEmployee>(new Action<Acc_StoreBillEmployee>(this.attach_Acc_StoreBillEmployees1), new Action<Acc_StoreBillEmployee>(this.detach_Acc_StoreBillEmployees1));
			this._Acc_StoreBillEmployees2 = new EntitySet<Acc_StoreBillEmployee>(new Action<Acc_StoreBillEmployee>(this.attach_Acc_StoreBillEmployees2), new Action<Acc_StoreBillEmployee>(this.detach_Acc_StoreBillEmployees2));
			this._Acc_StoreBillEmployees3 = new EntitySet<Acc_StoreBillEmployee>(new Action<Acc_StoreBillEmployee>(this.attach_Acc_StoreBillEmployees3), new Action<Acc_StoreBillEmployee>(this.detach_Acc_StoreBillEmployees3));
			this._Acc_StoreBillEmployees4 = new EntitySet<Acc_StoreBillEmployee>(new Action<Acc_StoreBillEmployee>(this.attach_Acc_StoreBillEmployees4), new Action<Acc_StoreBillEmployee>(this.detach_Acc_StoreBillEmployees4));
			this._Acc_StoreBillEmployees5 = new EntitySet<Acc_StoreBillEmployee>(new Action<Acc_StoreBillEmployee>(this.attach_Acc_StoreBillEmployees5), new Action<Acc_StoreBillEmployee>(this.detach_Acc_StoreBillEmployees5));
			this._SO_BusinessSpecialByTypes = new EntitySet<SO_BusinessSpecialByType>(new Action<SO_BusinessSpecialByType>(this.attach_SO_BusinessSpecialByTypes), new Action<SO_BusinessSpecialByType>(this.detach_SO_BusinessSpecialByTypes));
			// The two purchase-order sets attach through ERP_Employee and ERP_Employee1 on the
			// order respectively.
			this._PO_Orders = new EntitySet<PO_Order>(new Action<PO_Order>(this.attach_PO_Orders), new Action<PO_Order>(this.detach_PO_Orders));
			this._PO_Orders1 = new EntitySet<PO_Order>(new Action<PO_Order>(this.attach_PO_Orders1), new Action<PO_Order>(this.detach_PO_Orders1));
			// The five sales-order sets attach through ERP_Employee and ERP_Employee1 to
			// ERP_Employee4 on the order respectively.
			this._SO_Orders = new EntitySet<SO_Order>(new Action<SO_Order>(this.attach_SO_Orders), new Action<SO_Order>(this.detach_SO_Orders));
			this._SO_Orders1 = new EntitySet<SO_Order>(new Action<SO_Order>(this.attach_SO_Orders1), new Action<SO_Order>(this.detach_SO_Orders1));
			this._SO_Orders2 = new EntitySet<SO_Order>(new Action<SO_Order>(this.attach_SO_Orders2), new Action<SO_Order>(this.detach_SO_Orders2));
			this._SO_Orders3 = new EntitySet<SO_Order>(new Action<SO_Order>(this.attach_SO_Orders3), new Action<SO_Order>(this.detach_SO_Orders3));
			this._SO_Orders4 = new EntitySet<SO_Order>(new Action<SO_Order>(this.attach_SO_Orders4), new Action<SO_Order>(this.detach_SO_Orders4));
			this._SO_Prices = new EntitySet<SO_Price>(new Action<SO_Price>(this.attach_SO_Prices), new Action<SO_Price>(this.detach_SO_Prices));
			this._SO_ShiftDefineDetails = new EntitySet<SO_ShiftDefineDetail>(new Action<SO_ShiftDefineDetail>(this.attach_SO_ShiftDefineDetails), new Action<SO_ShiftDefineDetail>(this.detach_SO_ShiftDefineDetails));
			this._Acc_Contacts = new EntitySet<Acc_Contact>(new Action<Acc_Contact>(this.attach_Acc_Contacts), new Action<Acc_Contact>(this.detach_Acc_Contacts));
			this._Acc_StoreCheckings = new EntitySet<Acc_StoreChecking>(new Action<Acc_StoreChecking>(this.attach_Acc_StoreCheckings), new Action<Acc_StoreChecking>(this.detach_Acc_StoreCheckings));
			// A default EntityRef reports no loaded or assigned value, which the reference setters
			// rely on to let the first assignment through.
			this._ERP_UserLogin = default(EntityRef<ERP_UserLogin>);
			this._ERP_UserLogins = new EntitySet<ERP_UserLogin>(new Action<ERP_UserLogin>(this.attach_ERP_UserLogins), new Action<ERP_UserLogin>(this.detach_ERP_UserLogins));
			this._ERP_EmployeeTitle = default(EntityRef<ERP_EmployeeTitle>);
			this._ERP_Religion = default(EntityRef<ERP_Religion>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
			this._Shared_Person = default(EntityRef<Shared_Person>);
		}
		
		/// <summary>
		/// Scalar setters share one pattern: an equal value returns silently; otherwise changing,
		/// write, changed with the name. Setting CountryId from 0 to 7 raises each event once, and
		/// setting 7 again raises none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL")]
		public int CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CulturalLevelId", DbType="Int NOT NULL")]
		public int CulturalLevelId
		{
			get
			{
				return this._CulturalLevelId;
			}
			set
			{
				if ((this._CulturalLevelId != value))
				{
					this.SendPropertyChanging();
					this._CulturalLevelId = value;
					this.SendPropertyChanged("CulturalLevelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentAddress", DbType="NVarChar(255)")]
		public string CurrentAddress
		{
			get
			{
				return this._CurrentAddress;
			}
			set
			{
				if ((this._CurrentAddress != value))
				{
					this.SendPropertyChanging();
					this._CurrentAddress = value;
					this.SendPropertyChanged("CurrentAddress");
				}
			}
		}
		
		/// <summary>
		/// DateTime inequality compares ticks, so two values at the same instant but with different
		/// Kind count as equal and raise nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateJoin", DbType="DateTime NOT NULL")]
		public System.DateTime DateJoin
		{
			get
			{
				return this._DateJoin;
			}
			set
			{
				if ((this._DateJoin != value))
				{
					this.SendPropertyChanging();
					this._DateJoin = value;
					this.SendPropertyChanged("DateJoin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfBirth", DbType="DateTime NOT NULL")]
		public System.DateTime DateOfBirth
		{
			get
			{
				return this._DateOfBirth;
			}
			set
			{
				if ((this._DateOfBirth != value))
				{
					this.SendPropertyChanging();
					this._DateOfBirth = value;
					this.SendPropertyChanged("DateOfBirth");
				}
			}
		}
		
		/// <summary>
		/// DayLeave is free text in an NVarChar(255) column, not a date, and is compared as a
		/// string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayLeave", DbType="NVarChar(255)")]
		public string DayLeave
		{
			get
			{
				return this._DayLeave;
			}
			set
			{
				if ((this._DayLeave != value))
				{
					this.SendPropertyChanging();
					this._DayLeave = value;
					this.SendPropertyChanged("DayLeave");
				}
			}
		}
		
		/// <summary>
		/// Writing DepartmentId changes only the key column; an already loaded Shared_Department
		/// reference is left as it is.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Editor", DbType="NVarChar(255)")]
		public string Editor
		{
			get
			{
				return this._Editor;
			}
			set
			{
				if ((this._Editor != value))
				{
					this.SendPropertyChanging();
					this._Editor = value;
					this.SendPropertyChanged("Editor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// Non-null integer column that is independent of the Id primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="Int NOT NULL")]
		public int EmployeeID
		{
			get
			{
				return this._EmployeeID;
			}
			set
			{
				if ((this._EmployeeID != value))
				{
					this.SendPropertyChanging();
					this._EmployeeID = value;
					this.SendPropertyChanged("EmployeeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpertiseLevelId", DbType="Int NOT NULL")]
		public int ExpertiseLevelId
		{
			get
			{
				return this._ExpertiseLevelId;
			}
			set
			{
				if ((this._ExpertiseLevelId != value))
				{
					this.SendPropertyChanging();
					this._ExpertiseLevelId = value;
					this.SendPropertyChanged("ExpertiseLevelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceImage", DbType="NVarChar(255)")]
		public string FaceImage
		{
			get
			{
				return this._FaceImage;
			}
			set
			{
				if ((this._FaceImage != value))
				{
					this.SendPropertyChanging();
					this._FaceImage = value;
					this.SendPropertyChanged("FaceImage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileAttach", DbType="NVarChar(255)")]
		public string FileAttach
		{
			get
			{
				return this._FileAttach;
			}
			set
			{
				if ((this._FileAttach != value))
				{
					this.SendPropertyChanging();
					this._FileAttach = value;
					this.SendPropertyChanged("FileAttach");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(255)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
				}
			}
		}
		
		/// <summary>
		/// Height and Weight are stored as text, so no unit or numeric range is enforced by this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Height", DbType="NVarChar(255)")]
		public string Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				if ((this._Height != value))
				{
					this.SendPropertyChanging();
					this._Height = value;
					this.SendPropertyChanged("Height");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HomeAddress", DbType="NVarChar(255)")]
		public string HomeAddress
		{
			get
			{
				return this._HomeAddress;
			}
			set
			{
				if ((this._HomeAddress != value))
				{
					this.SendPropertyChanging();
					this._HomeAddress = value;
					this.SendPropertyChanged("HomeAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Homephone", DbType="NVarChar(255)")]
		public string Homephone
		{
			get
			{
				return this._Homephone;
			}
			set
			{
				if ((this._Homephone != value))
				{
					this.SendPropertyChanging();
					this._Homephone = value;
					this.SendPropertyChanged("Homephone");
				}
			}
		}
		
		/// <summary>
		/// Id is neither an identity column nor generated, so it has to be supplied before insert,
		/// either directly or by assigning Shared_Person.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdentityDate", DbType="DateTime NOT NULL")]
		public System.DateTime IdentityDate
		{
			get
			{
				return this._IdentityDate;
			}
			set
			{
				if ((this._IdentityDate != value))
				{
					this.SendPropertyChanging();
					this._IdentityDate = value;
					this.SendPropertyChanged("IdentityDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdentityNumber", DbType="NVarChar(255)")]
		public string IdentityNumber
		{
			get
			{
				return this._IdentityNumber;
			}
			set
			{
				if ((this._IdentityNumber != value))
				{
					this.SendPropertyChanging();
					this._IdentityNumber = value;
					this.SendPropertyChanged("IdentityNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdentityPlace", DbType="NVarChar(255)")]
		public string IdentityPlace
		{
			get
			{
				return this._IdentityPlace;
			}
			set
			{
				if ((this._IdentityPlace != value))
				{
					this.SendPropertyChanging();
					this._IdentityPlace = value;
					this.SendPropertyChanged("IdentityPlace");
				}
			}
		}
		
		/// <summary>
		/// LastEdit is only stored and compared here; nothing in this class updates it when other
		/// properties change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastEdit", DbType="DateTime NOT NULL")]
		public System.DateTime LastEdit
		{
			get
			{
				return this._LastEdit;
			}
			set
			{
				if ((this._LastEdit != value))
				{
					this.SendPropertyChanging();
					this._LastEdit = value;
					this.SendPropertyChanged("LastEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageId", DbType="Int NOT NULL")]
		public int ManageId
		{
			get
			{
				return this._ManageId;
			}
			set
			{
				if ((this._ManageId != value))
				{
					this.SendPropertyChanging();
					this._ManageId = value;
					this.SendPropertyChanged("ManageId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarriedStateId", DbType="Int NOT NULL")]
		public int MarriedStateId
		{
			get
			{
				return this._MarriedStateId;
			}
			set
			{
				if ((this._MarriedStateId != value))
				{
					this.SendPropertyChanging();
					this._MarriedStateId = value;
					this.SendPropertyChanged("MarriedStateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NationId", DbType="Int NOT NULL")]
		public int NationId
		{
			get
			{
				return this._NationId;
			}
			set
			{
				if ((this._NationId != value))
				{
					this.SendPropertyChanging();
					this._NationId = value;
					this.SendPropertyChanged("NationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(255)")]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlaceOfBirthId", DbType="Int NOT NULL")]
		public int PlaceOfBirthId
		{
			get
			{
				return this._PlaceOfBirthId;
			}
			set
			{
				if ((this._PlaceOfBirthId != value))
				{
					this.SendPropertyChanging();
					this._PlaceOfBirthId = value;
					this.SendPropertyChanged("PlaceOfBirthId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvinceId", DbType="Int NOT NULL")]
		public int ProvinceId
		{
			get
			{
				return this._ProvinceId;
			}
			set
			{
				if ((this._ProvinceId != value))
				{
					this.SendPropertyChanging();
					this._ProvinceId = value;
					this.SendPropertyChanged("ProvinceId");
				}
			}
		}
		
		/// <summary>
		/// Setting ReligionId alone does not reload or replace the ERP_Religion reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReligionId", DbType="Int NOT NULL")]
		public int ReligionId
		{
			get
			{
				return this._ReligionId;
			}
			set
			{
				if ((this._ReligionId != value))
				{
					this.SendPropertyChanging();
					this._ReligionId = value;
					this.SendPropertyChanged("ReligionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", DbType="NVarChar(255)")]
		public string TaxCode
		{
			get
			{
				return this._TaxCode;
			}
			set
			{
				if ((this._TaxCode != value))
				{
					this.SendPropertyChanging();
					this._TaxCode = value;
					this.SendPropertyChanged("TaxCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telephone", DbType="NVarChar(255)")]
		public string Telephone
		{
			get
			{
				return this._Telephone;
			}
			set
			{
				if ((this._Telephone != value))
				{
					this.SendPropertyChanging();
					this._Telephone = value;
					this.SendPropertyChanged("Telephone");
				}
			}
		}
		
		/// <summary>
		/// TitleId is the key for ERP_EmployeeTitle; assigning that reference overwrites this
		/// field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleId", DbType="Int NOT NULL")]
		public int TitleId
		{
			get
			{
				return this._TitleId;
			}
			set
			{
				if ((this._TitleId != value))
				{
					this.SendPropertyChanging();
					this._TitleId = value;
					this.SendPropertyChanged("TitleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="NVarChar(255)")]
		public string Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkingEmail", DbType="NVarChar(255)")]
		public string WorkingEmail
		{
			get
			{
				return this._WorkingEmail;
			}
			set
			{
				if ((this._WorkingEmail != value))
				{
					this.SendPropertyChanging();
					this._WorkingEmail = value;
					this.SendPropertyChanged("WorkingEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkingPhone", DbType="NVarChar(255)")]
		public string WorkingPhone
		{
			get
			{
				return this._WorkingPhone;
			}
			set
			{
				if ((this._WorkingPhone != value))
				{
					this.SendPropertyChanging();
					this._WorkingPhone = value;
					this.SendPropertyChanged("WorkingPhone");
				}
			}
		}
		
		/// <summary>
		/// Debt details whose SaleStaffId equals this Id. Adding one sets its ERP_Employee to this
		/// employee through the attach callback.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_DebtDetail", Storage="_Acc_DebtDetails", ThisKey="Id", OtherKey="SaleStaffId")]
		public EntitySet<Acc_DebtDetail> Acc_DebtDetails
		{
			get
			{
				return this._Acc_DebtDetails;
			}
			set
			{
				// Assign refills the existing set, so the callbacks fire for the entries instead
				// of the set object being replaced.
				this._Acc_DebtDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Price lists whose UpdatedById is this employee's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_PriceList", Storage="_Acc_PriceLists", ThisKey="Id", OtherKey="UpdatedById")]
		public EntitySet<Acc_PriceList> Acc_PriceLists
		{
			get
			{
				return this._Acc_PriceLists;
			}
			set
			{
				this._Acc_PriceLists.Assign(value);
			}
		}
		
		/// <summary>
		/// Sale staff contacts linked through their StaffId column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_SaleStaffContact", Storage="_Acc_SaleStaffContacts", ThisKey="Id", OtherKey="StaffId")]
		public EntitySet<Acc_SaleStaffContact> Acc_SaleStaffContacts
		{
			get
			{
				return this._Acc_SaleStaffContacts;
			}
			set
			{
				this._Acc_SaleStaffContacts.Assign(value);
			}
		}
		
		/// <summary>
		/// Scrap bills whose CreateById matches this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_ScrappBill", Storage="_Acc_ScrappBills", ThisKey="Id", OtherKey="CreateById")]
		public EntitySet<Acc_ScrappBill> Acc_ScrappBills
		{
			get
			{
				return this._Acc_ScrappBills;
			}
			set
			{
				this._Acc_ScrappBills.Assign(value);
			}
		}
		
		/// <summary>
		/// Store bill employee rows naming this employee in CashStaffId; attach sets their
		/// ERP_Employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee", Storage="_Acc_StoreBillEmployees", ThisKey="Id", OtherKey="CashStaffId")]
		public EntitySet<Acc_StoreBillEmployee> Acc_StoreBillEmployees
		{
			get
			{
				return this._Acc_StoreBillEmployees;
			}
			set
			{
				this._Acc_StoreBillEmployees.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows naming this employee in ManagerStaffId; attach sets their ERP_Employee1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee1", Storage="_Acc_StoreBillEmployees1", ThisKey="Id", OtherKey="ManagerStaffId")]
		public EntitySet<Acc_StoreBillEmployee> Acc_StoreBillEmployees1
		{
			get
			{
				return this._Acc_StoreBillEmployees1;
			}
			set
			{
				this._Acc_StoreBillEmployees1.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows naming this employee in SaleStaffId; attach sets their ERP_Employee2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee2", Storage="_Acc_StoreBillEmployees2", ThisKey="Id", OtherKey="SaleStaffId")]
		public EntitySet<Acc_StoreBillEmployee> Acc_StoreBillEmployees2
		{
			get
			{
				return this._Acc_StoreBillEmployees2;
			}
			set
			{
				this._Acc_StoreBillEmployees2.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows naming this employee in SecondStoreStaffId; attach sets their ERP_Employee3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee3", Storage="_Acc_StoreBillEmployees3", ThisKey="Id", OtherKey="SecondStoreStaffId")]
		public EntitySet<Acc_StoreBillEmployee> Acc_StoreBillEmployees3
		{
			get
			{
				return this._Acc_StoreBillEmployees3;
			}
			set
			{
				this._Acc_StoreBillEmployees3.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows naming this employee in StoreStaffId; attach sets their ERP_Employee4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee4", Storage="_Acc_StoreBillEmployees4", ThisKey="Id", OtherKey="StoreStaffId")]
		public EntitySet<Acc_StoreBillEmployee> Acc_StoreBillEmployees4
		{
			get
			{
				return this._Acc_StoreBillEmployees4;
			}
			set
			{
				this._Acc_StoreBillEmployees4.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows naming this employee in TechnicalStaffId; attach sets their ERP_Employee5.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBillEmployee5", Storage="_Acc_StoreBillEmployees5", ThisKey="Id", OtherKey="TechnicalStaffId")]
		public EntitySet<Acc_StoreBillEmployee> Acc_StoreBillEmployees5
		{
			get
			{
				return this._Acc_StoreBillEmployees5;
			}
			set
			{
				this._Acc_StoreBillEmployees5.Assign(value);
			}
		}
		
		/// <summary>
		/// Business special rows keyed on their EmployeeId column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_BusinessSpecialByType", Storage="_SO_BusinessSpecialByTypes", ThisKey="Id", OtherKey="EmployeeId")]
		public EntitySet<SO_BusinessSpecialByType> SO_BusinessSpecialByTypes
		{
			get
			{
				return this._SO_BusinessSpecialByTypes;
			}
			set
			{
				this._SO_BusinessSpecialByTypes.Assign(value);
			}
		}
		
		/// <summary>
		/// Purchase orders whose CreatedById equals this Id; attach sets the order's ERP_Employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_PO_Order", Storage="_PO_Orders", ThisKey="Id", OtherKey="CreatedById")]
		public EntitySet<PO_Order> PO_Orders
		{
			get
			{
				return this._PO_Orders;
			}
			set
			{
				this._PO_Orders.Assign(value);
			}
		}
		
		/// <summary>
		/// Purchase orders whose ApproveById equals this Id; attach sets the order's ERP_Employee1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_PO_Order1", Storage="_PO_Orders1", ThisKey="Id", OtherKey="ApproveById")]
		public EntitySet<PO_Order> PO_Orders1
		{
			get
			{
				return this._PO_Orders1;
			}
			set
			{
				this._PO_Orders1.Assign(value);
			}
		}
		
		/// <summary>
		/// Sales orders whose CreatedById equals this Id; attach sets the order's ERP_Employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order", Storage="_SO_Orders", ThisKey="Id", OtherKey="CreatedById")]
		public EntitySet<SO_Order> SO_Orders
		{
			get
			{
				return this._SO_Orders;
			}
			set
			{
				this._SO_Orders.Assign(value);
			}
		}
		
		/// <summary>
		/// Sales orders keyed on ReviewById; attach sets the order's ERP_Employee1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order1", Storage="_SO_Orders1", ThisKey="Id", OtherKey="ReviewById")]
		public EntitySet<SO_Order> SO_Orders1
		{
			get
			{
				return this._SO_Orders1;
			}
			set
			{
				this._SO_Orders1.Assign(value);
			}
		}
		
		/// <summary>
		/// Sales orders keyed on GuarantedById; attach sets the order's ERP_Employee2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order2", Storage="_SO_Orders2", ThisKey="Id", OtherKey="GuarantedById")]
		public EntitySet<SO_Order> SO_Orders2
		{
			get
			{
				return this._SO_Orders2;
			}
			set
			{
				this._SO_Orders2.Assign(value);
			}
		}
		
		/// <summary>
		/// Sales orders keyed on SaleEmployeeId; attach sets the order's ERP_Employee3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order3", Storage="_SO_Orders3", ThisKey="Id", OtherKey="SaleEmployeeId")]
		public EntitySet<SO_Order> SO_Orders3
		{
			get
			{
				return this._SO_Orders3;
			}
			set
			{
				this._SO_Orders3.Assign(value);
			}
		}
		
		/// <summary>
		/// Sales orders keyed on ReviewById; attach sets the order's ERP_Employee4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order4", Storage="_SO_Orders4", ThisKey="Id", OtherKey="ReviewById")]
		public EntitySet<SO_Order> SO_Orders4
		{
			get
			{
				return this._SO_Orders4;
			}
			set
			{
				this._SO_Orders4.Assign(value);
			}
		}
		
		/// <summary>
		/// Prices whose CreatedById is this employee's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Price", Storage="_SO_Prices", ThisKey="Id", OtherKey="CreatedById")]
		public EntitySet<SO_Price> SO_Prices
		{
			get
			{
				return this._SO_Prices;
			}
			set
			{
				this._SO_Prices.Assign(value);
			}
		}
		
		/// <summary>
		/// Shift definition details keyed on their EmployeeId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_ShiftDefineDetail", Storage="_SO_ShiftDefineDetails", ThisKey="Id", OtherKey="EmployeeId")]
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
		
		/// <summary>
		/// Contacts whose SaleEmployeeId matches this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_Contact", Storage="_Acc_Contacts", ThisKey="Id", OtherKey="SaleEmployeeId")]
		public EntitySet<Acc_Contact> Acc_Contacts
		{
			get
			{
				return this._Acc_Contacts;
			}
			set
			{
				this._Acc_Contacts.Assign(value);
			}
		}
		
		/// <summary>
		/// Store checking rows whose CreatedById matches this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreChecking", Storage="_Acc_StoreCheckings", ThisKey="Id", OtherKey="CreatedById")]
		public EntitySet<Acc_StoreChecking> Acc_StoreCheckings
		{
			get
			{
				return this._Acc_StoreCheckings;
			}
			set
			{
				this._Acc_StoreCheckings.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey is false, so the login row carries the key and shares this employee's Id.
		/// The setter updates the login's back-reference rather than any field here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_ERP_UserLogin", Storage="_ERP_UserLogin", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public ERP_UserLogin ERP_UserLogin
		{
			get
			{
				return this._ERP_UserLogin.Entity;
			}
			set
			{
				ERP_UserLogin previousValue = this._ERP_UserLogin.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of null through, so
				// the reference counts as assigned.
				if (((previousValue != value) || (this._ERP_UserLogin.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The local reference is cleared before the old login's back-reference is
						// reset, so this side no longer holds it at that point.
						this._ERP_UserLogin.Entity = null;
						previousValue.ERP_Employee = null;
					}
					this._ERP_UserLogin.Entity = value;
					if ((value != null))
					{
						// Pointing the new login back at this employee keeps both ends of the
						// one-to-one link consistent.
						value.ERP_Employee = this;
					}
					this.SendPropertyChanged("ERP_UserLogin");
				}
			}
		}
		
		/// <summary>
		/// Logins whose CreatedBy is this employee. They attach through ERP_Employee1, not
		/// ERP_Employee, so they stay distinct from the one-to-one login.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_ERP_UserLogin1", Storage="_ERP_UserLogins", ThisKey="Id", OtherKey="CreatedBy")]
		public EntitySet<ERP_UserLogin> ERP_UserLogins
		{
			get
			{
				return this._ERP_UserLogins;
			}
			set
			{
				this._ERP_UserLogins.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key reference on TitleId; assigning it rewrites TitleId to the title's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_EmployeeTitle_ERP_Employee", Storage="_ERP_EmployeeTitle", ThisKey="TitleId", OtherKey="Id", IsForeignKey=true)]
		public ERP_EmployeeTitle ERP_EmployeeTitle
		{
			get
			{
				return this._ERP_EmployeeTitle.Entity;
			}
			set
			{
				ERP_EmployeeTitle previousValue = this._ERP_EmployeeTitle.Entity;
				// The second condition lets the first assignment run even when old and new are
				// both null, so TitleId is explicitly set.
				if (((previousValue != value) || (this._ERP_EmployeeTitle.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_EmployeeTitle.Entity = null;
					}
					this._ERP_EmployeeTitle.Entity = value;
					if ((value != null))
					{
						// The key is written without a TitleId event; only ERP_EmployeeTitle is
						// announced. Assigning a title with Id 3 leaves TitleId at 3.
						this._TitleId = value.Id;
					}
					else
					{
						// Clearing the title sets TitleId to 0, a value the non-null column
						// accepts as a number.
						this._TitleId = default(int);
					}
					this.SendPropertyChanged("ERP_EmployeeTitle");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key reference on ReligionId; the setter keeps that id equal to the religion's
		/// Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Religion_ERP_Employee", Storage="_ERP_Religion", ThisKey="ReligionId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Religion ERP_Religion
		{
			get
			{
				return this._ERP_Religion.Entity;
			}
			set
			{
				ERP_Religion previousValue = this._ERP_Religion.Entity;
				if (((previousValue != value) || (this._ERP_Religion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Religion.Entity = null;
					}
					this._ERP_Religion.Entity = value;
					if ((value != null))
					{
						// The religion's Id is copied straight into the field, so no ReligionId
						// change event is raised.
						this._ReligionId = value.Id;
					}
					else
					{
						this._ReligionId = default(int);
					}
					this.SendPropertyChanged("ERP_Religion");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key reference on DepartmentId, following the same sequence of change, copy and
		/// announce as the title.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_ERP_Employee", Storage="_Shared_Department", ThisKey="DepartmentId", OtherKey="Id", IsForeignKey=true)]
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
						// With no department, DepartmentId becomes 0.
						this._DepartmentId = default(int);
					}
					this.SendPropertyChanged("Shared_Department");
				}
			}
		}
		
		/// <summary>
		/// The person reference shares the primary key: ThisKey and OtherKey are both Id, so
		/// assigning a person changes this employee's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Person_ERP_Employee", Storage="_Shared_Person", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Shared_Person Shared_Person
		{
			get
			{
				return this._Shared_Person.Entity;
			}
			set
			{
				Shared_Person previousValue = this._Shared_Person.Entity;
				if (((previousValue != value) || (this._Shared_Person.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Person.Entity = null;
					}
					this._Shared_Person.Entity = value;
					if ((value != null))
					{
						// For example, assigning a person whose Id is 42 makes this employee's Id
						// 42, raising only the Shared_Person event.
						this._Id = value.Id;
					}
					else
					{
						// Clearing the person resets the primary key to 0.
						this._Id = default(int);
					}
					this.SendPropertyChanged("Shared_Person");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before any write, including collection changes, so a tracker sees the employee as
		/// modified.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Announces the named property after the new value is stored; reference setters pass the
		/// reference name, not the key name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a debt detail joins the set. It raises changing on this employee and points
		/// the child at it.
		/// </summary>
		private void attach_Acc_DebtDetails(Acc_DebtDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		/// <summary>
		/// Runs when a debt detail leaves the set, clearing its reference to this employee.
		/// </summary>
		private void detach_Acc_DebtDetails(Acc_DebtDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// Links an added price list back to this employee through ERP_Employee.
		/// </summary>
		private void attach_Acc_PriceLists(Acc_PriceList entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		private void detach_Acc_PriceLists(Acc_PriceList entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// Links an added sale staff contact back to this employee.
		/// </summary>
		private void attach_Acc_SaleStaffContacts(Acc_SaleStaffContact entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		private void detach_Acc_SaleStaffContacts(Acc_SaleStaffContact entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// Links an added scrap bill back to this employee.
		/// </summary>
		private void attach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		private void detach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// The cash-staff set writes ERP_Employee on the store bill row.
		/// </summary>
		private void attach_Acc_StoreBillEmployees(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		private void detach_Acc_StoreBillEmployees(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// The manager set writes ERP_Employee1, matching ManagerStaffId.
		/// </summary>
		private void attach_Acc_StoreBillEmployees1(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee1 = this;
		}
		
		private void detach_Acc_StoreBillEmployees1(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee1 = null;
		}
		
		/// <summary>
		/// The sale-staff set writes ERP_Employee2.
		/// </summary>
		private void attach_Acc_StoreBillEmployees2(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee2 = this;
		}
		
		private void detach_Acc_StoreBillEmployees2(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee2 = null;
		}
		
		/// <summary>
		/// The second-store-staff set writes ERP_Employee3.
		/// </summary>
		private void attach_Acc_StoreBillEmployees3(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee3 = this;
		}
		
		private void detach_Acc_StoreBillEmployees3(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee3 = null;
		}
		
		/// <summary>
		/// The store-staff set writes ERP_Employee4.
		/// </summary>
		private void attach_Acc_StoreBillEmployees4(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee4 = this;
		}
		
		private void detach_Acc_StoreBillEmployees4(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee4 = null;
		}
		
		/// <summary>
		/// The technical-staff set writes ERP_Employee5.
		/// </summary>
		private void attach_Acc_StoreBillEmployees5(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee5 = this;
		}
		
		private void detach_Acc_StoreBillEmployees5(Acc_StoreBillEmployee entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee5 = null;
		}
		
		/// <summary>
		/// Links an added business special row back through ERP_Employee.
		/// </summary>
		private void attach_SO_BusinessSpecialByTypes(SO_BusinessSpecialByType entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		private void detach_SO_BusinessSpecialByTypes(SO_BusinessSpecialByType entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// Purchase orders created by this employee link through ERP_Employee.
		/// </summary>
		private void attach_PO_Orders(PO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		private void detach_PO_Orders(PO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// Purchase orders approved by this employee link through ERP_Employee1.
		/// </summary>
		private void attach_PO_Orders1(PO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee1 = this;
		}
		
		private void detach_PO_Orders1(PO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee1 = null;
		}
		
		/// <summary>
		/// Sales orders in the CreatedById set link through ERP_Employee.
		/// </summary>
		private void attach_SO_Orders(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		private void detach_SO_Orders(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// Sales orders in the first ReviewById set link through ERP_Employee1.
		/// </summary>
		private void attach_SO_Orders1(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee1 = this;
		}
		
		private void detach_SO_Orders1(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee1 = null;
		}
		
		/// <summary>
		/// Sales orders in the GuarantedById set link through ERP_Employee2.
		/// </summary>
		private void attach_SO_Orders2(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee2 = this;
		}
		
		private void detach_SO_Orders2(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee2 = null;
		}
		
		/// <summary>
		/// Sales orders in the SaleEmployeeId set link through ERP_Employee3.
		/// </summary>
		private void attach_SO_Orders3(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee3 = this;
		}
		
		private void detach_SO_Orders3(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee3 = null;
		}
		
		/// <summary>
		/// Sales orders in the second ReviewById set link through ERP_Employee4.
		/// </summary>
		private void attach_SO_Orders4(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee4 = this;
		}
		
		private void detach_SO_Orders4(SO_Order entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee4 = null;
		}
		
		/// <summary>
		/// Links an added price back to this employee.
		/// </summary>
		private void attach_SO_Prices(SO_Price entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		private void detach_SO_Prices(SO_Price entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// Links an added shift definition detail back to this employee.
		/// </summary>
		private void attach_SO_ShiftDefineDetails(SO_ShiftDefineDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		private void detach_SO_ShiftDefineDetails(SO_ShiftDefineDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// Links an added contact back to this employee.
		/// </summary>
		private void attach_Acc_Contacts(Acc_Contact entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		private void detach_Acc_Contacts(Acc_Contact entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// Links an added store checking row back to this employee.
		/// </summary>
		private void attach_Acc_StoreCheckings(Acc_StoreChecking entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = this;
		}
		
		private void detach_Acc_StoreCheckings(Acc_StoreChecking entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee = null;
		}
		
		/// <summary>
		/// Sets ERP_Employee1 on the login, leaving its one-to-one ERP_Employee reference
		/// untouched.
		/// </summary>
		private void attach_ERP_UserLogins(ERP_UserLogin entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee1 = this;
		}
		
		/// <summary>
		/// Removing a login from this set clears only its ERP_Employee1 link.
		/// </summary>
		private void detach_ERP_UserLogins(ERP_UserLogin entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Employee1 = null;
		}
	}
}
