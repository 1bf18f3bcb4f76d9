using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client.Controls
{
    /// <summary>
    /// The application component the bill screens carry: reads stock for the lines they fill.
    /// </summary>
    public class TQCApplication : Component
    {
        /// <summary>
        /// The product's stock on hand in the store, as the current inventory holds it; the line's
        /// quantity is not taken off.
        /// </summary>
        public int GetStoreInStockDependCloseBillPeriodDate(int productId, short storeId, int quantity)
        {
            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
            {
                return (int)InventoryHelper.GetCurrentQuantity(data, storeId, new List<int> { productId }).Sum(c => c.Quantity);
            }
        }
    }
}
