/*
 * Holds one row of the special IMEI list: the IMEI id, the product it last belonged to, that
 * product's group id and name, the model code, and whether the IMEI has been exported. The
 * presenter's Search fills these rows and filters them on Exported and FactoryId.
 */
namespace ObdaVel.Accounting.Client
{
    public class DanhSachImeiDacBietInfo
    {
        private long _imeiId;

        public long ImeiId
        {
            get { return _imeiId; }
            set { _imeiId = value; }
        }

        private int _productID;

        public int ProductId
        {
            get { return _productID; }
            set { _productID = value; }
        }
        private int _factoryID;

        /// <summary>
        /// Set from the product's ProductGroupId, not from a separate factory key; it is 0 when the
        /// IMEI's last product is not among the active products.
        /// </summary>
        public int FactoryId
        {
            get { return _factoryID; }
            set { _factoryID = value; }
        }
        private string _model;

        public string Model
        {
            get { return _model; }
            set { _model = value; }
        }
        private string _factoryName;

        public string FactoryName
        {
            get { return _factoryName; }
            set { _factoryName = value; }
        }
        private bool _exported;

        /// <summary>
        /// True when at least one Store_LogImeis row refers to this IMEI.
        /// </summary>
        public bool Exported
        {
            get { return _exported; }
            set { _exported = value; }
        }
        
    }
}
