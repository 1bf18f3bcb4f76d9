/*
 * Maps stored procedures of the IMEI screens onto methods of the LINQ to SQL data context, and
 * maps one result row type. Each method passes itself, through MethodInfo.GetCurrentMethod, to
 * ExecuteMethodCall, which reads the procedure name from FunctionAttribute and each SQL type from
 * ParameterAttribute, then binds the arguments in declaration order. Most methods return the
 * procedure's integer return value. Insert_WH10_BanIMEIPhieu returns rows, which are materialized
 * as Insert_WH10_BanIMEIPhieuResult through its column mapping. All calls run on this context's
 * connection.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	/// <summary>
	/// Stored procedures of the IMEI scan screens (WH05, WH10).
	/// </summary>
	public partial class ERPSystemDataContext
	{
		
		/// <summary>
		/// Takes 28 arguments, with every date split into separate day, month and year ints. Price
		/// is sent as Money. The exchange rate is sent as Decimal(18,4), so SQL Server rounds
		/// digits beyond four places when it binds the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Acc_insInventoryState")]
		public int Acc_insInventoryState([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="SmallInt")] System.Nullable<short> branchId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="SmallInt")] System.Nullable<short> storeId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> price, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="SmallInt")] System.Nullable<short> currencyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,4)")] System.Nullable<decimal> exchangeRate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> voucherDay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> voucherMonth, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> voucherYear, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string referenceNo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> referenceDay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> referenceMonth, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> referenceYear, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> storeBillDetailId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string invoiceNo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> invoiceDay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> invoiceMonth, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> invoiceYear, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string note, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string accepter, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string deliver, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantityDecimalDigits, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> currencyDecimalDigits, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> exchangeRateDecimalDigits, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> priceDecimalDigits)
		{
			// The argument list must follow the method's parameter list one for one, because
			// ExecuteMethodCall pairs values with parameters by position. Two neighbouring Int
			// arguments given in swapped order would bind without error.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId, branchId, employeeId, storeId, productId, quantity, price, currencyId, exchangeRate, voucherDay, voucherMonth, voucherYear, referenceNo, referenceDay, referenceMonth, referenceYear, storeBillDetailId, invoiceNo, invoiceDay, invoiceMonth, invoiceYear, note, accepter, deliver, quantityDecimalDigits, currencyDecimalDigits, exchangeRateDecimalDigits, priceDecimalDigits);
			// Gives the procedure's RETURN value, not a row count or a result set.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same arguments as Acc_insInventoryState but without price, currencyId and
		/// exchangeRate, and adds referenceId right after storeBillDetailId, 26 in all. The four
		/// decimal-digit settings are still passed.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Acc_outInventoryState")]
		public int Acc_outInventoryState([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="SmallInt")] System.Nullable<short> branchId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="SmallInt")] System.Nullable<short> storeId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> voucherDay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> voucherMonth, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> voucherYear, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string referenceNo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> referenceDay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> referenceMonth, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> referenceYear, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> storeBillDetailId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> referenceId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string invoiceNo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> invoiceDay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> invoiceMonth, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> invoiceYear, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string note, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string accepter, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string deliver, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantityDecimalDigits, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> currencyDecimalDigits, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> exchangeRateDecimalDigits, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> priceDecimalDigits)
		{
			// referenceId sits between storeBillDetailId and invoiceNo here. Any change to the
			// parameter order must be matched in this argument list.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId, branchId, employeeId, storeId, productId, quantity, voucherDay, voucherMonth, voucherYear, referenceNo, referenceDay, referenceMonth, referenceYear, storeBillDetailId, referenceId, invoiceNo, invoiceDay, invoiceMonth, invoiceYear, note, accepter, deliver, quantityDecimalDigits, currencyDecimalDigits, exchangeRateDecimalDigits, priceDecimalDigits);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The id is a BigInt and so a long, wider than the Int ids the other procedures take.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Store_Imei_Del")]
		public int Store_Imei_Del([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId, id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The IMEI travels as NVarChar(50) and model, body, accessories and gate as NVarChar(100)
		/// or (255). When SQL Server binds a longer string to a procedure parameter it cuts the
		/// string to that length without error.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Store_LogImei_ins")]
		public int Store_LogImei_ins([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="SmallInt")] System.Nullable<short> branchId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employeeId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string imeiNo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> type, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> storeBillDetailId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string model, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string body, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(255)")] string accessories, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string gate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId, branchId, employeeId, imeiNo, productId, type, storeBillDetailId, model, body, accessories, gate);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The only method here that returns rows. The ISingleResult can be enumerated just once,
		/// so a caller that needs BillId more than once should copy the rows out first, for example
		/// with ToList.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Insert_WH10_BanIMEIPhieu")]
		public ISingleResult<Insert_WH10_BanIMEIPhieuResult> Insert_WH10_BanIMEIPhieu([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string billCode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> billDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> customerId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> employee1Id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string description)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), billCode, billDate, customerId, employee1Id, description);
			// The rows are read lazily from the returned result, and BillId is nullable, so a row
			// can arrive without a bill number.
			return ((ISingleResult<Insert_WH10_BanIMEIPhieuResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The IMEI is matched as a string here, while Store_Imei_Del takes a long id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Delete_Store_LogImei")]
		public int Delete_Store_LogImei([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string imeiId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> billId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), imeiId, billId, productId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The price is sent as Money, and wareHouseInId is a short that matches the SmallInt store
		/// ids of the other procedures.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Insert_Store_Imei_Phieu")]
		public int Insert_Store_Imei_Phieu([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> quantity, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> price, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="SmallInt")] System.Nullable<short> wareHouseInId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string unit, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> billId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string description)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productId, quantity, price, wareHouseInId, unit, billId, description);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Price and totalMoney are passed separately, and this method does not compute one from
		/// the other. For 2 IMEIs at 1,500,000 each, the caller must pass imeiQuantity 2, price
		/// 1,500,000 and totalMoney 3,000,000 itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Insert_Store_LogImei")]
		public int Insert_Store_LogImei([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> billId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string imeiId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(500)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> imeiQuantity, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> price, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> totalMoney)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), billId, imeiId, description, productId, imeiQuantity, price, totalMoney);
			return ((int)(result.ReturnValue));
		}
	}
	
	public partial class Insert_WH10_BanIMEIPhieuResult
	{
		
		/// <summary>
		/// Named in the Storage of the column mapping, so LINQ to SQL writes this field directly
		/// when it reads a row and does not go through the setter.
		/// </summary>
		private System.Nullable<int> _BillId;
		
		/// <summary>
		/// The materializer creates rows through this parameterless constructor before it fills
		/// _BillId.
		/// </summary>
		public Insert_WH10_BanIMEIPhieuResult()
		{
		}
		
		/// <summary>
		/// Binds the result column BillId, an Int that may be NULL, to this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillId", DbType="Int")]
		public System.Nullable<int> BillId
		{
			get
			{
				return this._BillId;
			}
			set
			{
				// Assigns only when the value differs, and raises no change notification, so
				// nothing is told when the value changes.
				if ((this._BillId != value))
				{
					this._BillId = value;
				}
			}
		}
	}
}
