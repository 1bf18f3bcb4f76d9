/*
 * Holds one row of a cash bill search result: ids, bill numbers and date, text fields, VAT, local
 * and foreign amounts, an optional contact and a factory id. Each property passes straight through
 * to its private field. The class does no validation or computation, so a caller may set any
 * combination of values.
 */
using System;

namespace ObdaVel.Accounting.Shared.ClientClass
{
    public class CashSearchBillInfo
    {
        /// <summary>
        /// Exposed through the property spelled GenaralId, so binding or serialization that matches
        /// by property name sees that spelling, not the field's.
        /// </summary>
        private Int32 generalId;
        private String autoCode;
        private String billNo;
        /// <summary>
        /// Not nullable, so a row that never sets it reports DateTime.MinValue rather than null.
        /// </summary>
        private DateTime billDate;
        private String description;
        private String loadingBillNo;
        private String seriNo;
        /// <summary>
        /// Declared Int16? here, while VAT is a byte? in ProductSearchInfo and a String in
        /// PhieuThuInfo, so copying it between these classes needs a conversion.
        /// </summary>
        private Int16? vAT;
        /// <summary>
        /// Amount and ForeignAmount are plain decimals, so a missing amount reads as 0 and cannot
        /// be told apart from a real zero.
        /// </summary>
        private decimal amount;
        private decimal foreignAmount;
        /// <summary>
        /// ContactId may be null, but ContactCode and ContactName are set separately, and nothing
        /// ties them to it.
        /// </summary>
        private Int32? contactId;
        private String contactCode;
        private String contactName;
        private Int32 factoryId;
        public Int32 GenaralId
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
        public String AutoCode
        {
            get
            {
                return autoCode;
            }
            set
            {
                autoCode = value;
            }
        }
        public String BillNo
        {
            get
            {
                return billNo;
            }
            set
            {
                billNo = value;
            }
        }
        public DateTime BillDate
        {
            get
            {
                return billDate;
            }
            set
            {
                billDate = value;
            }
        }
        public String Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        public String LoadingBillNo
        {
            get
            {
                return loadingBillNo;
            }
            set
            {
                loadingBillNo = value;
            }
        }
        public String SeriNo
        {
            get
            {
                return seriNo;
            }
            set
            {
                seriNo = value;
            }
        }
        public Int16? VAT
        {
            get
            {
                return vAT;
            }
            set
            {
                vAT = value;
            }
        }
        public decimal Amount
        {
            get
            {
                return amount;
            }
            set
            {
                amount = value;
            }
        }
        public decimal ForeignAmount
        {
            get
            {
                return foreignAmount;
            }
            set
            {
                foreignAmount = value;
            }
        }
        public Int32? ContactId
        {
            get
            {
                return contactId;
            }
            set
            {
                contactId = value;
            }
        }
        public String ContactCode
        {
            get
            {
                return contactCode;
            }
            set
            {
                contactCode = value;
            }
        }
        public String ContactName
        {
            get
            {
                return contactName;
            }
            set
            {
                contactName = value;
            }
        }
        public Int32 FactoryId
        {
            get
            {
                return factoryId;
            }
            set
            {
                factoryId = value;
            }
        }
    }
}
