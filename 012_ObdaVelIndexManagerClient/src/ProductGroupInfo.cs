using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Plain holder for one product group row. Setters do no checks, so string properties may be
    /// null.
    /// </summary>
    public class ProductGroupInfo
    {
        #region Property
        private int _ProductGroupId;
        /// <summary>
        /// Mã nhóm
        /// </summary>
        public int ProductGroupId
        {
            get { return _ProductGroupId; }
            set { _ProductGroupId = value; }
        }

        /// <summary>
        /// Stored as short, unlike the int group id, so type ids must fit within -32768 to 32767.
        /// </summary>
        private short _ProductTypeId;
        /// <summary>
        /// Loại vật tư
        /// </summary>
        public short ProductTypeId
        {
            get { return _ProductTypeId; }
            set { _ProductTypeId = value; }
        }

        private string _ProductGroupName;
        /// <summary>
        /// Tên nhóm
        /// </summary>
        public string ProductGroupName
        {
            get { return _ProductGroupName; }
            set { _ProductGroupName = value; }
        }

        private string _ProductTypeName;
        /// <summary>
        /// Tên loại vật tư
        /// </summary>
        public string ProductTypeName
        {
            get { return _ProductTypeName; }
            set { _ProductTypeName = value; }
        }

        /// <summary>
        /// Independent of AutoIMEI. Nothing here stops both flags from being true.
        /// </summary>
        private bool _IsFireIMEI;
        /// <summary>
        /// Nhập IMEI ngay sau khi nhập hàng
        /// </summary>
        public bool IsFireIMEI
        {
            get { return _IsFireIMEI; }
            set { _IsFireIMEI = value; }
        }

        private bool _AutoIMEI;
        /// <summary>
        /// Phát sinh IMEI tự động khi nhập hàng
        /// </summary>
        public bool AutoIMEI
        {
            get { return _AutoIMEI; }
            set { _AutoIMEI = value; }
        }
        /// <summary>
        /// Like the other strings, this stays null until it is set.
        /// </summary>
        private string _ProductGroupCode;
        public string ProductGroupCode
        {
            get { return _ProductGroupCode; }
            set { _ProductGroupCode = value; }
        }
        #endregion
    }
}
