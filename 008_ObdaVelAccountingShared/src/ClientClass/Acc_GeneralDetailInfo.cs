/*
 * Carries one detail line of a general entry between layers. It holds the parent GeneralId, the
 * account as both a numeric AccountId and a text AccountCode, and nullable Debit and Credit
 * amounts. Every property only reads or writes its backing field, with no checks.
 */
using System;

namespace ObdaVel.Accounting.Shared.ClientClass
{
    public class Acc_GeneralDetailInfo
    {
        private Int32 id;
        private Int32 generalId;
        private Int32 accountId;
        private String accountCode;
        /// <summary>
        /// Debit and Credit are nullable, so an unset side stays null instead of reading as 0.
        /// Nothing here keeps AccountId and AccountCode in step with each other.
        /// </summary>
        private Decimal? debit;
        private Decimal? credit;
        public Int32 Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public Int32 GeneralId
        {
            get
            {
                return generalId;
            }
            set
            {
                generalId = value;
            }
        }
        public Int32 AccountId
        {
            get
            {
                return accountId;
            }
            set
            {
                accountId = value;
            }
        }
        public String AccountCode
        {
            get
            {
                return accountCode;
            }
            set
            {
                accountCode = value;
            }
        }
        public Decimal? Debit
        {
            get
            {
                return debit;
            }
            set
            {
                debit = value;
            }
        }
        public Decimal? Credit
        {
            get
            {
                return credit;
            }
            set
            {
                credit = value;
            }
        }
    }
}
