/*
 * Holds one asset record as plain data: each property reads and writes its own private field with
 * no checks, conversion or computation, so every value, including the decimal amounts, is exactly
 * what the caller last assigned. The constructor starts three string properties as empty strings,
 * while the other strings begin as null and the numbers as zero.
 */
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    ///     Mo ta thong tin cua tai kho
    /// </summary>
    public class AssetInfo
    {
        #region Khai báo biến
                private int _ID;
        private string _Code;
        private string _Name;
        private string _SeriNo;
        /// <summary>
        /// NgaySD is kept as a string, so no date parsing or validation happens here; any text,
        /// empty or null, is accepted.
        /// </summary>
        private string _NgaySD;
        private string _DepartmentName;
        private int _AssetGroupID;
        private string _AssetGroupName;
        /// <summary>
        /// None of the four decimal amounts is derived from another; GiaTriConLai, for example,
        /// does not change when NguyenGia or HaoMonLuyKe are set.
        /// </summary>
        private decimal _NguyenGia;
        private decimal _MucKhauHaoThang;
        private decimal _HaoMonLuyKe;
        private decimal _GiaTriConLai;
        /// <summary>
        /// Quantity has no range check, so zero or negative counts are stored unchanged.
        /// </summary>
        private int _Quantity;
        private string _ThoiGianSuDung;
        private string _DepreciationCode;
        private string _CostAcountCode;
        #endregion

        #region Khởi tạo
        /// <summary>
        /// Starting ThoiGianSuDung, SeriNo and AssetGroupName at "" lets callers read them without
        /// null checks; Code, Name, NgaySD, DepartmentName, DepreciationCode and CostAcountCode are
        /// not set here and stay null until assigned.
        /// </summary>
        public AssetInfo()
        {
            ThoiGianSuDung = "";
            SeriNo = "";
            AssetGroupName = "";
        }
        #endregion

        #region Properties
        /// <summary>
        /// Id and AssetGroupId default to zero on a new instance, and nothing here rejects zero or
        /// duplicate ids.
        /// </summary>
        public int Id
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        public string Code
        {
            get { return _Code; }
            set {  _Code = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string SeriNo
        {
            get { return _SeriNo; }
            set { _SeriNo = value; }
        }

        public string NgaySD
        {
            get { return _NgaySD; }
            set { _NgaySD = value; }
        }

        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        public int AssetGroupId
        {
            get { return _AssetGroupID; }
            set { _AssetGroupID = value; }
        }

        public string AssetGroupName
        {
            get { return _AssetGroupName; }
            set { _AssetGroupName= value; }
        }

        public decimal NguyenGia
        {
            get { return _NguyenGia; }
            set { _NguyenGia = value; }
        }

        public decimal MucKhauHaoThang
        {
            get { return _MucKhauHaoThang; }
            set { _MucKhauHaoThang = value; }
        }

        public decimal HaoMonLuyKe
        {
            get { return _HaoMonLuyKe; }
            set { _HaoMonLuyKe = value; }
        }

        public decimal GiaTriConLai
        {
            get { return _GiaTriConLai; }
            set { _GiaTriConLai = value; }
        }

        public int Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        public string ThoiGianSuDung
        {
            get { return _ThoiGianSuDung; }
            set { _ThoiGianSuDung = value; }
        }
        public string DepreciationCode
        {
            get { return _DepreciationCode; }
            set { _DepreciationCode = value; }
        }
        public string CostAcountCode
        {
            get { return _CostAcountCode; }
            set { _CostAcountCode = value; }
        }
        #endregion
    }
}
