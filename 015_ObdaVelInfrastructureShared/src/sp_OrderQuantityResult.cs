#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	public partial class sp_OrderQuantityResult
	{
		
		/// <summary>
		/// ExportQuantity and OrderQuantity are null when their column is NULL, so OrderQuantity -
		/// ExportQuantity is null if either side is; apply ?? 0 first when a missing side means
		/// none.
		/// </summary>
		private System.Nullable<int> _ExportQuantity;
		
		private System.Nullable<int> _OrderQuantity;
		
		private string _ProductCode;
		
		private int _ProductId;
		
		private string _ProductName;
		
		/// <summary>
		/// StoreId is a short limited to -32768..32767; widening it to int needs no cast, but
		/// narrowing an int id back into it does.
		/// </summary>
		private short _StoreId;
		
		private string _StoreName;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportQuantity", DbType="Money")]
		public System.Nullable<int> ExportQuantity
		{
			get
			{
				return this._ExportQuantity;
			}
			set
			{
				if ((this._ExportQuantity != value))
				{
					this._ExportQuantity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderQuantity", DbType="Money")]
		public System.Nullable<int> OrderQuantity
		{
			get
			{
				return this._OrderQuantity;
			}
			set
			{
				if ((this._OrderQuantity != value))
				{
					this._OrderQuantity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCode", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductName", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="SmallInt NOT NULL")]
		public short StoreId
		{
			get
			{
				return this._StoreId;
			}
			set
			{
				if ((this._StoreId != value))
				{
					this._StoreId = value;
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
		
	}
}
