/*
 * Holds one asset's depreciation-related values as a mutable data object: each property reads and
 * writes its own private field with no checks or side effects, so whatever a caller sets comes
 * back unchanged, including null.
 */
using System;
using System.Data.Linq;
namespace ObdaVel.Accounting.Client
{
	/// <summary>
	/// AssetDepreciationInfo
	/// </summary>
	public class AssetDepreciationInfo
	{
		private			int										_assetId;		
		private			string									_assetCode;		
		private			string									_assetName;		
		private			string									_unitName;		
		/// <summary>
		/// Amount, Price and DepreciationAmount can be null, and a null stays null rather than
		/// reading as zero; lifted arithmetic such as Amount * Price gives null if either side is
		/// null.
		/// </summary>
		private			Nullable<Decimal>						_amount;		
		private			Nullable<Decimal>						_price;		
		private			Nullable<Decimal>						_depreciationAmount;		
		/// <summary>
		/// This is a plain int, so an unset value reads as 0, unlike the nullable count of months
		/// below.
		/// </summary>
		private			int										_depreciationMonth;		
		private			Nullable<int>							_countMonth;		
		private			int										_itSelfAccountId;		
		/// <summary>
		/// The cost and depreciation account ids are short, while the own-account id above is int,
		/// so copying an int into them needs an explicit cast that wraps silently outside -32768 to
		/// 32767 in an unchecked context.
		/// </summary>
		private			short									_costAccountId;		
		private			short									_depreciationAccountId;		
		private			Nullable<int>							_departmentId;		
		private			string									_departmentName;		
		/// <summary>
		/// A System.Data.Linq.Binary, which is a reference type and is null until a caller assigns
		/// it.
		/// </summary>
		private			Binary									_timestamp;				
		
		/// <summary>
		/// Sets nothing, so strings and the timestamp start null, ints start at 0 and nullable
		/// fields start without a value.
		/// </summary>
		public AssetDepreciationInfo()
		{
		}
		
		/// <summary>
		/// AssetId 
		/// </summary>	
		public int AssetId
		{
			get { return this._assetId; }
			set { this._assetId = value; }
		}
		
		/// <summary>
		/// AssetCode 
		/// </summary>	
		public string AssetCode
		{
			get { return this._assetCode; }
			set { this._assetCode = value; }
		}
		
		/// <summary>
		/// AssetName 
		/// </summary>	
		public string AssetName
		{
			get { return this._assetName; }
			set { this._assetName = value; }
		}
		
		/// <summary>
		/// UnitName 
		/// </summary>	
		public string UnitName
		{
			get { return this._unitName; }
			set { this._unitName = value; }
		}
		
		/// <summary>
		/// Amount 
		/// </summary>	
		public Nullable<Decimal> Amount
		{
			get { return this._amount; }
			set { this._amount = value; }
		}
		
		/// <summary>
		/// Price 
		/// </summary>	
		public Nullable<Decimal> Price
		{
			get { return this._price; }
			set { this._price = value; }
		}
		
		/// <summary>
		/// DepreciationAmount 
		/// </summary>	
		public Nullable<Decimal> DepreciationAmount
		{
			get { return this._depreciationAmount; }
			set { this._depreciationAmount = value; }
		}
		
		/// <summary>
		/// DepreciationMonth 
		/// </summary>	
		public int DepreciationMonth
		{
			get { return this._depreciationMonth; }
			set { this._depreciationMonth = value; }
		}
		
		/// <summary>
		/// CountMonth 
		/// </summary>	
		public Nullable<int> CountMonth
		{
			get { return this._countMonth; }
			set { this._countMonth = value; }
		}
		
		/// <summary>
		/// ItSelfAccountId 
		/// </summary>	
		public int ItSelfAccountId
		{
			get { return this._itSelfAccountId; }
			set { this._itSelfAccountId = value; }
		}
		
		/// <summary>
		/// CostAccountId 
		/// </summary>	
		public short CostAccountId
		{
			get { return this._costAccountId; }
			set { this._costAccountId = value; }
		}
		
		/// <summary>
		/// DepreciationAccountId 
		/// </summary>	
		public short DepreciationAccountId
		{
			get { return this._depreciationAccountId; }
			set { this._depreciationAccountId = value; }
		}
		
		/// <summary>
		/// DepartmentId 
		/// </summary>	
		public Nullable<int> DepartmentId
		{
			get { return this._departmentId; }
			set { this._departmentId = value; }
		}
		
		/// <summary>
		/// DepartmentName 
		/// </summary>	
		public string DepartmentName
		{
			// The name is stored apart from DepartmentId, and nothing here keeps the two
			// consistent.
			get { return this._departmentName; }
			set { this._departmentName = value; }
		}
		
		/// <summary>
		/// Timestamp 
		/// </summary>	
		public Binary Timestamp
		{
			get { return this._timestamp; }
			set { this._timestamp = value; }
		}
	}
}
