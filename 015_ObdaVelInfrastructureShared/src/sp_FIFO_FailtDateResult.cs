/*
 * Holds one row from the sp_FIFO_FailtDateResult result: a product, an optional creation date, and
 * optional input and output store ids. LINQ to SQL fills it by column, with no key and no change
 * tracking. Setters only write values that differ.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	public partial class sp_FIFO_FailtDateResult
	{
		
		/// <summary>
		/// A null CreateDate stays null here instead of becoming DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _CreateDate;
		
		/// <summary>
		/// Nullable shorts match the nullable SmallInt columns, so a row may name only one of the
		/// two stores, or neither.
		/// </summary>
		private System.Nullable<short> _InputStoreId;
		
		private System.Nullable<short> _OutputStoreId;
		
		private int _ProductId;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputStoreId", DbType="SmallInt")]
		public System.Nullable<short> InputStoreId
		{
			get
			{
				return this._InputStoreId;
			}
			set
			{
				if ((this._InputStoreId != value))
				{
					this._InputStoreId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputStoreId", DbType="SmallInt")]
		public System.Nullable<short> OutputStoreId
		{
			get
			{
				return this._OutputStoreId;
			}
			set
			{
				if ((this._OutputStoreId != value))
				{
					this._OutputStoreId = value;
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
		
	}
}
