/*
 * Holds one line of a cash bill with its account, amounts, bill ids, date and export timestamp,
 * all as plain properties with no checks. The date is stored twice, as the nullable BillDate and
 * as the text sBillDate, in separate fields.
 */
using System;

namespace ObdaVel.Accounting.Shared.ClientClass
{
    public class PhieuThuInfo
    {
        private Int32 id;
        public Int32 Id
        {
            get { return id; }
            set { id = value; }
        }
        private Int32 cashBillId;
        public Int32 CashBillId
        {
            get { return cashBillId; }
            set { cashBillId = value; }
        }
        private Int32 accountId;
        public Int32 AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }
        private String accCode;
        public String AccCode
        {
            get { return accCode; }
            set { accCode = value; }
        }
        private decimal foreignAmount;
        public decimal ForeignAmount
        {
            get { return foreignAmount; }
            set { foreignAmount = value; }
        }
        private decimal amount;
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        private String description;
        public String Description
        {
            get { return description; }
            set { description = value; }
        }
        private String billNo;
        public String BillNo
        {
            get { return billNo; }
            set { billNo = value; }
        }
        private String serriNo;
        public String SerriNo
        {
            get { return serriNo; }
            set { serriNo = value; }
        }
        private DateTime? billDate;
        public DateTime? BillDate
        {
            get { return billDate; }
            set { billDate = value; }
        }
        private String billDateText;
        /// <summary>
        /// Backed by billDateText, which is independent of billDate. Setting either leaves the
        /// other unchanged, so a caller that reads both must fill both.
        /// </summary>
        public String sBillDate
        {
            get { return billDateText; }
            set { billDateText = value; }
        }
        /// <summary>
        /// ReferenceId and FactoryId are nullable here, whereas CashSearchBillInfo.FactoryId is a
        /// non-null Int32 that reads 0 when unset.
        /// </summary>
        private Int32? referenceId;
        public Int32? ReferenceId
        {
            get { return referenceId; }
            set { referenceId = value; }
        }
        private Int32? factoryId;
        public Int32? FactoryId
        {
            get { return factoryId; }
            set { factoryId = value; }
        }
        /// <summary>
        /// System.Data.Linq.Binary wraps a byte array and compares by content; using it needs a
        /// reference to the System.Data.Linq assembly.
        /// </summary>
        private System.Data.Linq.Binary timestampExport;
        public System.Data.Linq.Binary TimestampExport
        {
            get { return timestampExport; }
            set { timestampExport = value; }
        }

        /// <summary>
        /// A String here, unlike the numeric VAT in CashSearchBillInfo and ProductSearchInfo.
        /// </summary>
        private String vAT;
        public String VAT
        {
            get { return vAT; }
            set { vAT = value; }
        }
    }
}
