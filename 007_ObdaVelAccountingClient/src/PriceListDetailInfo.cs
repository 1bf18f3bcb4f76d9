/*
 * Holds one product row of a price list as a plain data carrier: product identity, unit, three
 * separate decimal prices and a promotion note, with no logic between them.
 */
namespace ObdaVel.Accounting.Client
{
	public class PriceListDetailInfo
	{
		#region Member Variables

		/// <summary>
		/// Exposed through the Id property, not a property named after this field.
		/// </summary>
		private int m_PriceListDetailId;
		private int m_ProductId;
		private string m_ProductCode;
		private string m_ProductName;
		private string m_UnitName;
		private decimal m_WholesalePrice;
		private decimal m_PromotionPrice;
		private decimal m_RetailPrice;
		private string m_PromotionDetail;

		#endregion

		#region Constructors

		/// <summary>
		/// Nothing is initialised, so string properties start null and every price starts at zero
		/// until set.
		/// </summary>
		public PriceListDetailInfo()
		{
		}
		#endregion

		#region Public Properties

		public int Id
		{
			get { return m_PriceListDetailId; }
			set { m_PriceListDetailId = value; }
		}

		public int ProductId
		{
			get { return m_ProductId; }
			set { m_ProductId = value; }
		}

		public string ProductCode
		{
			get { return m_ProductCode; }
			set { m_ProductCode = value; }
		}

		public string ProductName
		{
			get { return m_ProductName; }
			set { m_ProductName = value; }
		}

		public string UnitName
		{
			get { return m_UnitName; }
			set { m_UnitName = value; }
		}

		public decimal WholesalePrice
		{
			get { return m_WholesalePrice; }
			set { m_WholesalePrice = value; }
		}

		/// <summary>
		/// Kept independently; nothing here compares it with WholesalePrice or RetailPrice.
		/// </summary>
		public decimal PromotionPrice
		{
			get { return m_PromotionPrice; }
			set { m_PromotionPrice = value; }
		}

		public decimal RetailPrice
		{
			get { return m_RetailPrice; }
			set { m_RetailPrice = value; }
		}

		public string PromotionDetail
		{
			get { return m_PromotionDetail; }
			set { m_PromotionDetail = value; }
		}

		#endregion
	}
}
