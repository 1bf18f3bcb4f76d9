/*
 * Holds plain data for sales targets: a percentage for each factory, and for each region a target
 * quantity with a count already exported. Completed compares those two counts, so a regional
 * target is met once the exported count reaches the quantity.
 */
namespace ObdaVel.Accounting.Shared
{
    public class ConfigSaleTagetItem
    {
        private int _FactotyId;
        public int FactotyId
        {
            get { return _FactotyId; }
            set { _FactotyId = value; }
        }
        private decimal _Percent;
        public decimal Percent
        {
            get { return _Percent; }
            set { _Percent = value; }
        }
    }
    public class SaleTagetItem
    {
        private int _RegionId;
        public int RegionId
        {
            get { return _RegionId; }
            set { _RegionId = value; }
        }

        private int _Quantity;
        public int Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        /// <summary>
        /// Exported starts at zero, so a new item with a positive Quantity is not Completed.
        /// </summary>
        private int _Exported = 0;
        public int Exported
        {
            get { return _Exported; }
            set { _Exported = value; }
        }

        /// <summary>
        /// Quantity 10 with Exported 9 gives false, and with Exported 10 or 12 gives true; Quantity
        /// 0 with Exported 0 is already true.
        /// </summary>
        public bool Completed
        {
            get 
            {
                return Quantity <= Exported;   
            }
        }
    }
}
