/*
 * Holds the row shapes that LINQ to SQL fills from stored-procedure result sets; each class stands
 * alone, with no shared state and no references to the others. On every property, a
 * ColumnAttribute ties a result column to a private backing field. The column is matched by the
 * property name, because no Name is given. DbType records the SQL type, and Storage names the
 * field that receives the value. Since Storage is set, the mapper writes the fields directly when
 * it reads rows, so the setters run only when application code assigns values. No setter raises a
 * change notification, so these objects are plain carriers with no change tracking.
 */
namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row shape with six columns. The two columns declared Int NOT NULL map to plain int. The
	/// other four may come back as NULL, so they map to Nullable types, and readers must check
	/// HasValue before using them in arithmetic.
	/// </summary>
	public class sp_GetAncestorFromLastDetailResult
	{
		
		/// <summary>
		/// A backing field named in a Storage attribute. The mapper writes it directly during
		/// materialization, so renaming the field without updating the Storage string breaks the
		/// mapping.
		/// </summary>
		private int _AncestorDetailId;
		
		private System.Nullable<int> _InputQuantity;
		
		private System.Nullable<int> _OutputQuantity;
		
		private System.Nullable<decimal> _OutputAmount;
		
		private System.Nullable<decimal> _ImportCostPrice;
		
		private int _ExportOrReturnDetailId;
		
		/// <summary>
		/// The mapper creates each row through this parameterless constructor and then fills the
		/// fields. Removing the constructor, or adding only constructors that take parameters,
		/// would stop materialization.
		/// </summary>
		public sp_GetAncestorFromLastDetailResult()
		{
		}
		
		/// <summary>
		/// The column name comes from the property name, AncestorDetailId. A result set that
		/// renames the column would leave this field at its default of 0 rather than failing
		/// visibly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AncestorDetailId", DbType="Int NOT NULL")]
		public int AncestorDetailId
		{
			get
			{
				return this._AncestorDetailId;
			}
			set
			{
				// The guard skips the write when the value is equal. Nothing else happens in the
				// setter, so the observable effect is the same as a plain assignment, apart from
				// the cases where equal values differ in representation.
				if ((this._AncestorDetailId != value))
				{
					this._AncestorDetailId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputQuantity", DbType="Int")]
		public System.Nullable<int> InputQuantity
		{
			get
			{
				return this._InputQuantity;
			}
			set
			{
				// The comparison uses the lifted != on int?. With null stored and null assigned,
				// the result is false and nothing is written. With null stored and 5 assigned, the
				// result is true and 5 is stored. With 5 stored and null assigned, the field is
				// cleared.
				if ((this._InputQuantity != value))
				{
					this._InputQuantity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputQuantity", DbType="Int")]
		public System.Nullable<int> OutputQuantity
		{
			get
			{
				return this._OutputQuantity;
			}
			set
			{
				if ((this._OutputQuantity != value))
				{
					this._OutputQuantity = value;
				}
			}
		}
		
		/// <summary>
		/// Money maps to decimal. SQL money keeps four decimal places, so a decimal with more
		/// places written back to such a column would be rounded on the server side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputAmount", DbType="Money")]
		public System.Nullable<decimal> OutputAmount
		{
			get
			{
				return this._OutputAmount;
			}
			set
			{
				if ((this._OutputAmount != value))
				{
					this._OutputAmount = value;
				}
			}
		}
		
		/// <summary>
		/// Kept as nullable, like the other Money columns here. A NULL cost stays null rather than
		/// becoming zero, so sums over these rows need explicit handling of missing values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportCostPrice", DbType="Money")]
		public System.Nullable<decimal> ImportCostPrice
		{
			get
			{
				return this._ImportCostPrice;
			}
			set
			{
				if ((this._ImportCostPrice != value))
				{
					this._ImportCostPrice = value;
				}
			}
		}
		
		/// <summary>
		/// A second NOT NULL id in the same row. Like AncestorDetailId, it defaults to 0 when
		/// unset, which cannot be told apart from a real 0 once the object exists.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportOrReturnDetailId", DbType="Int NOT NULL")]
		public int ExportOrReturnDetailId
		{
			get
			{
				return this._ExportOrReturnDetailId;
			}
			set
			{
				if ((this._ExportOrReturnDetailId != value))
				{
					this._ExportOrReturnDetailId = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A row shape of seven columns. The integer id, the byte type, the code string and the
	/// creation time are declared NOT NULL. The reference, the description and the replacement id
	/// may be NULL.
	/// </summary>
	public class sp_GetBillEmptyCostDetailResult
	{
		
		private int _Id;
		
		/// <summary>
		/// TinyInt NOT NULL maps to byte, which covers exactly the SQL range 0 to 255, so no value
		/// read from the column can overflow here.
		/// </summary>
		private byte _BillTypeId;
		
		private string _AutoCode;
		
		private System.DateTime _CreateDate;
		
		private string _ReferenceExport;
		
		private string _Description;
		
		private System.Nullable<int> _ReplaceById;
		
		/// <summary>
		/// The parameterless constructor through which the mapper builds each row before writing
		/// fields.
		/// </summary>
		public sp_GetBillEmptyCostDetailResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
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
					this._Id = value;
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
					this._BillTypeId = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column as non-nullable for the mapper. The C# string field
		/// can still hold null when code assigns it, and the setter does not reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCode", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string AutoCode
		{
			get
			{
				return this._AutoCode;
			}
			set
			{
				// String != compares by ordinal value, not by reference. Assigning an equal string
				// held in a different instance therefore leaves the existing instance in place.
				if ((this._AutoCode != value))
				{
					this._AutoCode = value;
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only and ignores Kind. Assigning a value with the same
		/// ticks but a different Kind is treated as equal, and the stored Kind is kept.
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
					this._CreateDate = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar is a non-Unicode SQL type, unlike the NVarChar columns nearby. The length of 20
		/// is recorded only in the attribute, and the setter accepts longer strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceExport", DbType="VarChar(20)")]
		public string ReferenceExport
		{
			get
			{
				return this._ReferenceExport;
			}
			set
			{
				if ((this._ReferenceExport != value))
				{
					this._ReferenceExport = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(128)")]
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
		
		/// <summary>
		/// A nullable int. Assigning null over a stored number clears it, because the lifted !=
		/// between a value and null is true.
		/// </summary>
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
					this._ReplaceById = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A row shape of eight columns. AutoCode and InputBillDetailId are NOT NULL. The input date,
	/// both quantities, both amounts and the cost price may be NULL, so each is nullable.
	/// </summary>
	public class sp_GetFindLotItemResult
	{
		
		private string _AutoCode;
		
		private System.Nullable<System.DateTime> _InputDate;
		
		private int _InputBillDetailId;
		
		private System.Nullable<int> _InputQuantity;
		
		private System.Nullable<decimal> _InputAmount;
		
		private System.Nullable<int> _OutputQuantity;
		
		private System.Nullable<decimal> _OutputAmount;
		
		private System.Nullable<decimal> _ImportCostPrice;
		
		/// <summary>
		/// The parameterless constructor used by the mapper to create each row.
		/// </summary>
		public sp_GetFindLotItemResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCode", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// SQL Date carries no time of day. A value read from it arrives as a DateTime with a
		/// midnight time part, wrapped in Nullable because the column allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputDate", DbType="Date")]
		public System.Nullable<System.DateTime> InputDate
		{
			get
			{
				return this._InputDate;
			}
			set
			{
				if ((this._InputDate != value))
				{
					this._InputDate = value;
				}
			}
		}
		
		/// <summary>
		/// The only NOT NULL integer in this shape. When the column is missing from the result set,
		/// it defaults to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputBillDetailId", DbType="Int NOT NULL")]
		public int InputBillDetailId
		{
			get
			{
				return this._InputBillDetailId;
			}
			set
			{
				if ((this._InputBillDetailId != value))
				{
					this._InputBillDetailId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputQuantity", DbType="Int")]
		public System.Nullable<int> InputQuantity
		{
			get
			{
				return this._InputQuantity;
			}
			set
			{
				if ((this._InputQuantity != value))
				{
					this._InputQuantity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputAmount", DbType="Money")]
		public System.Nullable<decimal> InputAmount
		{
			get
			{
				return this._InputAmount;
			}
			set
			{
				// Decimal != compares numeric value and ignores scale. With 1.0m stored, assigning
				// 1.00m is treated as equal, so the field keeps 1.0m and its single decimal place.
				if ((this._InputAmount != value))
				{
					this._InputAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputQuantity", DbType="Int")]
		public System.Nullable<int> OutputQuantity
		{
			get
			{
				return this._OutputQuantity;
			}
			set
			{
				if ((this._OutputQuantity != value))
				{
					this._OutputQuantity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputAmount", DbType="Money")]
		public System.Nullable<decimal> OutputAmount
		{
			get
			{
				return this._OutputAmount;
			}
			set
			{
				if ((this._OutputAmount != value))
				{
					this._OutputAmount = value;
				}
			}
		}
		
		/// <summary>
		/// Another nullable Money value. Two rows with null here compare as equal in the setter's
		/// lifted comparison, and no write occurs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportCostPrice", DbType="Money")]
		public System.Nullable<decimal> ImportCostPrice
		{
			get
			{
				return this._ImportCostPrice;
			}
			set
			{
				if ((this._ImportCostPrice != value))
				{
					this._ImportCostPrice = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A four-column row shape. The ledger id and creation time are NOT NULL. Both totals are
	/// nullable Money values, so a NULL total stays null and is not read as zero.
	/// </summary>
	public class sp_GetLedgerChangedResult
	{
		
		private int _LedgerId;
		
		private System.DateTime _CreateDate;
		
		private System.Nullable<decimal> _TotalCredit;
		
		private System.Nullable<decimal> _TotalDebit;
		
		/// <summary>
		/// The parameterless constructor through which rows of this shape are created during
		/// materialization.
		/// </summary>
		public sp_GetLedgerChangedResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerId", DbType="Int NOT NULL")]
		public int LedgerId
		{
			get
			{
				return this._LedgerId;
			}
			set
			{
				if ((this._LedgerId != value))
				{
					this._LedgerId = value;
				}
			}
		}
		
		/// <summary>
		/// DateTime NOT NULL maps to a non-nullable DateTime. If unset, it holds DateTime.MinValue,
		/// which falls outside the range SQL datetime accepts.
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
					this._CreateDate = value;
				}
			}
		}
		
		/// <summary>
		/// The two totals are independent nullable decimals. Subtracting one from the other with
		/// lifted operators yields null whenever either side is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCredit", DbType="Money")]
		public System.Nullable<decimal> TotalCredit
		{
			get
			{
				return this._TotalCredit;
			}
			set
			{
				if ((this._TotalCredit != value))
				{
					this._TotalCredit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDebit", DbType="Money")]
		public System.Nullable<decimal> TotalDebit
		{
			get
			{
				return this._TotalDebit;
			}
			set
			{
				if ((this._TotalDebit != value))
				{
					this._TotalDebit = value;
				}
			}
		}
	}
	
	/// <summary>
	/// The widest shape here, with twenty-two columns that mix NOT NULL keys, nullable contact
	/// fields, a rowversion and a nullable bit. Each column maps to a field of the matching CLR
	/// type: TinyInt to byte, SmallInt to short, Bit to bool? and rowversion to Binary.
	/// </summary>
	public class sp_GetStoreBillEmptyListResult
	{
		
		/// <summary>
		/// The NOT NULL integer key of this row shape. It defaults to 0 until the mapper fills it.
		/// </summary>
		private int _GeneralId;
		
		private string _AutoCode;
		
		private System.DateTime _CreateDate;
		
		private string _BillNo;
		
		private string _SerriNo;
		
		private string _ReportTaxCode;
		
		/// <summary>
		/// Nullable DateTime backing a SmallDateTime column. SmallDateTime has a narrower range
		/// than DateTime and keeps only minutes, so seconds written back would be rounded.
		/// </summary>
		private System.Nullable<System.DateTime> _BillDate;
		
		private System.Nullable<byte> _VAT;
		
		private byte _MethodId;
		
		private string _Description;
		
		private string _ContactName;

		private string _ContactAddress;
		
		private string _ContactTaxCode;
		
		private string _CreatedByName;
		
		private string _SaleEmployeeName;
		
		/// <summary>
		/// Rowversion maps to System.Data.Linq.Binary, a wrapper around the raw bytes. The value is
		/// produced by the server.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private short _BranchId;

		private System.Nullable<short> _ContactGroupId;
		
		private System.Nullable<short> _ContactType;
		
		private System.Nullable<int> _ContactId;
		
		private byte _BillTypeId;
		
		private System.Nullable<bool> _FireCompleted;
		
		/// <summary>
		/// The parameterless constructor used when the mapper creates each row.
		/// </summary>
		public sp_GetStoreBillEmptyListResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCode", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNo", DbType="NVarChar(20)")]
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
		
		/// <summary>
		/// The name SerriNo is kept as it stands, because the mapper matches columns by property
		/// name. Renaming the property would stop the column from binding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerriNo", DbType="NVarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportTaxCode", DbType="NVarChar(30)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="SmallDateTime")]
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
		
		/// <summary>
		/// Nullable TinyInt maps to byte?, limited to 0 to 255. A value outside that range cannot
		/// be stored in this property.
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
					this._VAT = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike VAT, this TinyInt is NOT NULL and maps to plain byte, defaulting to 0 until
		/// filled.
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
					this._MethodId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(128)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(128)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactAddress", DbType="NVarChar(128)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactTaxCode", DbType="NVarChar(64)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByName", DbType="NVarChar(128)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleEmployeeName", DbType="NVarChar(128)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", DbType="rowversion")]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// The != comparison here is Binary's own operator, so two instances holding the
				// same bytes count as equal, and the assignment is skipped.
				if ((this._Timestamp != value))
				{
					this._Timestamp = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL maps to short, covering exactly the SQL range of -32768 to 32767.
		/// </summary>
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
					this._BranchId = value;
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
		
		/// <summary>
		/// ContactType is a nullable SmallInt, so it uses short? rather than an enum. Any number in
		/// range is accepted, with no check on which values are meaningful.
		/// </summary>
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
					this._BillTypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Bit maps to bool?. NULL, false and true remain three distinct states, and code testing
		/// this field must handle the null case.
		/// </summary>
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
	}
	
	/// <summary>
	/// A row shape of thirty columns. It combines order-level fields (contact, store, review,
	/// guarantee and price-review data) with product-level fields (product id, code, name, quantity
	/// and amounts). Its own NOT NULL declarations differ from same-named columns in other shapes
	/// here: ContactId and Description are NOT NULL in this shape but nullable elsewhere.
	/// </summary>
	public class sp_OrderDetailListResult
	{
		
		private int _Id;
		
		private int _ContactId;
		
		private int _OrderId;
		
		private int _StateId;
		
		private string _AutoCode;
		
		private System.DateTime _CreatedDate;
		/// <summary>
		/// This field has no access modifier, so it defaults to private like the others. The mapper
		/// finds it by the name in the Storage string, not by its accessibility.
		/// </summary>
		int _CreatedById;
		
		private string _ContactName;

		private string _StoreName;

		private System.Nullable<int> _SaleEmployeeId;
		
		private System.Nullable<int> _ReviewById;
		
		private System.Nullable<System.DateTime> _ReviewByDate;
		
		private string _ReviewDescription;
		
		private System.Nullable<int> _GuarantedById;
		
		private System.Nullable<System.DateTime> _GuarantedDate;
		
		private string _GuaranteDescription;
		
		private string _GuaranteResion;
		
		private System.Nullable<int> _ReviewPriceById;
		
		private System.Nullable<System.DateTime> _ReviewPriceDate;
		
		private string _ReviewPriceDescription;
		
		private string _Description;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private System.Nullable<System.DateTime> _CreatedExportDate;
		
		private System.Nullable<bool> _FireCompleted;
		
		private int _ProductId;
		
		private string _ProductCode;
		
		private string _ProductName;
		
		private int _Quantity;
		
		private decimal _ProductAmount;
		
		private decimal _DiscountAmount;
		
		private System.Nullable<decimal> _Amount;
		
		/// <summary>
		/// The parameterless constructor through which rows of this shape are created before their
		/// fields are written.
		/// </summary>
		public sp_OrderDetailListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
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
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL here, so it maps to plain int, whereas the ContactId in
		/// sp_GetStoreBillEmptyListResult is nullable. Code shared between the two shapes cannot
		/// treat them the same way.
		/// </summary>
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
					this._ContactId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderId", DbType="Int NOT NULL")]
		public int OrderId
		{
			get
			{
				return this._OrderId;
			}
			set
			{
				if ((this._OrderId != value))
				{
					this._OrderId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int NOT NULL")]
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
					this._StateId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCode", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// SmallDateTime NOT NULL maps to non-nullable DateTime. The column keeps minute precision,
		/// so seconds in a value written back would be rounded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="SmallDateTime NOT NULL")]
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
					this._CreatedDate = value;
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
		
		/// <summary>
		/// Declared NOT NULL with CanBeNull=false, which is stricter than the nullable ContactName
		/// in sp_GetStoreBillEmptyListResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string StoreName
		{
			get
			{
				return this._StoreName;
			}
			set
			{
				if ((this._StoreName != value))
				{
					this._StoreName = value;
				}
			}
		}
		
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
					this._SaleEmployeeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewById", DbType="Int")]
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
					this._ReviewById = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewByDate", DbType="SmallDateTime")]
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
					this._ReviewByDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewDescription", DbType="NVarChar(128)")]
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
					this._ReviewDescription = value;
				}
			}
		}
		
		/// <summary>
		/// The name GuarantedById and the related Guarante names are kept exactly as written,
		/// because each must match its result column name for binding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuarantedById", DbType="Int")]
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
					this._GuarantedById = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuarantedDate", DbType="SmallDateTime")]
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
					this._GuarantedDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuaranteDescription", DbType="NVarChar(128)")]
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
					this._GuaranteDescription = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuaranteResion", DbType="NVarChar(128)")]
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
					this._GuaranteResion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceById", DbType="Int")]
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
					this._ReviewPriceById = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceDate", DbType="SmallDateTime")]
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
					this._ReviewPriceDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceDescription", DbType="NVarChar(128)")]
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
					this._ReviewPriceDescription = value;
				}
			}
		}
		
		/// <summary>
		/// Description is NOT NULL in this shape, unlike the nullable Description in the other
		/// shapes. The setter still accepts null when code assigns it directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// A rowversion column, delivered as Binary like the Timestamp in
		/// sp_GetStoreBillEmptyListResult, and compared by content in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", DbType="rowversion")]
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
					this._Timestamp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedExportDate", DbType="DateTime")]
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
					this._CreatedExportDate = value;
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
					this._ProductId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCode", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string ProductCode
		{
			get
			{
				return this._ProductCode;
			}
			set
			{
				if ((this._ProductCode != value))
				{
					this._ProductCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string ProductName
		{
			get
			{
				return this._ProductName;
			}
			set
			{
				if ((this._ProductName != value))
				{
					this._ProductName = value;
				}
			}
		}
		
		/// <summary>
		/// Quantity is a NOT NULL int, so it defaults to 0 when unset, unlike the nullable
		/// quantities in the lot and ancestor shapes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL")]
		public int Quantity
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
		
		/// <summary>
		/// ProductAmount and DiscountAmount are NOT NULL Money and map to plain decimal, defaulting
		/// to 0m. Amount, below, is nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductAmount", DbType="Money NOT NULL")]
		public decimal ProductAmount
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmount", DbType="Money NOT NULL")]
		public decimal DiscountAmount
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
		
		/// <summary>
		/// The only nullable amount in this shape. Code combining it with the two non-nullable
		/// amounts through lifted operators gets null whenever this one is null.
		/// </summary>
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
					this._Amount = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
