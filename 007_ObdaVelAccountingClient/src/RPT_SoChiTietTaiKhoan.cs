/*
 * Represents one row of the detailed account-book report; every property is a plain pass-through
 * to its private field, with no formatting or checks. BillDate and the four amount columns are
 * strings, so callers must format dates and numbers before assigning them, while CreateDate stays
 * a DateTime.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    ///     Đối tượng biểu diễn báo cáo sổ chi tiết tài khoản
    /// </summary>
    public class RPT_SoChiTietTaiKhoan
    {
        #region Khai báo biến

        /// <summary>
        /// LP is an int that starts at zero and is never assigned automatically.
        /// </summary>
        private int _LP;
        private string _TKDU;
        private DateTime _CreateDate;
        private string _BillNo;
        private string _BillDate;
        private string _Description;
        /// <summary>
        /// Debit, Credit, ForeignDebit and ForeignCredit are stored as text, so an empty or null
        /// value is kept as given and no arithmetic is done on them here.
        /// </summary>
        private string _Debit;
        private string _Credit;
        private string _ForeignDebit;
        private string _ForeignCredit;
        #endregion

        #region Properties

        public int LP
        {
            get { return _LP; }
            set { _LP = value; }
        }

        public string TKDU
        {
            get { return _TKDU; }
            set { _TKDU = value; }
        }

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        public string BillNo
        {
            get { return _BillNo; }
            set { _BillNo = value; }
        }

        public string BillDate
        {
            get { return _BillDate; }
            set { _BillDate = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string Debit
        {
            get
            {
                return this._Debit;
            }
            set { _Debit = value; }
        }

        public string Credit
        {
            get
            {
                return this._Credit;
            }
            set { _Credit = value; }
        }

        public string ForeignDebit
        {
            get
            {
                return this._ForeignDebit;
            }
            set { _ForeignDebit = value; }
        }

        public string ForeignCredit
        {
            get { return this._ForeignCredit; }
            set { _ForeignCredit = value; }
        }
        #endregion
    }
}
