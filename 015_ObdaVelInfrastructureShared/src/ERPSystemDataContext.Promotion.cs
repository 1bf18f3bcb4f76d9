namespace ObdaVel.Accounting.Shared
{
	/// <summary>
	/// The tables that only the left-out 015 copy of the context named, joined to the built context.
	/// </summary>
	public partial class ERPSystemDataContext
	{
		public System.Data.Linq.Table<SO_Promotion> SO_Promotions
		{
			get
			{
				return this.GetTable<SO_Promotion>();
			}
		}
		
		public System.Data.Linq.Table<SO_PromotionCondition> SO_PromotionConditions
		{
			get
			{
				return this.GetTable<SO_PromotionCondition>();
			}
		}
		
		public System.Data.Linq.Table<SO_PromotionGift> SO_PromotionGifts
		{
			get
			{
				return this.GetTable<SO_PromotionGift>();
			}
		}
	}
}
