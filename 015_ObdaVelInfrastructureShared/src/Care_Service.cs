/*
 * Maps each row of dbo.Care_Service to a change-tracked LINQ to SQL object holding a service
 * record's contact details, dates, device identifiers, amounts and state. Scalar setters raise
 * PropertyChanging before and PropertyChanged after writing a private field, and only when the
 * value differs. Four foreign-key references (product, last state, sub-branch and contact) copy
 * the referenced Id into their key field when assigned, but only the product reference also
 * updates the parent's collection. Four child collections join on Id; three call back into this
 * class on add and remove to set each child's Care_Service, and Care_ServiceAttachDevices has no
 * such callbacks.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Care_Service")]
	public partial class Care_Service : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging notification from this class, so the event raised
		/// before each write allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Both amounts are nullable money columns, so null (no amount stored) is distinct from 0,
		/// and values keep at most four decimal places once saved.
		/// </summary>
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<decimal> _AmountWhenDone;
		
		private string _AutoCode;
		
		/// <summary>
		/// Smallint key behind ERP_SubBranch; the reference setter copies the sub-branch's Id into
		/// it directly.
		/// </summary>
		private short _BranchId;
		
		private string _ContactAddress;
		
		/// <summary>
		/// Non-nullable key behind Shared_Contact; a new object starts at 0 until a contact is
		/// assigned.
		/// </summary>
		private int _ContactId;
		
		private string _ContactName;
		
		private string _ContactPerson;
		
		private int _CoordinatorId;
		
		/// <summary>
		/// CreatedDate, LastStateDate and LastUpdateDate are non-nullable, so a new object starts
		/// with DateTime.MinValue in each. That value is earlier than the SQL Server datetime
		/// range, so each one has to be set before the row is inserted.
		/// </summary>
		private System.DateTime _CreatedDate;
		
		/// <summary>
		/// Deadline, FinishDate, PurchaseDate and ReturnDate are nullable, so null can mean the
		/// date is not set.
		/// </summary>
		private System.Nullable<System.DateTime> _Deadline;
		
		private string _DeleteByName;
		
		private string _Description;
		
		private string _Email;
		
		private System.Nullable<System.DateTime> _FinishDate;
		
		private System.Nullable<int> _ForeignCenterId;
		
		private string _ForeignCenterName;
		
		/// <summary>
		/// Stored as a nullable 64-bit number, so any leading zeros of a textual identifier are not
		/// kept.
		/// </summary>
		private System.Nullable<long> _IMEI;
		
		private int _Id;
		
		private bool _IsCare;
		
		private bool _IsMainboardCare;
		
		private System.DateTime _LastStateDate;
		
		/// <summary>
		/// Key behind the Care_State reference. Writing it directly neither updates nor reloads a
		/// reference that is already loaded.
		/// </summary>
		private int _LastStateId;
		
		private System.DateTime _LastUpdateDate;
		
		private string _LastUpdateName;
		
		/// <summary>
		/// LevelId, ReturnById, TechnicalId and ForeignCenterId are nullable keys with no reference
		/// property in this class, so nothing here keeps an object in step with them.
		/// </summary>
		private System.Nullable<int> _LevelId;
		
		private string _OtherPhone;
		
		private System.Nullable<int> _PrintCount;
		
		private int _ProductId;
		
		private System.Nullable<System.DateTime> _PurchaseDate;
		
		private int _ReceptionCount;
		
		private int _ReceptionId;
		
		private System.Nullable<int> _ReturnById;
		
		private System.Nullable<System.DateTime> _ReturnDate;
		
		private string _SN;
		
		private string _SoftwareVersion;
		
		private string _Solution;
		
		private System.Nullable<int> _TechnicalId;
		
		private string _Telepphone;
		
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// Child collections are keyed by this row's Id; their add and remove callbacks are wired
		/// in the constructor.
		/// </summary>
		private EntitySet<Acc_StoreBillDetail> _Acc_StoreBillDetails;
		
		/// <summary>
		/// Single-parent references start empty and unloaded; the data context can fill them when
		/// they are first read.
		/// </summary>
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntitySet<SO_OrderDetail> _SO_OrderDetails;
		
		private EntityRef<Care_State> _Care_State;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
		private EntityRef<Shared_Contact> _Shared_Contact;
		
		private EntitySet<Care_ServiceError> _Care_ServiceErrors;
		
		private EntitySet<Care_ServiceAttachDevice> _Care_ServiceAttachDevices;
		
		public Care_Service()
		{
			// The set calls the first delegate when an item is added and the second when one is
			// removed, which keeps each child's Care_Service reference matched to its membership.
			this._Acc_StoreBillDetails = new EntitySet<Acc_StoreBillDetail>(new Action<Acc_StoreBillDetail>(this.attach_Acc_StoreBillDetails), new Action<Acc_StoreBillDetail>(this.detach_Acc_StoreBillDetails));
			// A default EntityRef has no loaded or assigned value, which lets the first assignment
			// in each reference setter run even when it assigns null.
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._SO_OrderDetails = new EntitySet<SO_OrderDetail>(new Action<SO_OrderDetail>(this.attach_SO_OrderDetails), new Action<SO_OrderDetail>(this.detach_SO_OrderDetails));
			this._Care_State = default(EntityRef<Care_State>);
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			this._Care_ServiceErrors = new EntitySet<Care_ServiceError>(new Action<Care_ServiceError>(this.attach_Care_ServiceErrors), new Action<Care_ServiceError>(this.detach_Care_ServiceErrors));
			// Built without callbacks, so adding or removing a device here changes nothing on the
			// device object itself.
			this._Care_ServiceAttachDevices = new EntitySet<Care_ServiceAttachDevice>();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountWhenDone", DbType="Money")]
		public System.Nullable<decimal> AmountWhenDone
		{
			get
			{
				return this._AmountWhenDone;
			}
			set
			{
				if ((this._AmountWhenDone != value))
				{
					this.SendPropertyChanging();
					this._AmountWhenDone = value;
					this.SendPropertyChanged("AmountWhenDone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCode", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchId", DbType="SmallInt NOT NULL")]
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
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactAddress", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._ContactAddress = value;
					this.SendPropertyChanged("ContactAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._ContactId = value;
					this.SendPropertyChanged("ContactId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._ContactName = value;
					this.SendPropertyChanged("ContactName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPerson", DbType="NVarChar(255)")]
		public string ContactPerson
		{
			get
			{
				return this._ContactPerson;
			}
			set
			{
				if ((this._ContactPerson != value))
				{
					this.SendPropertyChanging();
					this._ContactPerson = value;
					this.SendPropertyChanged("ContactPerson");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoordinatorId", DbType="Int NOT NULL")]
		public int CoordinatorId
		{
			get
			{
				return this._CoordinatorId;
			}
			set
			{
				if ((this._CoordinatorId != value))
				{
					this.SendPropertyChanging();
					this._CoordinatorId = value;
					this.SendPropertyChanged("CoordinatorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deadline", DbType="DateTime")]
		public System.Nullable<System.DateTime> Deadline
		{
			get
			{
				return this._Deadline;
			}
			set
			{
				if ((this._Deadline != value))
				{
					this.SendPropertyChanging();
					this._Deadline = value;
					this.SendPropertyChanged("Deadline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteByName", DbType="NVarChar(255)")]
		public string DeleteByName
		{
			get
			{
				return this._DeleteByName;
			}
			set
			{
				if ((this._DeleteByName != value))
				{
					this.SendPropertyChanging();
					this._DeleteByName = value;
					this.SendPropertyChanged("DeleteByName");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinishDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FinishDate
		{
			get
			{
				return this._FinishDate;
			}
			set
			{
				if ((this._FinishDate != value))
				{
					this.SendPropertyChanging();
					this._FinishDate = value;
					this.SendPropertyChanged("FinishDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignCenterId", DbType="Int")]
		public System.Nullable<int> ForeignCenterId
		{
			get
			{
				return this._ForeignCenterId;
			}
			set
			{
				if ((this._ForeignCenterId != value))
				{
					this.SendPropertyChanging();
					this._ForeignCenterId = value;
					this.SendPropertyChanged("ForeignCenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignCenterName", DbType="NVarChar(255)")]
		public string ForeignCenterName
		{
			get
			{
				return this._ForeignCenterName;
			}
			set
			{
				if ((this._ForeignCenterName != value))
				{
					this.SendPropertyChanging();
					this._ForeignCenterName = value;
					this.SendPropertyChanged("ForeignCenterName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IMEI", DbType="BigInt")]
		public System.Nullable<long> IMEI
		{
			get
			{
				return this._IMEI;
			}
			set
			{
				if ((this._IMEI != value))
				{
					this.SendPropertyChanging();
					this._IMEI = value;
					this.SendPropertyChanged("IMEI");
				}
			}
		}
		
		/// <summary>
		/// Identity primary key: the database generates it and AutoSync.OnInsert writes it back to
		/// _Id after insert. The four child collections join on this value, so it is 0 until the
		/// row is saved.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCare", DbType="Bit NOT NULL")]
		public bool IsCare
		{
			get
			{
				return this._IsCare;
			}
			set
			{
				if ((this._IsCare != value))
				{
					this.SendPropertyChanging();
					this._IsCare = value;
					this.SendPropertyChanged("IsCare");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMainboardCare", DbType="Bit NOT NULL")]
		public bool IsMainboardCare
		{
			get
			{
				return this._IsMainboardCare;
			}
			set
			{
				if ((this._IsMainboardCare != value))
				{
					this.SendPropertyChanging();
					this._IsMainboardCare = value;
					this.SendPropertyChanged("IsMainboardCare");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastStateDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastStateDate
		{
			get
			{
				return this._LastStateDate;
			}
			set
			{
				if ((this._LastStateDate != value))
				{
					this.SendPropertyChanging();
					this._LastStateDate = value;
					this.SendPropertyChanged("LastStateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastStateId", DbType="Int NOT NULL")]
		public int LastStateId
		{
			get
			{
				return this._LastStateId;
			}
			set
			{
				if ((this._LastStateId != value))
				{
					this.SendPropertyChanging();
					this._LastStateId = value;
					this.SendPropertyChanged("LastStateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastUpdateDate
		{
			get
			{
				return this._LastUpdateDate;
			}
			set
			{
				if ((this._LastUpdateDate != value))
				{
					this.SendPropertyChanging();
					this._LastUpdateDate = value;
					this.SendPropertyChanged("LastUpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateName", DbType="NVarChar(255)")]
		public string LastUpdateName
		{
			get
			{
				return this._LastUpdateName;
			}
			set
			{
				if ((this._LastUpdateName != value))
				{
					this.SendPropertyChanging();
					this._LastUpdateName = value;
					this.SendPropertyChanged("LastUpdateName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelId", DbType="Int")]
		public System.Nullable<int> LevelId
		{
			get
			{
				return this._LevelId;
			}
			set
			{
				if ((this._LevelId != value))
				{
					this.SendPropertyChanging();
					this._LevelId = value;
					this.SendPropertyChanged("LevelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherPhone", DbType="NVarChar(255)")]
		public string OtherPhone
		{
			get
			{
				return this._OtherPhone;
			}
			set
			{
				if ((this._OtherPhone != value))
				{
					this.SendPropertyChanging();
					this._OtherPhone = value;
					this.SendPropertyChanged("OtherPhone");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so code that counts prints has to handle null separately from 0; nothing in
		/// this class increments it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintCount", DbType="Int")]
		public System.Nullable<int> PrintCount
		{
			get
			{
				return this._PrintCount;
			}
			set
			{
				if ((this._PrintCount != value))
				{
					this.SendPropertyChanging();
					this._PrintCount = value;
					this.SendPropertyChanged("PrintCount");
				}
			}
		}
		
		/// <summary>
		/// Also written by the ERP_Product setter, which writes the field directly and so raises
		/// only an ERP_Product notification, not a ProductId one.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PurchaseDate
		{
			get
			{
				return this._PurchaseDate;
			}
			set
			{
				if ((this._PurchaseDate != value))
				{
					this.SendPropertyChanging();
					this._PurchaseDate = value;
					this.SendPropertyChanged("PurchaseDate");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so a new object starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceptionCount", DbType="Int NOT NULL")]
		public int ReceptionCount
		{
			get
			{
				return this._ReceptionCount;
			}
			set
			{
				if ((this._ReceptionCount != value))
				{
					this.SendPropertyChanging();
					this._ReceptionCount = value;
					this.SendPropertyChanged("ReceptionCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceptionId", DbType="Int NOT NULL")]
		public int ReceptionId
		{
			get
			{
				return this._ReceptionId;
			}
			set
			{
				if ((this._ReceptionId != value))
				{
					this.SendPropertyChanging();
					this._ReceptionId = value;
					this.SendPropertyChanged("ReceptionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnById", DbType="Int")]
		public System.Nullable<int> ReturnById
		{
			get
			{
				return this._ReturnById;
			}
			set
			{
				if ((this._ReturnById != value))
				{
					this.SendPropertyChanging();
					this._ReturnById = value;
					this.SendPropertyChanged("ReturnById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReturnDate
		{
			get
			{
				return this._ReturnDate;
			}
			set
			{
				if ((this._ReturnDate != value))
				{
					this.SendPropertyChanging();
					this._ReturnDate = value;
					this.SendPropertyChanged("ReturnDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SN", DbType="NVarChar(255)")]
		public string SN
		{
			get
			{
				return this._SN;
			}
			set
			{
				if ((this._SN != value))
				{
					this.SendPropertyChanging();
					this._SN = value;
					this.SendPropertyChanged("SN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoftwareVersion", DbType="NVarChar(255)")]
		public string SoftwareVersion
		{
			get
			{
				return this._SoftwareVersion;
			}
			set
			{
				if ((this._SoftwareVersion != value))
				{
					this.SendPropertyChanging();
					this._SoftwareVersion = value;
					this.SendPropertyChanged("SoftwareVersion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Solution", DbType="NVarChar(255)")]
		public string Solution
		{
			get
			{
				return this._Solution;
			}
			set
			{
				if ((this._Solution != value))
				{
					this.SendPropertyChanging();
					this._Solution = value;
					this.SendPropertyChanged("Solution");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnicalId", DbType="Int")]
		public System.Nullable<int> TechnicalId
		{
			get
			{
				return this._TechnicalId;
			}
			set
			{
				if ((this._TechnicalId != value))
				{
					this.SendPropertyChanging();
					this._TechnicalId = value;
					this.SendPropertyChanged("TechnicalId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telepphone", DbType="NVarChar(255)")]
		public string Telepphone
		{
			get
			{
				return this._Telepphone;
			}
			set
			{
				if ((this._Telepphone != value))
				{
					this.SendPropertyChanging();
					this._Telepphone = value;
					this.SendPropertyChanged("Telepphone");
				}
			}
		}
		
		/// <summary>
		/// Rowversion used as the optimistic concurrency check on update and delete.
		/// AutoSync.Always reloads it after each insert and update, so any value assigned here is
		/// replaced on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Rows whose CareServiceId equals this Id. The setter copies the given items in through
		/// Assign instead of replacing the set, so the attach and detach callbacks stay in force
		/// for the new contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Care_Service_Acc_StoreBillDetail", Storage="_Acc_StoreBillDetails", ThisKey="Id", OtherKey="CareServiceId")]
		public EntitySet<Acc_StoreBillDetail> Acc_StoreBillDetails
		{
			get
			{
				return this._Acc_StoreBillDetails;
			}
			set
			{
				this._Acc_StoreBillDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when the product changes, or when nothing has been loaded or assigned yet. It
		/// leaves the old product's Care_Services, joins the new one's and copies the product's Id
		/// into _ProductId. For example, assigning product 15 adds this service to product 15's
		/// Care_Services and sets ProductId to 15; assigning null sets it to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Care_Service", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				if (((previousValue != value) || (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first so this service no longer points at the
						// old product while it is removed from that product's collection.
						this._ERP_Product.Entity = null;
						previousValue.Care_Services.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.Care_Services.Add(this);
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
		/// Same shape as Acc_StoreBillDetails, joined on the order detail's CareServiceId, and
		/// wired to its own attach and detach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Care_Service_SO_OrderDetail", Storage="_SO_OrderDetails", ThisKey="Id", OtherKey="CareServiceId")]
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
		
		/// <summary>
		/// Only this side is updated: neither the old nor the new state's collections are touched,
		/// unlike the product reference. Assigning a state copies its Id into _LastStateId, and
		/// null resets it to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Care_State_Care_Service", Storage="_Care_State", ThisKey="LastStateId", OtherKey="Id", IsForeignKey=true)]
		public Care_State Care_State
		{
			get
			{
				return this._Care_State.Entity;
			}
			set
			{
				Care_State previousValue = this._Care_State.Entity;
				if (((previousValue != value) || (this._Care_State.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Care_State.Entity = null;
					}
					this._Care_State.Entity = value;
					if ((value != null))
					{
						this._LastStateId = value.Id;
					}
					else
					{
						this._LastStateId = default(int);
					}
					this.SendPropertyChanged("Care_State");
				}
			}
		}
		
		/// <summary>
		/// One-directional like Care_State. The sub-branch's Id is copied into the short _BranchId,
		/// so assigning sub-branch 3 sets BranchId to 3, and null sets it to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_Care_Service", Storage="_ERP_SubBranch", ThisKey="BranchId", OtherKey="Id", IsForeignKey=true)]
		public ERP_SubBranch ERP_SubBranch
		{
			get
			{
				return this._ERP_SubBranch.Entity;
			}
			set
			{
				ERP_SubBranch previousValue = this._ERP_SubBranch.Entity;
				if (((previousValue != value) || (this._ERP_SubBranch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_SubBranch.Entity = null;
					}
					this._ERP_SubBranch.Entity = value;
					if ((value != null))
					{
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
		
		/// <summary>
		/// One-directional. Assigning a contact copies its Id into _ContactId; null resets
		/// ContactId to 0. The ContactName, ContactAddress and ContactPerson columns are separate
		/// and are not filled from the contact here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Care_Service", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Contact Shared_Contact
		{
			get
			{
				return this._Shared_Contact.Entity;
			}
			set
			{
				Shared_Contact previousValue = this._Shared_Contact.Entity;
				if (((previousValue != value) || (this._Shared_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Contact.Entity = null;
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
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
		
		/// <summary>
		/// Rows whose ServiceId equals this Id. Adding or removing one goes through
		/// attach_Care_ServiceErrors or detach_Care_ServiceErrors.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Care_Service_Care_ServiceError", Storage="_Care_ServiceErrors", ThisKey="Id", OtherKey="ServiceId")]
		public EntitySet<Care_ServiceError> Care_ServiceErrors
		{
			get
			{
				return this._Care_ServiceErrors;
			}
			set
			{
				this._Care_ServiceErrors.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on ServiceId like Care_ServiceErrors. Because its set has no callbacks, Assign
		/// here only changes the collection's contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Care_Service_Care_ServiceAttachDevice", Storage="_Care_ServiceAttachDevices", ThisKey="Id", OtherKey="ServiceId")]
		public EntitySet<Care_ServiceAttachDevice> Care_ServiceAttachDevices
		{
			get
			{
				return this._Care_ServiceAttachDevices;
			}
			set
			{
				this._Care_ServiceAttachDevices.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every write, including the collection callbacks, so a tracker can record
		/// this service before it changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Sends the changed property's name, or the reference name for the four reference setters.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the set when a bill detail is added. It raises this service's changing notice
		/// first, then sets the child's Care_Service to this.
		/// </summary>
		private void attach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Care_Service = this;
		}
		
		/// <summary>
		/// Called on removal: it sets the child's Care_Service to null so the removed row no longer
		/// refers to this service.
		/// </summary>
		private void detach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Care_Service = null;
		}
		
		/// <summary>
		/// Same add step for order details: changing notice first, then the back-reference.
		/// </summary>
		private void attach_SO_OrderDetails(SO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.Care_Service = this;
		}
		
		/// <summary>
		/// Clears the order detail's Care_Service when it leaves the set.
		/// </summary>
		private void detach_SO_OrderDetails(SO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.Care_Service = null;
		}
		
		/// <summary>
		/// Same add step for service errors.
		/// </summary>
		private void attach_Care_ServiceErrors(Care_ServiceError entity)
		{
			this.SendPropertyChanging();
			entity.Care_Service = this;
		}
		
		/// <summary>
		/// Clears the service error's Care_Service when it is removed from the set.
		/// </summary>
		private void detach_Care_ServiceErrors(Care_ServiceError entity)
		{
			this.SendPropertyChanging();
			entity.Care_Service = null;
		}
	}
}
