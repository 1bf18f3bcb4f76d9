/*
 * Holds one row from sp_FIFO_LastDetailIdResult: an Id with its creation date, bill type, auto
 * code and export reference. LINQ to SQL fills it by column name. It has no key, no associations
 * and no notification. Setters just store a value when it differs from the current one.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	public partial class sp_FIFO_LastDetailIdResult
	{
		
		private string _AutoCode;
		
		/// <summary>
		/// A byte matches TinyInt NOT NULL, so bill type ids run from 0 to 255.
		/// </summary>
		private byte _BillTypeId;
		
		private System.DateTime _CreateDate;
		
		private int _Id;
		
		private string _ReferenceExport;
		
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
		/// Non-nullable, so the result must always supply a date for this column.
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
		/// Here Id is a plain column with no key or identity settings, so duplicate Ids across rows
		/// are neither prevented nor merged.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceExport", DbType="NVarChar(255)")]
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
		
	}
}
