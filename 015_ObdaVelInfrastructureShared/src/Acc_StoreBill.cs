/*
 * Maps one row of dbo.Acc_StoreBill: bill number and dates, contact and customer text, totals, VAT
 * and unpaid amounts, flags and a rowversion. Every column setter raises PropertyChanging then
 * PropertyChanged only when the value differs. Five reference properties keep their key columns in
 * step when a related entity is assigned; only ERP_Project also adds or removes the bill in the
 * other side's collection. Four child sets use attach and detach callbacks to set the
 * back-reference on each child, including two separate Acc_ScrappBill sets joined on different
 * keys.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreBill")]
	public partial class Acc_StoreBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging raise, so the changing event never names the property;
		/// only PropertyChanged does.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Nullable because the DateTime column allows NULL; the setter treats null and a date as
		/// different and two nulls as equal.
		/// </summary>
		private System.Nullable<System.DateTime> _BillDate;
		
		private string _BillNo;
		
		private string _ContactAddress;
		
		private string _ContactBankAcountCode;
		
		private string _ContactBirthDay;
		
		private string _ContactEmail;
		
		private System.Nullable<int> _ContactId;
		
		private string _ContactJob;
		
		private string _ContactName;
		
		private string _ContactPhone;
		
		private string _ContactTaxCode;
		
		private string _CustomerName;
		
		private string _DeliveryAddress;
		
		private System.Nullable<System.DateTime> _FinishDate;
		
		private System.Nullable<bool> _FireCompleted;
		
		/// <summary>
		/// Non-nullable money, so a new bill starts at 0 here while the nullable amount fields
		/// below start at null.
		/// </summary>
		private decimal _ForeignTotalAmount;
		
		private System.Nullable<decimal> _ForeignUnpaidAmount;
		
		/// <summary>
		/// Written both by the Id setter and, without raising any Id events, by the Acc_General
		/// setter, since this key also points at the Acc_General row.
		/// </summary>
		private int _Id;
		
		private System.Nullable<bool> _IsCommit;
		
		private bool _IsDistribution;
		
		private bool _IsFinish;
		
		/// <summary>
		/// A byte because the column is TinyInt; it doubles as the key to Store_ImportExportMethod
		/// and is also written by that reference's setter.
		/// </summary>
		private byte _MethodId;
		
		private bool _PayByCash;
		
		private string _PaymentType;
		
		private int _ProjectId;
		
		private decimal _PromotionAmount;
		
		private string _PromotionCardNo;
		
		private System.Nullable<int> _PromotionId;
		
		private string _ReportTaxCode;
		
		private System.Nullable<int> _SaleEmployeeId;
		
		private int _SaleTypeId;
		
		private string _SerriNo;
		
		private int _SubContactId;
		
		/// <summary>
		/// Holds the rowversion the database sets; it is refreshed from the database rather than
		/// edited by the program.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private decimal _TotalAmount;
		
		private System.Nullable<decimal> _TotalForeignVATAmount;
		
		private System.Nullable<decimal> _TotalVATAmount;
		
		private System.Nullable<decimal> _UnpaidAmount;
		
		private System.Nullable<byte> _VAT;
		
		/// <summary>
		/// Two sets of the same type, joined on different Acc_ScrappBill columns (MasterId and
		/// DetailId), so a scrap bill can point at one store bill in each role.
		/// </summary>
		private EntitySet<Acc_ScrappBill> _Acc_ScrappBills;
		
		private EntitySet<Acc_ScrappBill> _Acc_ScrappBills1;
		
		private EntitySet<Acc_StoreBillDetail> _Acc_StoreBillDetails;
		
		private EntitySet<Acc_StoreBillFeeDetail> _Acc_StoreBillFeeDetails;
		
		/// <summary>
		/// These references start unassigned; their setters write through to ProjectId, _Id,
		/// SaleEmployeeId, ContactId and MethodId.
		/// </summary>
		private EntityRef<ERP_Project> _ERP_Project;
		
		private EntityRef<Acc_General> _Acc_General;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<Shared_Contact> _Shared_Contact;
		
		private EntityRef<Store_ImportExportMethod> _Store_ImportExportMethod;
		
		/// <summary>
		/// Each child set receives its own attach/detach pair; mixing up the two Acc_ScrappBill
		/// pairs would point children at the wrong key column.
		/// </summary>
		public Acc_StoreBill()
		{
			this._Acc_ScrappBills = new EntitySet<Acc_ScrappBill>(new Action<Acc_ScrappBill>(this.attach_Acc_ScrappBills), new Action<Acc_ScrappBill>(this.detach_Acc_ScrappBills));
			this._Acc_ScrappBills1 = new EntitySet<Acc_ScrappBill>(new Action<Acc_ScrappBill>(this.attach_Acc_ScrappBills1), new Action<Acc_ScrappBill>(this.detach_Acc_ScrappBills1));
			this._Acc_StoreBillDetails = new EntitySet<Acc_StoreBillDetail>(new Action<Acc_StoreBillDetail>(this.attach_Acc_StoreBillDetails), new Action<Acc_StoreBillDetail>(this.detach_Acc_StoreBillDetails));
			this._Acc_StoreBillFeeDetails = new EntitySet<Acc_StoreBillFeeDetail>(new Action<Acc_StoreBillFeeDetail>(this.attach_Acc_StoreBillFeeDetails), new Action<Acc_StoreBillFeeDetail>(this.detach_Acc_StoreBillFeeDetails));
			this._ERP_Project = default(EntityRef<ERP_Project>);
			this._Acc_General = default(EntityRef<Acc_General>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			this._Store_ImportExportMethod = default(EntityRef<Store_ImportExportMethod>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				// Lifted comparison: null to a date counts as a change and raises both events,
				// while null to null does not.
				if ((this._BillDate != value))
				{
					this.SendPropertyChanging();
					this._BillDate = value;
					this.SendPropertyChanged("BillDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNo", DbType="NVarChar(255)")]
		public string BillNo
		{
			get
			{
				return this._BillNo;
			}
			set
			{
				// String != compares text, not references, so assigning an equal string built
				// elsewhere raises no events.
				if ((this._BillNo != value))
				{
					this.SendPropertyChanging();
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactBankAcountCode", DbType="NVarChar(255)")]
		public string ContactBankAcountCode
		{
			get
			{
				return this._ContactBankAcountCode;
			}
			set
			{
				if ((this._ContactBankAcountCode != value))
				{
					this.SendPropertyChanging();
					this._ContactBankAcountCode = value;
					this.SendPropertyChanged("ContactBankAcountCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactBirthDay", DbType="NVarChar(255)")]
		public string ContactBirthDay
		{
			get
			{
				return this._ContactBirthDay;
			}
			set
			{
				if ((this._ContactBirthDay != value))
				{
					this.SendPropertyChanging();
					this._ContactBirthDay = value;
					this.SendPropertyChanged("ContactBirthDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactEmail", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._ContactEmail = value;
					this.SendPropertyChanged("ContactEmail");
				}
			}
		}
		
		/// <summary>
		/// Nullable to match the Int column; besides this setter, the Shared_Contact setter writes
		/// it and uses null when no contact is assigned.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactJob", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._ContactJob = value;
					this.SendPropertyChanged("ContactJob");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPhone", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._ContactPhone = value;
					this.SendPropertyChanged("ContactPhone");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._DeliveryAddress = value;
					this.SendPropertyChanged("DeliveryAddress");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FireCompleted", DbType="Bit")]
		public System.Nullable<bool> FireCompleted
		{
			get
			{
				return this._FireCompleted;
			}
			set
			{
				if ((this._FireCompleted != value))
				{
					this.SendPropertyChanging();
					this._FireCompleted = value;
					this.SendPropertyChanged("FireCompleted");
				}
			}
		}
		
		/// <summary>
		/// The Money column is NOT NULL, so this is a plain decimal; an unset value goes to the
		/// database as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignTotalAmount", DbType="Money NOT NULL")]
		public decimal ForeignTotalAmount
		{
			get
			{
				return this._ForeignTotalAmount;
			}
			set
			{
				if ((this._ForeignTotalAmount != value))
				{
					this.SendPropertyChanging();
					this._ForeignTotalAmount = value;
					this.SendPropertyChanged("ForeignTotalAmount");
				}
			}
		}
		
		/// <summary>
		/// Nullable money: null here is distinct from an unpaid amount of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignUnpaidAmount", DbType="Money")]
		public System.Nullable<decimal> ForeignUnpaidAmount
		{
			get
			{
				return this._ForeignUnpaidAmount;
			}
			set
			{
				if ((this._ForeignUnpaidAmount != value))
				{
					this.SendPropertyChanging();
					this._ForeignUnpaidAmount = value;
					this.SendPropertyChanged("ForeignUnpaidAmount");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other bill tables this primary key is not database-generated, so it must be
		/// set, directly or through Acc_General, before the insert is submitted.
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
		
		/// <summary>
		/// A nullable Bit gives three states, null, false and true; a check such as IsCommit ==
		/// true treats null like false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCommit", DbType="Bit")]
		public System.Nullable<bool> IsCommit
		{
			get
			{
				return this._IsCommit;
			}
			set
			{
				if ((this._IsCommit != value))
				{
					this.SendPropertyChanging();
					this._IsCommit = value;
					this.SendPropertyChanged("IsCommit");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable Bit, so a new bill starts with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDistribution", DbType="Bit NOT NULL")]
		public bool IsDistribution
		{
			get
			{
				return this._IsDistribution;
			}
			set
			{
				if ((this._IsDistribution != value))
				{
					this.SendPropertyChanging();
					this._IsDistribution = value;
					this.SendPropertyChanged("IsDistribution");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFinish", DbType="Bit NOT NULL")]
		public bool IsFinish
		{
			get
			{
				return this._IsFinish;
			}
			set
			{
				if ((this._IsFinish != value))
				{
					this.SendPropertyChanging();
					this._IsFinish = value;
					this.SendPropertyChanged("IsFinish");
				}
			}
		}
		
		/// <summary>
		/// Changing this key directly leaves any loaded Store_ImportExportMethod reference as it
		/// was; assigning the reference keeps both in step.
		/// </summary>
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
					this.SendPropertyChanging();
					this._MethodId = value;
					this.SendPropertyChanged("MethodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayByCash", DbType="Bit NOT NULL")]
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
					this.SendPropertyChanging();
					this._PayByCash = value;
					this.SendPropertyChanged("PayByCash");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentType", DbType="NVarChar(255)")]
		public string PaymentType
		{
			get
			{
				return this._PaymentType;
			}
			set
			{
				if ((this._PaymentType != value))
				{
					this.SendPropertyChanging();
					this._PaymentType = value;
					this.SendPropertyChanged("PaymentType");
				}
			}
		}
		
		/// <summary>
		/// The key behind ERP_Project; setting it alone does not move the bill between projects'
		/// Acc_StoreBills collections.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionAmount", DbType="Money NOT NULL")]
		public decimal PromotionAmount
		{
			get
			{
				return this._PromotionAmount;
			}
			set
			{
				if ((this._PromotionAmount != value))
				{
					this.SendPropertyChanging();
					this._PromotionAmount = value;
					this.SendPropertyChanged("PromotionAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionCardNo", DbType="NVarChar(255)")]
		public string PromotionCardNo
		{
			get
			{
				return this._PromotionCardNo;
			}
			set
			{
				if ((this._PromotionCardNo != value))
				{
					this.SendPropertyChanging();
					this._PromotionCardNo = value;
					this.SendPropertyChanged("PromotionCardNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionId", DbType="Int")]
		public System.Nullable<int> PromotionId
		{
			get
			{
				return this._PromotionId;
			}
			set
			{
				if ((this._PromotionId != value))
				{
					this.SendPropertyChanging();
					this._PromotionId = value;
					this.SendPropertyChanged("PromotionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportTaxCode", DbType="NVarChar(255)")]
		public string ReportTaxCode
		{
			get
			{
				return this._ReportTaxCode;
			}
			set
			{
				if ((this._ReportTaxCode != value))
				{
					this.SendPropertyChanging();
					this._ReportTaxCode = value;
					this.SendPropertyChanged("ReportTaxCode");
				}
			}
		}
		
		/// <summary>
		/// Nullable key behind ERP_Employee; null means no sale employee is linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleEmployeeId", DbType="Int")]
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
					this.SendPropertyChanging();
					this._SaleEmployeeId = value;
					this.SendPropertyChanged("SaleEmployeeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTypeId", DbType="Int NOT NULL")]
		public int SaleTypeId
		{
			get
			{
				return this._SaleTypeId;
			}
			set
			{
				if ((this._SaleTypeId != value))
				{
					this.SendPropertyChanging();
					this._SaleTypeId = value;
					this.SendPropertyChanged("SaleTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerriNo", DbType="NVarChar(255)")]
		public string SerriNo
		{
			get
			{
				return this._SerriNo;
			}
			set
			{
				if ((this._SerriNo != value))
				{
					this.SendPropertyChanging();
					this._SerriNo = value;
					this.SendPropertyChanged("SerriNo");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int with no reference property shown here, so it is set only through this
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubContactId", DbType="Int NOT NULL")]
		public int SubContactId
		{
			get
			{
				return this._SubContactId;
			}
			set
			{
				if ((this._SubContactId != value))
				{
					this.SendPropertyChanging();
					this._SubContactId = value;
					this.SendPropertyChanged("SubContactId");
				}
			}
		}
		
		/// <summary>
		/// The database fills the rowversion on each insert and update; AutoSync.Always reads it
		/// back after every submit, and IsVersion makes LINQ to SQL compare it to detect
		/// conflicting updates.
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
				// Changes normally arrive from the refresh after a submit, which still raises both
				// events here.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Money NOT NULL")]
		public decimal TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				if ((this._TotalAmount != value))
				{
					this.SendPropertyChanging();
					this._TotalAmount = value;
					this.SendPropertyChanged("TotalAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalForeignVATAmount", DbType="Money")]
		public System.Nullable<decimal> TotalForeignVATAmount
		{
			get
			{
				return this._TotalForeignVATAmount;
			}
			set
			{
				if ((this._TotalForeignVATAmount != value))
				{
					this.SendPropertyChanging();
					this._TotalForeignVATAmount = value;
					this.SendPropertyChanged("TotalForeignVATAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalVATAmount", DbType="Money")]
		public System.Nullable<decimal> TotalVATAmount
		{
			get
			{
				return this._TotalVATAmount;
			}
			set
			{
				if ((this._TotalVATAmount != value))
				{
					this.SendPropertyChanging();
					this._TotalVATAmount = value;
					this.SendPropertyChanged("TotalVATAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnpaidAmount", DbType="Money")]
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
					this.SendPropertyChanging();
					this._UnpaidAmount = value;
					this.SendPropertyChanged("UnpaidAmount");
				}
			}
		}
		
		/// <summary>
		/// A nullable byte matching the TinyInt column, so only 0 to 255 or null can be held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="TinyInt")]
		public System.Nullable<byte> VAT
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
		/// Scrap bills whose MasterId equals this bill's Id; adding one sets its Acc_StoreBill
		/// through attach_Acc_ScrappBills.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBill_Acc_ScrappBill", Storage="_Acc_ScrappBills", ThisKey="Id", OtherKey="MasterId")]
		public EntitySet<Acc_ScrappBill> Acc_ScrappBills
		{
			get
			{
				return this._Acc_ScrappBills;
			}
			set
			{
				// Assign swaps the contents and keeps the same set, so the callbacks given in the
				// constructor stay in place.
				this._Acc_ScrappBills.Assign(value);
			}
		}
		
		/// <summary>
		/// Scrap bills whose DetailId equals this bill's Id; adding one sets its Acc_StoreBill1
		/// rather than Acc_StoreBill.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBill_Acc_ScrappBill1", Storage="_Acc_ScrappBills1", ThisKey="Id", OtherKey="DetailId")]
		public EntitySet<Acc_ScrappBill> Acc_ScrappBills1
		{
			get
			{
				return this._Acc_ScrappBills1;
			}
			set
			{
				this._Acc_ScrappBills1.Assign(value);
			}
		}
		
		/// <summary>
		/// Detail lines and fee lines are both joined on a StoreBillId column, each in its own
		/// table.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBill_Acc_StoreBillDetail", Storage="_Acc_StoreBillDetails", ThisKey="Id", OtherKey="StoreBillId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBill_Acc_StoreBillFeeDetail", Storage="_Acc_StoreBillFeeDetails", ThisKey="Id", OtherKey="StoreBillId")]
		public EntitySet<Acc_StoreBillFeeDetail> Acc_StoreBillFeeDetails
		{
			get
			{
				return this._Acc_StoreBillFeeDetails;
			}
			set
			{
				this._Acc_StoreBillFeeDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Project_Acc_StoreBill", Storage="_ERP_Project", ThisKey="ProjectId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Project ERP_Project
		{
			get
			{
				return this._ERP_Project.Entity;
			}
			set
			{
				ERP_Project previousValue = this._ERP_Project.Entity;
				// Runs when the project really changes or when the reference was never loaded or
				// assigned, so a first null assignment still resets the key.
				if (((previousValue != value) || (this._ERP_Project.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Project.Entity = null;
						// Clearing the reference first means a callback from the old project's
						// collection into this setter finds nothing left to change.
						previousValue.Acc_StoreBills.Remove(this);
					}
					this._ERP_Project.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBills.Add(this);
						// A project with Id 5 sets ProjectId to 5; a null project sets it to 0
						// since the column is NOT NULL.
						this._ProjectId = value.Id;
					}
					else
					{
						this._ProjectId = default(int);
					}
					this.SendPropertyChanged("ERP_Project");
				}
			}
		}
		
		/// <summary>
		/// This bill's own primary key is the foreign key to Acc_General, so both rows share one Id
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_StoreBill", Storage="_Acc_General", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_General Acc_General
		{
			get
			{
				return this._Acc_General.Entity;
			}
			set
			{
				Acc_General previousValue = this._Acc_General.Entity;
				if (((previousValue != value) || (this._Acc_General.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// No collection on Acc_General is updated here; only the reference and the
						// key change.
						this._Acc_General.Entity = null;
					}
					this._Acc_General.Entity = value;
					if ((value != null))
					{
						// Writes the primary key field directly, so assigning an Acc_General with
						// Id 7 makes this bill's Id 7 without any Id change events; a null
						// assignment resets Id to 0.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreBill", Storage="_ERP_Employee", ThisKey="SaleEmployeeId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				// Like Acc_General, this reference only updates itself and SaleEmployeeId; no
				// collection on the employee is touched.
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
						this._SaleEmployeeId = value.Id;
					}
					else
					{
						// Because the key is nullable, clearing the employee stores null rather
						// than 0.
						this._SaleEmployeeId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_StoreBill", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Contact Shared_Contact
		{
			get
			{
				return this._Shared_Contact.Entity;
			}
			set
			{
				Shared_Contact previousValue = this._Shared_Contact.Entity;
				// Updates only the reference and ContactId; the contact text fields such as
				// ContactName are not filled from the contact.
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
						// Clearing the contact leaves ContactId null.
						this._ContactId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Contact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Store_ImportExportMethod_Acc_StoreBill", Storage="_Store_ImportExportMethod", ThisKey="MethodId", OtherKey="Id", IsForeignKey=true)]
		public Store_ImportExportMethod Store_ImportExportMethod
		{
			get
			{
				return this._Store_ImportExportMethod.Entity;
			}
			set
			{
				Store_ImportExportMethod previousValue = this._Store_ImportExportMethod.Entity;
				// Same pattern as the other references, with the byte key MethodId and no
				// collection on the other side.
				if (((previousValue != value) || (this._Store_ImportExportMethod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Store_ImportExportMethod.Entity = null;
					}
					this._Store_ImportExportMethod.Entity = value;
					if ((value != null))
					{
						this._MethodId = value.Id;
					}
					else
					{
						// A null method stores 0 in the NOT NULL TinyInt key.
						this._MethodId = default(byte);
					}
					this.SendPropertyChanged("Store_ImportExportMethod");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every change; the null test skips the raise when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each raise builds new args carrying the exact property name, unlike the shared changing
		/// args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			// The bill raises its own changing event, then the scrap bill's Acc_StoreBill setter
			// handles that side of the MasterId link.
			this.SendPropertyChanging();
			entity.Acc_StoreBill = this;
		}
		
		private void detach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			// Nulling the back-reference is what removes the scrap bill's MasterId link on its
			// side.
			entity.Acc_StoreBill = null;
		}
		
		private void attach_Acc_ScrappBills1(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			// This pair sets Acc_StoreBill1, the reference for the DetailId link, keeping the two
			// scrap bill sets apart.
			entity.Acc_StoreBill1 = this;
		}
		
		private void detach_Acc_ScrappBills1(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBill1 = null;
		}
		
		private void attach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			// Adding a detail line to Acc_StoreBillDetails routes here, so the line's reference
			// follows its membership.
			entity.Acc_StoreBill = this;
		}
		
		private void detach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreBill = null;
		}
		
		private void attach_Acc_StoreBillFeeDetails(Acc_StoreBillFeeDetail entity)
		{
			this.SendPropertyChanging();
			// Fee lines follow the same path as detail lines, through their own Acc_StoreBill
			// property.
			entity.Acc_StoreBill = this;
		}
		
		private void detach_Acc_StoreBillFeeDetails(Acc_StoreBillFeeDetail entity)
		{
			this.SendPropertyChanging();
			// Removing a fee line clears its back-reference.
			entity.Acc_StoreBill = null;
		}
	}
}
