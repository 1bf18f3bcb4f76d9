/*
 * Plain data holder for one journal-entry line: its own id, a parent id, an optional contact, the
 * account given both as a numeric id and as a code, and nullable debit and credit amounts in base
 * and foreign currency. Every property only reads or writes its backing field, with no validation
 * and no link between the fields.
 */
using System;

namespace ObdaVel.Accounting.Client.Entities
{
    public class DinhKhoanInfo
    {
        private int _Id;

        private int _GeneralId;

        private System.Nullable<int> _ContactId;

        /// <summary>
        /// Stored as a short, so account ids are limited to the range -32768 to 32767.
        /// </summary>
        private short _AccountId;

        private string _AccountCode;

        /// <summary>
        /// Debit, Credit and their foreign counterparts are nullable, so null stays distinct from
        /// zero; nothing here fills one side from the other or checks that only one side is set.
        /// </summary>
        private System.Nullable<decimal> _Debit;

        private System.Nullable<decimal> _Credit;

        private System.Nullable<decimal> _ForeignDebit;

        private System.Nullable<decimal> _ForeignCredit;

        public int Id
        {
            get { return this._Id; }
            set { _Id = value; }
        }

        public int GeneralId
        {
            get { return this._GeneralId; }
            set { _GeneralId = value; }
        }

        public System.Nullable<int> ContactId
        {
            get { return this._ContactId; }
            set { _ContactId = value; }
        }

        public short AccountId
        {
            get { return this._AccountId; }
            set { _AccountId = value; }
        }

        public string AccountCode
        {
            get { return this._AccountCode; }
            set { _AccountCode = value; }
        }

        public System.Nullable<decimal> Debit
        {
            get { return this._Debit; }
            set { _Debit = value; }
        }

        public System.Nullable<decimal> Credit
        {
            get { return this._Credit; }
            set { _Credit = value; }
        }

        public System.Nullable<decimal> ForeignDebit
        {
            get { return this._ForeignDebit; }
            set { _ForeignDebit = value; }
        }

        public System.Nullable<decimal> ForeignCredit
        {
            get { return this._ForeignCredit; }
            set { _ForeignCredit = value; }
        }
    }
}
