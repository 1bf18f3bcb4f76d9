/*
 * Holds one row returned by sp_DetailInventoryByImEIResult: a center, a general id, an optional
 * export date and number, and an optional inventory age. LINQ to SQL fills it by matching columns
 * to these properties. There is no key, no tracking and no notification, and setters just store
 * non-equal values.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	public partial class sp_DetailInventoryByImEIResult
	{
		
		private int _CenterId;
		
		/// <summary>
		/// Nullable, so rows without an export yield null here rather than a default date.
		/// </summary>
		private System.Nullable<System.DateTime> _ExportDate;
		
		private string _ExportNo;
		
		private int _GeneralId;
		
		/// <summary>
		/// Nullable int. A null age is distinct from 0 and has to be handled separately when
		/// sorting or summing.
		/// </summary>
		private System.Nullable<int> _InventoryAge;
		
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
					this._CenterId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExportDate
		{
			get
			{
				return this._ExportDate;
			}
			set
			{
				// Lifted comparison: null to null is equal and is skipped, while null to a date is
				// a change and is stored.
				if ((this._ExportDate != value))
				{
					this._ExportDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportNo", DbType="NVarChar(255)")]
		public string ExportNo
		{
			get
			{
				return this._ExportNo;
			}
			set
			{
				if ((this._ExportNo != value))
				{
					this._ExportNo = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryAge", DbType="Int")]
		public System.Nullable<int> InventoryAge
		{
			get
			{
				return this._InventoryAge;
			}
			set
			{
				if ((this._InventoryAge != value))
				{
					this._InventoryAge = value;
				}
			}
		}
		
	}
}
