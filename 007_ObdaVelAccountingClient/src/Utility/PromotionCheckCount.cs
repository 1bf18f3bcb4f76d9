/*
 * Holds a product id, a required quantity and a current quantity, and works out from them how many
 * whole times the requirement is met.
 */
using Microsoft.Practices.CompositeUI;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client.Utility
{
	public class PromotionCheckCount
	{
		private int _productId;
		private int _condition;
		private int _current;
		public int ProductId { get { return _productId; } set { _productId = value; } }
		public int Condition { get { return _condition; } set { _condition = value; } }
		public int Current { get { return _current; } set { _current = value; } }
		public int Counter
		{
			get
			{
				// Integer division truncates, so Current 7 with Condition 3 gives 2; a zero or
				// negative Condition returns 0 instead of dividing.
				if (Condition > 0)
					 return Current / Condition;
				return 0;
			}
		}
	}
}
