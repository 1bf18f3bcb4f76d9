/*
 * Maps rows of dbo.Acc_General to an object through LINQ to SQL attributes and links each row to
 * related records in three ways. Scalar properties share one setter pattern: skip equal values,
 * raise PropertyChanging, write the field, then raise PropertyChanged. One-to-one child references
 * (account, cash and movement bills and the log) match on Id and point the child back at this
 * object, and the two child collections do the same through attach and detach callbacks.
 * Foreign-key references copy the referenced Id into the matching key field, so setting a
 * reference also changes a scalar column without raising that column's own change event. The
 * rowversion Timestamp lets the data context detect concurrent writes.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_General")]
	public partial class Acc_General : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty name, reused by every PropertyChanging raise, including the
		/// ones fired from the collection callbacks.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _AttachDocument1;
		
		private string _AttachDocument2;
		
		private string _AttachDocument3;
		
		private string _AutoCode;
		
		/// <summary>
		/// TinyInt key for the bill type. Besides its own setter, the Acc_BillType setter
		/// overwrites this field directly.
		/// </summary>
		private byte _BillTypeId;
		
		private short _BranchId;
		
		/// <summary>
		/// Nullable byte matching the TinyInt column: 0 to 255, or null when the column is empty.
		/// </summary>
		private System.Nullable<byte> _ChangedCount;
		
		private string _ContactAddress;
		
		private System.Nullable<int> _ContactId;
		
		private string _ContactName;
		
		private string _ContactTaxCode;
		
		private System.DateTime _CreateDate;
		
		private int _CreatedById;
		
		private short _CurrencyId;
		
		private System.Nullable<int> _DepartmentId;
		
		private string _Description;
		
		private decimal _ForeignRate;
		
		private int _Id;
		
		private string _InternalNote;
		
		private System.Nullable<int> _LockById;
		
		private System.Nullable<System.DateTime> _PrintDate;
		
		private string _PrintbyUser;
		
		private int _ProjectId;
		
		private System.Nullable<int> _ReplaceById;
		
		private System.Nullable<short> _ShiftId;
		
		private System.DateTime _SystemDate;
		
		private short _TermId;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private System.Nullable<decimal> _VAT;
		
		/// <summary>
		/// EntityRef holders start empty and unloaded. Each getter reads Entity, which a data
		/// context can fill on first access when deferred loading is on.
		/// </summary>
		private EntityRef<Acc_AccountBill> _Acc_AccountBill;
		
		private EntityRef<Acc_CashBill> _Acc_CashBill;
		
		private EntityRef<Acc_MovementBill> _Acc_MovementBill;
		
		/// <summary>
		/// Detail rows whose GeneralId matches this Id. The set is created in the constructor
		/// together with its callbacks.
		/// </summary>
		private EntitySet<Acc_GeneralDetail> _Acc_GeneralDetails;
		
		private EntityRef<Acc_GeneralLog> _Acc_GeneralLog;
		
		private EntitySet<Acc_LedgerBody> _Acc_LedgerBodies;
		
		private EntityRef<ERP_AccountTerm> _ERP_AccountTerm;
		
		private EntityRef<Acc_AssetBill> _Acc_AssetBill;
		
		private EntityRef<Acc_BillType> _Acc_BillType;
		
		private EntityRef<Acc_StoreBill> _Acc_StoreBill;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_ForeignCurrency> _ERP_ForeignCurrency;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
		private EntityRef<Shared_Department> _Shared_Department;
		
		/// <summary>
		/// Both EntitySets get the attach and detach callbacks defined at the end of the class, so
		/// adding or removing an item through a collection also sets or clears the item's
		/// back-reference. Every EntityRef starts at its default, meaning nothing has been loaded
		/// or assigned yet.
		/// </summary>
		public Acc_General()
		{
			this._Acc_AccountBill = default(EntityRef<Acc_AccountBill>);
			this._Acc_CashBill = default(EntityRef<Acc_CashBill>);
			this._Acc_MovementBill = default(EntityRef<Acc_MovementBill>);
			this._Acc_GeneralDetails = new EntitySet<Acc_GeneralDetail>(new Action<Acc_GeneralDetail>(this.attach_Acc_GeneralDetails), new Action<Acc_GeneralDetail>(this.detach_Acc_GeneralDetails));
			this._Acc_GeneralLog = default(EntityRef<Acc_GeneralLog>);
			this._Acc_LedgerBodies = new EntitySet<Acc_LedgerBody>(new Action<Acc_LedgerBody>(this.attach_Acc_LedgerBodies), new Action<Acc_LedgerBody>(this.detach_Acc_LedgerBodies));
			this._ERP_AccountTerm = default(EntityRef<ERP_AccountTerm>);
			this._Acc_AssetBill = default(EntityRef<Acc_AssetBill>);
			this._Acc_BillType = default(EntityRef<Acc_BillType>);
			this._Acc_StoreBill = default(EntityRef<Acc_StoreBill>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_ForeignCurrency = default(EntityRef<ERP_ForeignCurrency>);
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachDocument1", DbType="NVarChar(255)")]
		public string AttachDocument1
		{
			get
			{
				return this._AttachDocument1;
			}
			set
			{
				if ((this._AttachDocument1 != value))
				{
					this.SendPropertyChanging();
					this._AttachDocument1 = value;
					this.SendPropertyChanged("AttachDocument1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachDocument2", DbType="NVarChar(255)")]
		public string AttachDocument2
		{
			get
			{
				return this._AttachDocument2;
			}
			set
			{
				if ((this._AttachDocument2 != value))
				{
					this.SendPropertyChanging();
					this._AttachDocument2 = value;
					this.SendPropertyChanged("AttachDocument2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachDocument3", DbType="NVarChar(255)")]
		public string AttachDocument3
		{
			get
			{
				return this._AttachDocument3;
			}
			set
			{
				if ((this._AttachDocument3 != value))
				{
					this.SendPropertyChanging();
					this._AttachDocument3 = value;
					this.SendPropertyChanged("AttachDocument3");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTypeId", DbType="TinyInt NOT NULL")]
		public byte BillTypeId
		{
			get
			{
				return this._BillTypeId;
			}
			set
			{
				if ((this._BillTypeId != value))
				{
					this.SendPropertyChanging();
					this._BillTypeId = value;
					this.SendPropertyChanged("BillTypeId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangedCount", DbType="TinyInt")]
		public System.Nullable<byte> ChangedCount
		{
			get
			{
				return this._ChangedCount;
			}
			set
			{
				if ((this._ChangedCount != value))
				{
					this.SendPropertyChanging();
					this._ChangedCount = value;
					this.SendPropertyChanged("ChangedCount");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int")]
		public System.Nullable<int> ContactId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactTaxCode", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._ContactTaxCode = value;
					this.SendPropertyChanged("ContactTaxCode");
				}
			}
		}
		
		/// <summary>
		/// A new object holds DateTime.MinValue here. SQL Server DateTime starts in 1753, so this
		/// and SystemDate need a real value before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="SmallInt NOT NULL")]
		public short CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int")]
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
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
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
		/// Money NOT NULL mapped to decimal. A new object starts at 0 until the value is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignRate", DbType="Money NOT NULL")]
		public decimal ForeignRate
		{
			get
			{
				return this._ForeignRate;
			}
			set
			{
				if ((this._ForeignRate != value))
				{
					this.SendPropertyChanging();
					this._ForeignRate = value;
					this.SendPropertyChanged("ForeignRate");
				}
			}
		}
		
		/// <summary>
		/// Identity key read back on insert through AutoSync.OnInsert. The one-to-one children
		/// match on this value, and the Acc_AssetBill and Acc_StoreBill setters also write this
		/// field directly.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalNote", DbType="NVarChar(255)")]
		public string InternalNote
		{
			get
			{
				return this._InternalNote;
			}
			set
			{
				if ((this._InternalNote != value))
				{
					this.SendPropertyChanging();
					this._InternalNote = value;
					this.SendPropertyChanged("InternalNote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockById", DbType="Int")]
		public System.Nullable<int> LockById
		{
			get
			{
				return this._LockById;
			}
			set
			{
				if ((this._LockById != value))
				{
					this.SendPropertyChanging();
					this._LockById = value;
					this.SendPropertyChanged("LockById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PrintDate
		{
			get
			{
				return this._PrintDate;
			}
			set
			{
				if ((this._PrintDate != value))
				{
					this.SendPropertyChanging();
					this._PrintDate = value;
					this.SendPropertyChanged("PrintDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintbyUser", DbType="NVarChar(255)")]
		public string PrintbyUser
		{
			get
			{
				return this._PrintbyUser;
			}
			set
			{
				if ((this._PrintbyUser != value))
				{
					this.SendPropertyChanging();
					this._PrintbyUser = value;
					this.SendPropertyChanged("PrintbyUser");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with no association declared here, so nothing else in this class keeps it in
		/// step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int NOT NULL")]
		public int ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				if ((this._ProjectId != value))
				{
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceById", DbType="Int")]
		public System.Nullable<int> ReplaceById
		{
			get
			{
				return this._ReplaceById;
			}
			set
			{
				if ((this._ReplaceById != value))
				{
					this.SendPropertyChanging();
					this._ReplaceById = value;
					this.SendPropertyChanged("ReplaceById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShiftId", DbType="SmallInt")]
		public System.Nullable<short> ShiftId
		{
			get
			{
				return this._ShiftId;
			}
			set
			{
				if ((this._ShiftId != value))
				{
					this.SendPropertyChanging();
					this._ShiftId = value;
					this.SendPropertyChanged("ShiftId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemDate", DbType="DateTime NOT NULL")]
		public System.DateTime SystemDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TermId", DbType="SmallInt NOT NULL")]
		public short TermId
		{
			get
			{
				return this._TermId;
			}
			set
			{
				if ((this._TermId != value))
				{
					this.SendPropertyChanging();
					this._TermId = value;
					this.SendPropertyChanged("TermId");
				}
			}
		}
		
		/// <summary>
		/// The rowversion column marked IsVersion. The server sets it on each insert and update,
		/// and AutoSync.Always reads it back after both. When writing the row, the data context
		/// compares this value instead of checking each column, to detect that another writer
		/// changed the row.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="Money")]
		public System.Nullable<decimal> VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				if ((this._VAT != value))
				{
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
				}
			}
		}
		
		/// <summary>
		/// Parent side of a one-to-one link (IsForeignKey=false): the account bill row has the same
		/// Id as this row, and this setter keeps the bill's Acc_General back-reference in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_AccountBill", Storage="_Acc_AccountBill", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public Acc_AccountBill Acc_AccountBill
		{
			get
			{
				return this._Acc_AccountBill.Entity;
			}
			set
			{
				Acc_AccountBill previousValue = this._Acc_AccountBill.Entity;
				// When HasLoadedOrAssignedValue is false, even an equal value, such as null on a
				// fresh object, goes through. The reference is then marked as assigned and will
				// not be loaded later.
				if (((previousValue != value) || (this._Acc_AccountBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old child is unhooked first: this side's reference is cleared, then the
					// old child's back-reference is set to null. Only then is the new child stored
					// and pointed back here.
					if ((previousValue != null))
					{
						this._Acc_AccountBill.Entity = null;
						previousValue.Acc_General = null;
					}
					this._Acc_AccountBill.Entity = value;
					if ((value != null))
					{
						value.Acc_General = this;
					}
					this.SendPropertyChanged("Acc_AccountBill");
				}
			}
		}
		
		/// <summary>
		/// Same one-to-one pattern for the cash bill, which shares this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_CashBill", Storage="_Acc_CashBill", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public Acc_CashBill Acc_CashBill
		{
			get
			{
				return this._Acc_CashBill.Entity;
			}
			set
			{
				Acc_CashBill previousValue = this._Acc_CashBill.Entity;
				if (((previousValue != value) || (this._Acc_CashBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_CashBill.Entity = null;
						previousValue.Acc_General = null;
					}
					this._Acc_CashBill.Entity = value;
					if ((value != null))
					{
						value.Acc_General = this;
					}
					this.SendPropertyChanged("Acc_CashBill");
				}
			}
		}
		
		/// <summary>
		/// Same one-to-one pattern for the movement bill, which shares this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_MovementBill", Storage="_Acc_MovementBill", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public Acc_MovementBill Acc_MovementBill
		{
			get
			{
				return this._Acc_MovementBill.Entity;
			}
			set
			{
				Acc_MovementBill previousValue = this._Acc_MovementBill.Entity;
				if (((previousValue != value) || (this._Acc_MovementBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_MovementBill.Entity = null;
						previousValue.Acc_General = null;
					}
					this._Acc_MovementBill.Entity = value;
					if ((value != null))
					{
						value.Acc_General = this;
					}
					this.SendPropertyChanged("Acc_MovementBill");
				}
			}
		}
		
		/// <summary>
		/// Assign replaces the collection's contents. The detach and attach callbacks run for
		/// removed and added items, so each item's back-reference follows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_GeneralDetail", Storage="_Acc_GeneralDetails", ThisKey="Id", OtherKey="GeneralId")]
		public EntitySet<Acc_GeneralDetail> Acc_GeneralDetails
		{
			get
			{
				return this._Acc_GeneralDetails;
			}
			set
			{
				this._Acc_GeneralDetails.Assign(value);
			}
		}
		
		/// <summary>
		/// Same one-to-one pattern for the log row, which shares this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_GeneralLog", Storage="_Acc_GeneralLog", ThisKey="Id", OtherKey="Id", IsUnique=true, IsForeignKey=false)]
		public Acc_GeneralLog Acc_GeneralLog
		{
			get
			{
				return this._Acc_GeneralLog.Entity;
			}
			set
			{
				Acc_GeneralLog previousValue = this._Acc_GeneralLog.Entity;
				if (((previousValue != value) || (this._Acc_GeneralLog.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_GeneralLog.Entity = null;
						previousValue.Acc_General = null;
					}
					this._Acc_GeneralLog.Entity = value;
					if ((value != null))
					{
						value.Acc_General = this;
					}
					this.SendPropertyChanged("Acc_GeneralLog");
				}
			}
		}
		
		/// <summary>
		/// Ledger rows match this Id through their GenaralId column. Their back-references are
		/// maintained by the ledger callbacks below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_LedgerBody", Storage="_Acc_LedgerBodies", ThisKey="Id", OtherKey="GenaralId")]
		public EntitySet<Acc_LedgerBody> Acc_LedgerBodies
		{
			get
			{
				return this._Acc_LedgerBodies;
			}
			set
			{
				this._Acc_LedgerBodies.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the only foreign-key reference here that also keeps the other side's collection
		/// in step. The object leaves the old term's Acc_Generals, joins the new term's, and TermId
		/// takes the new term's Id. Example: assigning a term with Id 7 sets TermId to 7. Assigning
		/// null sets TermId to 0, because a short cannot hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Acc_General", Storage="_ERP_AccountTerm", ThisKey="TermId", OtherKey="Id", IsForeignKey=true)]
		public ERP_AccountTerm ERP_AccountTerm
		{
			get
			{
				return this._ERP_AccountTerm.Entity;
			}
			set
			{
				ERP_AccountTerm previousValue = this._ERP_AccountTerm.Entity;
				if (((previousValue != value) || (this._ERP_AccountTerm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_AccountTerm.Entity = null;
						previousValue.Acc_Generals.Remove(this);
					}
					this._ERP_AccountTerm.Entity = value;
					if ((value != null))
					{
						value.Acc_Generals.Add(this);
						// Written to the field directly, so no TermId change event fires; only
						// ERP_AccountTerm is announced.
						this._TermId = value.Id;
					}
					else
					{
						this._TermId = default(short);
					}
					this.SendPropertyChanged("ERP_AccountTerm");
				}
			}
		}
		
		/// <summary>
		/// The key copied from the asset bill is this object's own primary key Id, and no
		/// collection on the asset bill is updated. Acc_StoreBill writes the same field, so
		/// whichever is set last decides Id: setting an asset bill with Id 15 and then a store bill
		/// with Id 20 leaves Id at 20. Setting null resets Id to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AssetBill_Acc_General", Storage="_Acc_AssetBill", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_AssetBill Acc_AssetBill
		{
			get
			{
				return this._Acc_AssetBill.Entity;
			}
			set
			{
				Acc_AssetBill previousValue = this._Acc_AssetBill.Entity;
				if (((previousValue != value) || (this._Acc_AssetBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_AssetBill.Entity = null;
					}
					this._Acc_AssetBill.Entity = value;
					if ((value != null))
					{
						// A direct field write, so no Id change event is raised.
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_AssetBill");
				}
			}
		}
		
		/// <summary>
		/// Copies the bill type's Id into BillTypeId. Null resets it to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_BillType_Acc_General", Storage="_Acc_BillType", ThisKey="BillTypeId", OtherKey="Id", IsForeignKey=true)]
		public Acc_BillType Acc_BillType
		{
			get
			{
				return this._Acc_BillType.Entity;
			}
			set
			{
				Acc_BillType previousValue = this._Acc_BillType.Entity;
				if (((previousValue != value) || (this._Acc_BillType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_BillType.Entity = null;
					}
					this._Acc_BillType.Entity = value;
					if ((value != null))
					{
						this._BillTypeId = value.Id;
					}
					else
					{
						this._BillTypeId = default(byte);
					}
					this.SendPropertyChanged("Acc_BillType");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Acc_AssetBill: the store bill's Id overwrites this object's primary key,
		/// and null sets it to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBill_Acc_General", Storage="_Acc_StoreBill", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBill Acc_StoreBill
		{
			get
			{
				return this._Acc_StoreBill.Entity;
			}
			set
			{
				Acc_StoreBill previousValue = this._Acc_StoreBill.Entity;
				if (((previousValue != value) || (this._Acc_StoreBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_StoreBill.Entity = null;
					}
					this._Acc_StoreBill.Entity = value;
					if ((value != null))
					{
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBill");
				}
			}
		}
		
		/// <summary>
		/// The employee is matched by CreatedById, so assigning one changes that column. Null sets
		/// it to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_General", Storage="_ERP_Employee", ThisKey="CreatedById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				if (((previousValue != value) || (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee.Entity = null;
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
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
		/// Assigning a currency sets CurrencyId, and null sets it to 0. ForeignRate is not touched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_ForeignCurrency_Acc_General", Storage="_ERP_ForeignCurrency", ThisKey="CurrencyId", OtherKey="Id", IsForeignKey=true)]
		public ERP_ForeignCurrency ERP_ForeignCurrency
		{
			get
			{
				return this._ERP_ForeignCurrency.Entity;
			}
			set
			{
				ERP_ForeignCurrency previousValue = this._ERP_ForeignCurrency.Entity;
				if (((previousValue != value) || (this._ERP_ForeignCurrency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_ForeignCurrency.Entity = null;
					}
					this._ERP_ForeignCurrency.Entity = value;
					if ((value != null))
					{
						this._CurrencyId = value.Id;
					}
					else
					{
						this._CurrencyId = default(short);
					}
					this.SendPropertyChanged("ERP_ForeignCurrency");
				}
			}
		}
		
		/// <summary>
		/// BranchId follows the assigned sub-branch. Null gives 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_Acc_General", Storage="_ERP_SubBranch", ThisKey="BranchId", OtherKey="Id", IsForeignKey=true)]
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
		/// Unlike the other key references, DepartmentId is nullable, so clearing the department
		/// stores null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_Acc_General", Storage="_Shared_Department", ThisKey="DepartmentId", OtherKey="Id", IsForeignKey=true)]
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
						this._DepartmentId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Department");
				}
			}
		}
		
		/// <summary>
		/// Has no Column attribute, so LINQ to SQL neither loads nor saves it, and its setter
		/// raises no change events. The value exists only on the object in memory.
		/// </summary>
		public System.Collections.Generic.List<string> AutoCodeList { get; set; }
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every write, including writes made through association setters and
		/// collection callbacks. With no subscribers, nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args naming the property. For association setters, the name is the
		/// reference's name, not the key column's.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Run by the EntitySet when a detail is added: it raises PropertyChanging on this object,
		/// then points the detail's Acc_General at it.
		/// </summary>
		private void attach_Acc_GeneralDetails(Acc_GeneralDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_General = this;
		}
		
		/// <summary>
		/// Run when a detail is removed from the set. It clears the detail's back-reference to
		/// null.
		/// </summary>
		private void detach_Acc_GeneralDetails(Acc_GeneralDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_General = null;
		}
		
		/// <summary>
		/// Run by the EntitySet when a ledger row is added, pointing the row's Acc_General at this
		/// object.
		/// </summary>
		private void attach_Acc_LedgerBodies(Acc_LedgerBody entity)
		{
			this.SendPropertyChanging();
			entity.Acc_General = this;
		}
		
		/// <summary>
		/// Run when a ledger row is removed. It clears the row's back-reference to null.
		/// </summary>
		private void detach_Acc_LedgerBodies(Acc_LedgerBody entity)
		{
			this.SendPropertyChanging();
			entity.Acc_General = null;
		}
	}
}
