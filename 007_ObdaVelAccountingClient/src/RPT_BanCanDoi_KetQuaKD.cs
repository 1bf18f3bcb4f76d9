/*
 * Holds one report row as plain get/set properties, each backed by its own private field, with no
 * validation or conversion, so any value, including null, is stored and returned unchanged.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    public class RPT_BanCanDoi_KetQuaKD
    {
        #region Properties
        string _Index;
        public string Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        string _ChiTieu;
        public string ChiTieu
        {
            get { return _ChiTieu; }
            set { _ChiTieu = value; }
        }

        string _Ma;
        public string Ma
        {
            get { return _Ma; }
            set { _Ma = value; }
        }

        string _ThuyetMinh;
        public string ThuyetMinh
        {
            get { return _ThuyetMinh; }
            set { _ThuyetMinh = value; }
        }

        /// <summary>
        /// Defaults to false until set, so a new row counts as a non-header row.
        /// </summary>
        bool _isHeader;
        public bool IsHeader
        {
            get { return _isHeader; }
            set { _isHeader = value; }
        }

        /// <summary>
        /// Both amounts are kept as strings, not numbers, so parsing and formatting are left to
        /// whoever sets or reads them.
        /// </summary>
        string _SoNamTruoc;
        public string SoNamTruoc
        {
            get { return _SoNamTruoc; }
            set { _SoNamTruoc = value; }
        }

        string _SoNamNay;
        public string SoNamNay
        {
            get { return _SoNamNay; }
            set { _SoNamNay = value; }
        }
        #endregion
    }
}
