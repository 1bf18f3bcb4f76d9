/*
 * Holds one row of the sp_OrderListResult result set. It brings together an order's amounts,
 * contact, creator, warranty, review and price-review details, store name and a binary timestamp.
 * LINQ to SQL builds these objects from the result by matching each column to a property's Storage
 * field. There is no Table mapping, so they are read-only snapshots as far as the DataContext is
 * concerned: nothing is tracked or submitted. Setters only assign when the value differs and raise
 * no events, so changes made to a row in memory go nowhere.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	public partial class sp_OrderListResult
	{
		
		/// <summary>
		/// The property type is nullable, so readers check HasValue before using the amount.
		/// </summary>
		private System.Nullable<decimal> _Amount;
		
		private string _AutoCode;
		
		/// <summary>
		/// ContactId and ContactName arrive as separate columns. Nothing here links them to a
		/// contact entity, so the name is just the text the result carried.
		/// </summary>
		private int _ContactId;
		
		private string _ContactName;
		
		/// <summary>
		/// Creator, guarantor, reviewer and price reviewer ids are plain ints with no associations,
		/// so resolving them to people needs a separate lookup.
		/// </summary>
		private int _CreatedById;
		
		private System.DateTime _CreatedDate;
		
		private System.DateTime _CreatedExportDate;
		
		private string _Description;
		
		/// <summary>
		/// Unlike Amount and ProductAmount, the discount is a non-nullable decimal, so it reads 0
		/// whenever no value was set.
		/// </summary>
		private decimal _DiscountAmount;
		
		/// <summary>
		/// The warranty text columns are NVarChar(255) strings and may be null.
		/// </summary>
		private string _GuaranteDescription;
		
		private string _GuaranteResion;
		
		private int _GuarantedById;
		
		/// <summary>
		/// The date fields are non-nullable DateTime. Any that were never assigned hold
		/// DateTime.MinValue.
		/// </summary>
		private System.DateTime _GuarantedDate;
		
		/// <summary>
		/// Id and OrderId are separate plain ints. Neither is marked as a key, so rows are not
		/// deduplicated by either.
		/// </summary>
		private int _Id;
		
		private int _OrderId;
		
		private System.Nullable<decimal> _ProductAmount;
		
		/// <summary>
		/// The quantity is a nullable int, so a missing quantity is distinct from 0.
		/// </summary>
		private System.Nullable<int> _Quantity;
		
		private System.DateTime _ReviewByDate;
		
		private int _ReviewById;
		
		private string _ReviewDescription;
		
		private int _ReviewPriceById;
		
		private System.DateTime _ReviewPriceDate;
		
		private string _ReviewPriceDescription;
		
		private int _SaleEmployeeId;
		
		/// <summary>
		/// The state is a bare int with no meaning attached to it here.
		/// </summary>
		private int _StateId;
		
		private string _StoreName;
		
		/// <summary>
		/// Binary wraps a byte array. A null Timestamp means the column had no value.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money NOT NULL")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Lifted comparison: null to null is skipped, while null to a number is stored.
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
					this._CreatedDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedExportDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedExportDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuaranteDescription", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuaranteResion", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuarantedById", DbType="Int NOT NULL")]
		public int GuarantedById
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuarantedDate", DbType="DateTime NOT NULL")]
		public System.DateTime GuarantedDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductAmount", DbType="Money NOT NULL")]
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
		
		/// <summary>
		/// Whatever the declared DbType, the value lands in a nullable int, so a fractional source
		/// value cannot be carried here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Money NOT NULL")]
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
					this._Quantity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewByDate", DbType="DateTime NOT NULL")]
		public System.DateTime ReviewByDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewById", DbType="Int NOT NULL")]
		public int ReviewById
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewDescription", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceById", DbType="Int NOT NULL")]
		public int ReviewPriceById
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceDate", DbType="DateTime NOT NULL")]
		public System.DateTime ReviewPriceDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceDescription", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleEmployeeId", DbType="Int NOT NULL")]
		public int SaleEmployeeId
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
		
		/// <summary>
		/// Like every setter in this class, it writes only when the value differs and notifies no
		/// one.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreName", DbType="NVarChar(255)")]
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
		
		/// <summary>
		/// The value is held as Binary whatever the declared DbType. Readers compare and copy it as
		/// bytes, not as text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", DbType="NVarChar(255)")]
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
		
	}
}
