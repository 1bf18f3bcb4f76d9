using System;

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Members of the voucher that the IMEI scan screens (007 View_WH05_BanIMEIPresenter,
    /// View_WH10_BanIMEIPhieuPresenter) pass to their procedures. They are not columns of Acc_General:
    /// those the table holds under another name read it, the others keep what the code sets.
    /// </summary>
    public partial class Acc_General
    {
        public string BillCode { get { return AutoCode; } }
        public string Note { get { return Description; } }
        public int? CustomerId { get { return ContactId; } }
        public DateTime BillDate { get { return CreateDate; } }
        public int? Employee1Id { get; set; }
        public int VoucherDay { get; set; }
        public int VoucherMonth { get; set; }
        public int VoucherYear { get; set; }
        public string ReferenceNo { get; set; }
        public int ReferenceDay { get; set; }
        public int ReferenceMonth { get; set; }
        public int ReferenceYear { get; set; }
        public string InvoiceNo { get; set; }
        public int InvoiceDay { get; set; }
        public int InvoiceMonth { get; set; }
        public int InvoiceYear { get; set; }
        public string Accepter { get; set; }
        public string Deliver { get; set; }
    }

    /// <summary>
    /// Members of the bill line that the IMEI scan screens pass to their procedures (see Acc_General above).
    /// </summary>
    public partial class Acc_StoreBillDetail
    {
        public short? WareHouseInId { get { return InputStoreId; } }
        public decimal TotalMoney { get { return Amount; } }
        public int CompanyId { get; set; }
        public short BranchId { get; set; }
        public int EmployeeId { get; set; }
        public short StoreId { get; set; }
        public short CurrencyId { get; set; }
        public decimal ExchangeRate { get; set; }
        public int? ReferenceId { get; set; }
        public string Unit { get; set; }
    }
}
