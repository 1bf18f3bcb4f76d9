/*
 * Holds an account row as an Id, a Code and nullable Debit and Credit, each a plain pass-through
 * property. Null amounts stay null instead of reading as 0.
 */
using System;
using System.Data.SqlClient;

namespace ObdaVel.Accounting.Shared.ClientClass
{
    public class TaiKhoan
    {
        private Int32 id;
        public Int32 Id
        {
            get { return id; }
            set { id = value; }
        }
        private String code;
        public String Code
        {
            get { return code; }
            set { code = value; }
        }
        private Decimal? debit;
        public Decimal? Debit
        {
            get { return debit; }
            set { debit = value; }
        }
        private Decimal? credit;
        public Decimal? Credit
        {
            get { return credit; }
            set { credit = value; }
        }
    }
}
