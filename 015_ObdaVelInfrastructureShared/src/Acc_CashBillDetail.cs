/*
 * Maps dbo.Acc_CashBillDetail rows: one line of a cash bill with amounts in local and foreign
 * currency, VAT figures, contact and invoice details, and keys to an account, cost item,
 * department, project, store and sales employee. Four of those keys are also mapped as references.
 * Acc_CashBill, ERP_Project and Acc_CostItem keep the other side's Acc_CashBillDetails set in
 * step, while Shared_Department only sets DepartmentId. Every setter raises PropertyChanging
 * before and PropertyChanged after a real change so a DataContext can track the edit; equal values
 * raise nothing.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_CashBillDetail")]
	public partial class Acc_CashBillDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stored next to AccountId with no code here tying the two, so changing one leaves the
		/// other as it was.
		/// </summary>
		private string _AccountCode;
		
		private short _AccountId;
		
		/// <summary>
		/// Money column: SQL Server keeps four decimal places, so a decimal with more, such as
		/// 10.12345, does not survive a save and reload unchanged.
		/// </summary>
		private decimal _Amount;
		
		private System.Nullable<System.DateTime> _BillDate;
		
		private string _BillNo;
		
		/// <summary>
		/// Key of the owning cash bill; the Acc_CashBill setter writes this field directly when a
		/// bill is assigned.
		/// </summary>
		private int _CashBillId;
		
		private string _ContactAddress;
		
		/// <summary>
		/// ContactId, SaleEmpId and StoreId have no reference property in this class; only the
		/// number is stored.
		/// </summary>
		private System.Nullable<int> _ContactId;
		
		private string _ContactName;
		
		private string _ContactTaxCode;
		
		private short _CostItemId;
		
		/// <summary>
		/// Key behind the Shared_Department reference; null means no department.
		/// </summary>
		private System.Nullable<int> _DepartmentId;
		
		private string _Description;
		
		/// <summary>
		/// NOT NULL like Amount, so a new detail stores 0 here unless set, while the nullable VAT
		/// fields store null instead.
		/// </summary>
		private decimal _ForeignAmount;
		
		private System.Nullable<decimal> _ForeignVATAmount;
		
		private int _Id;
		
		/// <summary>
		/// Key behind the ERP_Project reference; null means no project.
		/// </summary>
		private System.Nullable<int> _ProjectId;
		
		private string _ReportTaxCode;
		
		private System.Nullable<int> _SaleEmpId;
		
		private string _SerialNo;
		
		private string _SerriNo;
		
		/// <summary>
		/// Nullable SmallInt key with no reference mapped in this class.
		/// </summary>
		private System.Nullable<short> _StoreId;
		
		private System.Nullable<decimal> _VAT;
		
		private System.Nullable<decimal> _VATAmount;
		
		private EntityRef<Acc_CashBill> _Acc_CashBill;
		
		private EntityRef<ERP_Project> _ERP_Project;
		
		private EntityRef<Acc_CostItem> _Acc_CostItem;
		
		private EntityRef<Shared_Department> _Shared_Department;
		
		public Acc_CashBillDetail()
		{
			// Each reference starts unassigned, so the first assignment through its setter is
			// always taken even if the value is null.
			this._Acc_CashBill = default(EntityRef<Acc_CashBill>);
			this._ERP_Project = default(EntityRef<ERP_Project>);
			this._Acc_CostItem = default(EntityRef<Acc_CostItem>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountCode", DbType="NVarChar(255)")]
		public string AccountCode
		{
			get
			{
				return this._AccountCode;
			}
			set
			{
				if ((this._AccountCode != value))
				{
					this.SendPropertyChanging();
					this._AccountCode = value;
					this.SendPropertyChanged("AccountCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountId", DbType="SmallInt NOT NULL")]
		public short AccountId
		{
			get
			{
				return this._AccountId;
			}
			set
			{
				if ((this._AccountId != value))
				{
					this.SendPropertyChanging();
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money NOT NULL")]
		public decimal Amount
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				// Nullable dates compare by value, so setting the same date again raises no
				// events.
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
				if ((this._BillNo != value))
				{
					this.SendPropertyChanging();
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashBillId", DbType="Int NOT NULL")]
		public int CashBillId
		{
			get
			{
				return this._CashBillId;
			}
			set
			{
				if ((this._CashBillId != value))
				{
					this.SendPropertyChanging();
					this._CashBillId = value;
					this.SendPropertyChanged("CashBillId");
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
				// Lifted comparison: null against null counts as equal and raises nothing, while
				// null against 0 counts as a change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostItemId", DbType="SmallInt NOT NULL")]
		public short CostItemId
		{
			get
			{
				return this._CostItemId;
			}
			set
			{
				// Changing only this key leaves a loaded Acc_CostItem reference as it was;
				// assigning Acc_CostItem updates both.
				if ((this._CostItemId != value))
				{
					this.SendPropertyChanging();
					this._CostItemId = value;
					this.SendPropertyChanged("CostItemId");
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
		/// Amount in the other currency, kept beside Amount with no conversion done here; for
		/// example, setting ForeignAmount to 100 leaves Amount unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignAmount", DbType="Money NOT NULL")]
		public decimal ForeignAmount
		{
			get
			{
				return this._ForeignAmount;
			}
			set
			{
				if ((this._ForeignAmount != value))
				{
					this.SendPropertyChanging();
					this._ForeignAmount = value;
					this.SendPropertyChanged("ForeignAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignVATAmount", DbType="Money")]
		public System.Nullable<decimal> ForeignVATAmount
		{
			get
			{
				return this._ForeignVATAmount;
			}
			set
			{
				if ((this._ForeignVATAmount != value))
				{
					this.SendPropertyChanging();
					this._ForeignVATAmount = value;
					this.SendPropertyChanged("ForeignVATAmount");
				}
			}
		}
		
		/// <summary>
		/// Filled from the identity column by AutoSync.OnInsert after the row is inserted; until
		/// then a new detail holds 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int")]
		public System.Nullable<int> ProjectId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleEmpId", DbType="Int")]
		public System.Nullable<int> SaleEmpId
		{
			get
			{
				return this._SaleEmpId;
			}
			set
			{
				if ((this._SaleEmpId != value))
				{
					this.SendPropertyChanging();
					this._SaleEmpId = value;
					this.SendPropertyChanged("SaleEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNo", DbType="NVarChar(255)")]
		public string SerialNo
		{
			get
			{
				return this._SerialNo;
			}
			set
			{
				if ((this._SerialNo != value))
				{
					this.SendPropertyChanging();
					this._SerialNo = value;
					this.SendPropertyChanged("SerialNo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="SmallInt")]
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
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
				}
			}
		}
		
		/// <summary>
		/// VAT and VATAmount are stored independently; nothing here derives one from the other or
		/// from Amount.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATAmount", DbType="Money")]
		public System.Nullable<decimal> VATAmount
		{
			get
			{
				return this._VATAmount;
			}
			set
			{
				if ((this._VATAmount != value))
				{
					this.SendPropertyChanging();
					this._VATAmount = value;
					this.SendPropertyChanged("VATAmount");
				}
			}
		}
		
		/// <summary>
		/// Many details belong to one cash bill through CashBillId, and this side holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_CashBill_Acc_CashBillDetail", Storage="_Acc_CashBill", ThisKey="CashBillId", OtherKey="Id", IsForeignKey=true)]
		public Acc_CashBill Acc_CashBill
		{
			get
			{
				return this._Acc_CashBill.Entity;
			}
			set
			{
				Acc_CashBill previousValue = this._Acc_CashBill.Entity;
				// Goes ahead on a real change, or when the reference was never loaded or assigned,
				// so even a first null is recorded and CashBillId is set to 0.
				if (((previousValue != value) || (this._Acc_CashBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing before Remove means that a call back into this setter with null
						// from that set meets an equal value and stops.
						this._Acc_CashBill.Entity = null;
						previousValue.Acc_CashBillDetails.Remove(this);
					}
					// Stored before Add for the same reason, so a call back with value returns at
					// once.
					this._Acc_CashBill.Entity = value;
					if ((value != null))
					{
						value.Acc_CashBillDetails.Add(this);
						// Direct field write, so listeners see Acc_CashBill change but get no
						// CashBillId event; for example, a bill with Id 501 sets CashBillId to
						// 501.
						this._CashBillId = value.Id;
					}
					else
					{
						// Removing the bill leaves CashBillId at 0, the int default.
						this._CashBillId = default(int);
					}
					this.SendPropertyChanged("Acc_CashBill");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Project_Acc_CashBillDetail", Storage="_ERP_Project", ThisKey="ProjectId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Project ERP_Project
		{
			get
			{
				return this._ERP_Project.Entity;
			}
			set
			{
				ERP_Project previousValue = this._ERP_Project.Entity;
				if (((previousValue != value) || (this._ERP_Project.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Project.Entity = null;
						// The old project's Acc_CashBillDetails set loses this detail; the new
						// project's set gains it at the Add below.
						previousValue.Acc_CashBillDetails.Remove(this);
					}
					this._ERP_Project.Entity = value;
					if ((value != null))
					{
						value.Acc_CashBillDetails.Add(this);
						this._ProjectId = value.Id;
					}
					else
					{
						// Nullable key, so clearing the project stores null rather than 0, unlike
						// CashBillId and CostItemId.
						this._ProjectId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Project");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_CostItem_Acc_CashBillDetail", Storage="_Acc_CostItem", ThisKey="CostItemId", OtherKey="Id", IsForeignKey=true)]
		public Acc_CostItem Acc_CostItem
		{
			get
			{
				return this._Acc_CostItem.Entity;
			}
			set
			{
				Acc_CostItem previousValue = this._Acc_CostItem.Entity;
				// Runs when the cost item changes or was never loaded or assigned; the old cost
				// item's Acc_CashBillDetails set drops this detail before the new one adds it.
				if (((previousValue != value) || (this._Acc_CostItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_CostItem.Entity = null;
						previousValue.Acc_CashBillDetails.Remove(this);
					}
					this._Acc_CostItem.Entity = value;
					if ((value != null))
					{
						value.Acc_CashBillDetails.Add(this);
						// Takes the cost item's key as it is; for example, Id 3 gives CostItemId
						// 3, and clearing gives 0 below.
						this._CostItemId = value.Id;
					}
					else
					{
						this._CostItemId = default(short);
					}
					this.SendPropertyChanged("Acc_CostItem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_Acc_CashBillDetail", Storage="_Shared_Department", ThisKey="DepartmentId", OtherKey="Id", IsForeignKey=true)]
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
					// Unlike the other three references, this one touches nothing on the
					// department: only the held entity and DepartmentId change, so nothing on the
					// department side is updated here.
					if ((previousValue != null))
					{
						this._Shared_Department.Entity = null;
					}
					this._Shared_Department.Entity = value;
					if ((value != null))
					{
						// DepartmentId takes the department's Id, so for example 9 gives 9; a null
						// department stores null.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called first in every setter, before the write, with the shared argument whose property
		/// name is empty.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised last in every setter and carries the property name, for example "Acc_CashBill"
		/// for the reference rather than "CashBillId".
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
