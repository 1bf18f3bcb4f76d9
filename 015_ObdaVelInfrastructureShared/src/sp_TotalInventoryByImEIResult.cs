#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	public partial class sp_TotalInventoryByImEIResult
	{
		
		private int _CenterId;
		
		private string _Description;
		
		private decimal _ExportQuantity;
		
		private int _GeneralId;
		
		private decimal _ImportCostPrice;
		
		private System.DateTime _ImportDate;
		
		private string _ImportNo;
		
		private System.Nullable<decimal> _Inventory;
		
		private System.Nullable<decimal> _InventoryAge;
		
		private decimal _InventoryAmount;
		
		private decimal _InventoryPercent;
		
		private System.DateTime _LastExportDate;
		
		private string _LastExportNo;
		
		private decimal _Price;
		
		private string _ProductCode;
		
		private int _ProductGroupId;
		
		private string _ProductGroupName;
		
		private int _ProductId;
		
		private string _ProductName;
		
		private int _StoreBillDetailId;
		
		private decimal _TotalQuantity;
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportQuantity", DbType="Money NOT NULL")]
		public decimal ExportQuantity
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportCostPrice", DbType="Money NOT NULL")]
		public decimal ImportCostPrice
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportDate", DbType="DateTime NOT NULL")]
		public System.DateTime ImportDate
		{
			get
			{
				return this._ImportDate;
			}
			set
			{
				if ((this._ImportDate != value))
				{
					this._ImportDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportNo", DbType="NVarChar(255)")]
		public string ImportNo
		{
			get
			{
				return this._ImportNo;
			}
			set
			{
				if ((this._ImportNo != value))
				{
					this._ImportNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inventory", DbType="Money")]
		public System.Nullable<decimal> Inventory
		{
			get
			{
				return this._Inventory;
			}
			set
			{
				if ((this._Inventory != value))
				{
					this._Inventory = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryAge", DbType="Money")]
		public System.Nullable<decimal> InventoryAge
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryAmount", DbType="Money NOT NULL")]
		public decimal InventoryAmount
		{
			get
			{
				return this._InventoryAmount;
			}
			set
			{
				if ((this._InventoryAmount != value))
				{
					this._InventoryAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryPercent", DbType="Money NOT NULL")]
		public decimal InventoryPercent
		{
			get
			{
				return this._InventoryPercent;
			}
			set
			{
				if ((this._InventoryPercent != value))
				{
					this._InventoryPercent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastExportDate", DbType="DateTime NOT NULL")]
		public System.DateTime LastExportDate
		{
			get
			{
				return this._LastExportDate;
			}
			set
			{
				if ((this._LastExportDate != value))
				{
					this._LastExportDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastExportNo", DbType="NVarChar(255)")]
		public string LastExportNo
		{
			get
			{
				return this._LastExportNo;
			}
			set
			{
				if ((this._LastExportNo != value))
				{
					this._LastExportNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money NOT NULL")]
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this._Price = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductGroupId", DbType="Int NOT NULL")]
		public int ProductGroupId
		{
			get
			{
				return this._ProductGroupId;
			}
			set
			{
				if ((this._ProductGroupId != value))
				{
					this._ProductGroupId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductGroupName", DbType="NVarChar(255)")]
		public string ProductGroupName
		{
			get
			{
				return this._ProductGroupName;
			}
			set
			{
				if ((this._ProductGroupName != value))
				{
					this._ProductGroupName = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalQuantity", DbType="Money NOT NULL")]
		public decimal TotalQuantity
		{
			get
			{
				return this._TotalQuantity;
			}
			set
			{
				if ((this._TotalQuantity != value))
				{
					this._TotalQuantity = value;
				}
			}
		}
		
	}
}
