/*
 * Holds the identifier of an asset plus an optional month count and an optional quantity, as plain
 * get/set properties with no checks or derived values.
 */
namespace ObdaVel.Accounting.Client
{
    public class KiemTraTruocKhiSuaPhieu
    {
        private int assetId;
        /// <summary>
        /// Nullable, so callers can leave it unset; the setter stores any value as given.
        /// </summary>
        private int? countMonth;
        private int? quantity;

        public int AssetId
        {
            get { return assetId; }
            set { assetId = value; }
        }

        public int? CountMonth
        {
            get { return countMonth; }
            set { countMonth = value; }
        }

        public int? Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public KiemTraTruocKhiSuaPhieu()
        {
        }
    }
}
