#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	public partial class sp_StoreBillListResult
	{
		
		/// <summary>
		/// One row per bill in the store bill list. Most amounts are decimal? from nullable Money
		/// columns, and Enumerable.Sum over decimal? skips nulls, so a page total treats them as
		/// zero.
		/// </summary>
		private System.Nullable<decimal> _Amount;
		
		private string _AutoCode;
		
		private System.Nullable<System.DateTime> _BillDate;
		
		private string _BillNo;
		
		/// <summary>
		/// BranchId is Int NOT NULL and always present, while BranchName may still be null.
		/// </summary>
		private int _BranchId;
		
		private string _BranchName;
		
		private string _ContactAddress;
		
		private System.Nullable<int> _ContactId;
		
		/// <summary>
		/// ContactId, ContactGroupId and ContactType are all nullable, so a bill row can come back
		/// with no contact.
		/// </summary>
		private System.Nullable<short> _ContactGroupId;
		
		private System.Nullable<short> _ContactType;
		
		private string _ContactName;
		
		private string _ContactTaxCode;
		
		/// <summary>
		/// CreateDate is NOT NULL, while BillDate and PrintDate may be null, so CreateDate is the
		/// only date guaranteed present for ordering.
		/// </summary>
		private System.DateTime _CreateDate;
		
		private int _CreatedById;
		
		private string _CreatedByName;
		
		private string _Description;
		
		private System.Nullable<decimal> _DiscountAmount;
		
		private System.Nullable<decimal> _FeeAmount;
		
		/// <summary>
		/// FireCompleted has three states: true, false, or null for a NULL column; a test written
		/// as row.FireCompleted == true treats null as false.
		/// </summary>
		private System.Nullable<bool> _FireCompleted;
		
		private System.Nullable<int> _FiredImei;
		
		private int _GeneralId;
		
		/// <summary>
		/// Adding decimal? values with + gives null if any term is null, e.g. 100 + null = null;
		/// use GetValueOrDefault() on each term when building a total.
		/// </summary>
		private System.Nullable<decimal> _ImportTaxAmount;
		
		private string _InputStoreName;
		
		/// <summary>
		/// MethodId is TinyInt NOT NULL, a byte from 0 to 255 that is present on every row.
		/// </summary>
		private byte _MethodId;
		
		private string _MethodName;
		
		private string _OutputStoreName;
		
		private System.Nullable<System.DateTime> _PrintDate;
		
		private string _PrintbyUser;
		
		private System.Nullable<decimal> _ProductAmount;
		
		/// <summary>
		/// Quantity is decimal? here, unlike the int? quantities of sp_OrderQuantityResult, so
		/// fractional values such as 1.5 survive.
		/// </summary>
		private System.Nullable<decimal> _Quantity;
		
		private string _ReportTaxCode;
		
		private string _SaleEmployeeName;
		
		/// <summary>
		/// The NVarChar(255) in DbType is used only when a database is created from the mapping; it
		/// does not truncate values on read.
		/// </summary>
		private string _SerriNo;
		
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// A lifted comparison with null is false, so a filter such as UnpaidAmount &gt; 0 excludes
		/// rows where UnpaidAmount is null.
		/// </summary>
		private System.Nullable<decimal> _UnpaidAmount;
		
		/// <summary>
		/// VAT is a SmallInt kept as short?, separate from VATAmount; nothing here derives either
		/// one from the other.
		/// </summary>
		private System.Nullable<short> _VAT;
		
		private System.Nullable<decimal> _VATAmount;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// The equality guard only skips redundant writes; no change event or tracking sits
				// behind it, so it has no effect outside this field.
				if ((this._Amount != value))
				{
					this._Amount = value;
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
					this._AutoCode = value;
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
				if ((this._BillDate != value))
				{
					this._BillDate = value;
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
					this._BillNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchId", DbType="Int NOT NULL")]
		public int BranchId
		{
			get
			{
				return this._BranchId;
			}
			set
			{
				if ((this._BranchId != value))
				{
					this._BranchId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchName", DbType="NVarChar(255)")]
		public string BranchName
		{
			get
			{
				return this._BranchName;
			}
			set
			{
				if ((this._BranchName != value))
				{
					this._BranchName = value;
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
					this._ContactAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactGroupId", DbType="SmallInt")]
		public System.Nullable<short> ContactGroupId
		{
			get
			{
				return this._ContactGroupId;
			}
			set
			{
				if ((this._ContactGroupId != value))
				{
					this._ContactGroupId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactType", DbType="SmallInt")]
		public System.Nullable<short> ContactType
		{
			get
			{
				return this._ContactType;
			}
			set
			{
				if ((this._ContactType != value))
				{
					this._ContactType = value;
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
					this._ContactId = value;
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
					this._ContactName = value;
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
					this._ContactTaxCode = value;
				}
			}
		}
		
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
					this._CreateDate = value;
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
					this._CreatedById = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByName", DbType="NVarChar(255)")]
		public string CreatedByName
		{
			get
			{
				return this._CreatedByName;
			}
			set
			{
				if ((this._CreatedByName != value))
				{
					this._CreatedByName = value;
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
					this._Description = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmount", DbType="Money")]
		public System.Nullable<decimal> DiscountAmount
		{
			get
			{
				return this._DiscountAmount;
			}
			set
			{
				if ((this._DiscountAmount != value))
				{
					this._DiscountAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeAmount", DbType="Money")]
		public System.Nullable<decimal> FeeAmount
		{
			get
			{
				return this._FeeAmount;
			}
			set
			{
				if ((this._FeeAmount != value))
				{
					this._FeeAmount = value;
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
					this._FireCompleted = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FiredImei", DbType="Int")]
		public System.Nullable<int> FiredImei
		{
			get
			{
				return this._FiredImei;
			}
			set
			{
				if ((this._FiredImei != value))
				{
					this._FiredImei = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralId", DbType="Int NOT NULL")]
		public int GeneralId
		{
			get
			{
				return this._GeneralId;
			}
			set
			{
				if ((this._GeneralId != value))
				{
					this._GeneralId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportTaxAmount", DbType="Money")]
		public System.Nullable<decimal> ImportTaxAmount
		{
			get
			{
				return this._ImportTaxAmount;
			}
			set
			{
				if ((this._ImportTaxAmount != value))
				{
					this._ImportTaxAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputStoreName", DbType="NVarChar(255)")]
		public string InputStoreName
		{
			get
			{
				return this._InputStoreName;
			}
			set
			{
				if ((this._InputStoreName != value))
				{
					this._InputStoreName = value;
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
					this._MethodId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodName", DbType="NVarChar(255)")]
		public string MethodName
		{
			get
			{
				return this._MethodName;
			}
			set
			{
				if ((this._MethodName != value))
				{
					this._MethodName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputStoreName", DbType="NVarChar(255)")]
		public string OutputStoreName
		{
			get
			{
				return this._OutputStoreName;
			}
			set
			{
				if ((this._OutputStoreName != value))
				{
					this._OutputStoreName = value;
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
					this._PrintDate = value;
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
					this._PrintbyUser = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductAmount", DbType="Money")]
		public System.Nullable<decimal> ProductAmount
		{
			get
			{
				return this._ProductAmount;
			}
			set
			{
				if ((this._ProductAmount != value))
				{
					this._ProductAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Money")]
		public System.Nullable<decimal> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this._Quantity = value;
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
					this._ReportTaxCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleEmployeeName", DbType="NVarChar(255)")]
		public string SaleEmployeeName
		{
			get
			{
				return this._SaleEmployeeName;
			}
			set
			{
				if ((this._SaleEmployeeName != value))
				{
					this._SaleEmployeeName = value;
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
					this._SerriNo = value;
				}
			}
		}
		
		/// <summary>
		/// A rowversion is an 8-byte value the server changes on every update of the row; comparing
		/// it with a fresh read shows whether the bill changed in between.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", DbType="rowversion NOT NULL")]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary != compares byte contents, so a new Binary holding the same 8 bytes does
				// not replace the field.
				if ((this._Timestamp != value))
				{
					this._Timestamp = value;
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
					this._UnpaidAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="SmallInt")]
		public System.Nullable<short> VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				if ((this._VAT != value))
				{
					this._VAT = value;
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
					this._VATAmount = value;
				}
			}
		}
		
	}
}
