/*
 * Holds one row of the fn_GetOpportunityCostResult result for LINQ to SQL materialization: a
 * product, a store bill detail and an optional opportunity cost. It has no table mapping and no
 * change notification. Setters only store values and skip equal ones.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	public partial class fn_GetOpportunityCostResult
	{
		
		private System.Nullable<decimal> _OpportunityCost;
		
		private int _ProductId;
		
		private int _StoreBillDetailId;
		
		/// <summary>
		/// Money maps to a nullable decimal, so a row may carry no cost. Callers check HasValue
		/// before doing arithmetic on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpportunityCost", DbType="Money")]
		public System.Nullable<decimal> OpportunityCost
		{
			get
			{
				return this._OpportunityCost;
			}
			set
			{
				if ((this._OpportunityCost != value))
				{
					this._OpportunityCost = value;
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
				// The inequality check only avoids rewriting an equal value. No event is raised
				// either way.
				if ((this._ProductId != value))
				{
					this._ProductId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreBillDetailId", DbType="Int NOT NULL")]
		public int StoreBillDetailId
		{
			get
			{
				return this._StoreBillDetailId;
			}
			set
			{
				if ((this._StoreBillDetailId != value))
				{
					this._StoreBillDetailId = value;
				}
			}
		}
		
	}
}
