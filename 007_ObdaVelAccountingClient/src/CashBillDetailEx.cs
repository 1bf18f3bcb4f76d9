/*
 * Subclass of the cash bill detail row that adds a department name and two total amounts, and can
 * be built by copying fields from an existing row.
 */
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class CashBillDetailEx : Acc_CashBillDetail
    {
        private string _departmentName;
        private decimal _foreignTotalAmount;
        private decimal _totalAmount;

        public CashBillDetailEx()
        {
            VAT = null;
        }

        public CashBillDetailEx(Acc_CashBillDetail c)
        {
            // VAT is cleared first and later overwritten with the source's VAT, so the final value
            // always matches the source row.
            VAT = null;
            AccountId = c.AccountId;
            BillDate = c.BillDate;
            BillNo = c.BillNo;
            CashBillId = c.CashBillId;
            ContactId = c.ContactId;
            CostItemId = c.CostItemId;
            ForeignAmount = c.ForeignAmount;
            ForeignVATAmount = c.ForeignVATAmount;
            // Adds the ForeignAmount copied on the line above to the source's foreign VAT, with a
            // null VAT counted as zero: amount 100 and VAT 10 give 110, while amount 100 and VAT
            // null give 100.
            ForeignTotalAmount = ForeignAmount + (c.ForeignVATAmount ?? 0);
            VAT = c.VAT;
            VATAmount = c.VATAmount;
            Amount = c.Amount;
            Id = c.Id;
            SerialNo = c.SerialNo;
            ReportTaxCode = c.ReportTaxCode;
            Description = c.Description;
            ProjectId = c.ProjectId;
            DepartmentId = c.DepartmentId;
            SaleEmpId = c.SaleEmpId;
            ContactName = c.ContactName;
            ContactTaxCode = c.ContactTaxCode;
            ContactAddress = c.ContactAddress;
            StoreId = c.StoreId;
            // A missing department gives an empty string rather than null. TotalAmount is never
            // assigned in this constructor, so it keeps its default of zero.
            DepartmentName = c.Shared_Department != null ? c.Shared_Department.Name : "";
        }

        public string DepartmentName
        {
            get { return _departmentName; }
            set { _departmentName = value; }
        }

        public decimal ForeignTotalAmount
        {
            get { return _foreignTotalAmount; }
            set { _foreignTotalAmount = value; }
        }

        public decimal TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }
    }
}
