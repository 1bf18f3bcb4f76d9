/*
 * Holds one selectable row of mapping data (a selection flag, two integer keys and three strings)
 * as plain mutable properties with no validation or change notification.
 */
using System;

namespace ObdaVel.Accounting
{
    public class MappingIndexInfo
    {
        /// <summary>
        /// Until a setter runs, the backing fields keep their defaults: false, zero and null.
        /// </summary>
        private bool _IsSelected;
        private Int32 _TaxKey;
        private Int32 _AccKey;
        private string _AccCode;
        private string _AccName;
        private string _Descripton;

        /// <summary>
        /// Setting this only stores the flag; nothing else in the class reacts to it.
        /// </summary>
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { _IsSelected = value; }
        }

        public Int32 TaxKey
        {
            get { return _TaxKey; }
            set { _TaxKey = value; }
        }

        public Int32 AccKey
        {
            get { return _AccKey; }
            set { _AccKey = value; }
        }

        public string AccCode
        {
            get { return _AccCode; }
            set { _AccCode = value; }
        }

        public string AccName
        {
            get { return _AccName; }
            set { _AccName = value; }
        }

        public string Descripton
        {
            get { return _Descripton; }
            set { _Descripton = value; }
        }
    }
}
