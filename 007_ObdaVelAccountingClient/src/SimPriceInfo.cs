/*
 * Holds one price record as a plain mutable object: each public property reads and writes its own
 * private backing field, with no checks and no links between properties.
 */
namespace ObdaVel.Accounting.Client
{
    public class SimPriceInfo
    {
        /// <summary>
        /// Stored as a 64-bit long, while ProductId uses a 32-bit int.
        /// </summary>
        long _SIM;
        int _ProductId;
        string _ProductCode;
        string _ProductName;
        string _ProductGroupName;
        string _ProductTypeName;
        /// <summary>
        /// Defaults to false until set; nothing in this class reads or changes it.
        /// </summary>
        bool _IsUpdate;
        /// <summary>
        /// Price is a non-nullable decimal, so an unset Price reads as 0 rather than null.
        /// </summary>
        decimal _Price;
        /// <summary>
        /// Nullable, so a record can carry no previous price; null is distinct from a price of
        /// zero.
        /// </summary>
        decimal? _LastPrice;
        /// <summary>
        /// Nullable, unlike ProductId, so a record may carry no center value at all.
        /// </summary>
        int? _CenterId;

        public long SIM
        {
            get { return _SIM; }
            set { _SIM = value; }
        }
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        public string ProductGroupName
        {
            get { return _ProductGroupName; }
            set { _ProductGroupName = value; }
        }
        public string ProductTypeName
        {
            get { return _ProductTypeName; }
            set { _ProductTypeName = value; }
        }
        public bool IsUpdate
        {
            get { return _IsUpdate; }
            set { _IsUpdate = value; }
        }
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public decimal? LastPrice
        {
            get { return _LastPrice; }
            set { _LastPrice = value; }
        }
        public int? CenterId
        {
            get { return _CenterId; }
            set { _CenterId = value; }
        }
    }
}
