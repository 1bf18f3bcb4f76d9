using System;

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Members of the voucher that the IMEI scan screens (007 View_WH05_BanIMEIPresenter,
    /// View_WH10_BanIMEIPhieuPresenter) pass to their procedures. They are not columns of Acc_General:
    /// each reads the value the voucher or its store bill holds under the data model's name (the
    /// voucher date's parts, the bill's number and date as the reference); those with no such column
    /// (the second employee, the invoice, who accepts and who delivers) keep what the code sets.
    /// </summary>
    public partial class Acc_General
    {
        public string BillCode { get { return AutoCode; } }
        public string Note { get { return Description; } }
        public int? CustomerId { get { return ContactId; } }
        public DateTime BillDate { get { return CreateDate; } }
        public int? Employee1Id { get; set; }
        public int VoucherDay { get { return CreateDate.Day; } }
        public int VoucherMonth { get { return CreateDate.Month; } }
        public int VoucherYear { get { return CreateDate.Year; } }
        public string ReferenceNo { get { return Acc_StoreBill.BillNo; } }
        public int? ReferenceDay { get { return Acc_StoreBill.BillDate?.Day; } }
        public int? ReferenceMonth { get { return Acc_StoreBill.BillDate?.Month; } }
        public int? ReferenceYear { get { return Acc_StoreBill.BillDate?.Year; } }
        public string InvoiceNo { get; set; }
        public int InvoiceDay { get; set; }
        public int InvoiceMonth { get; set; }
        public int InvoiceYear { get; set; }
        public string Accepter { get; set; }
        public string Deliver { get; set; }
    }

    /// <summary>
    /// Members of the bill line that the IMEI scan screens pass to their procedures: the company,
    /// branch, employee, currency and rate of the line's voucher, the line's store (its output store,
    /// else its input store) and the product's unit. The line's reference has no column and keeps
    /// what the code sets.
    /// </summary>
    public partial class Acc_StoreBillDetail
    {
        public short? WareHouseInId { get { return InputStoreId; } }
        public decimal TotalMoney { get { return Amount; } }
        public int CompanyId { get { return Acc_StoreBill.Acc_General.ERP_SubBranch.CenterId; } }
        public short BranchId { get { return Acc_StoreBill.Acc_General.BranchId; } }
        public int EmployeeId { get { return Acc_StoreBill.Acc_General.CreatedById; } }
        public short? StoreId { get { return OutputStoreId ?? InputStoreId; } }
        public short CurrencyId { get { return Acc_StoreBill.Acc_General.CurrencyId; } }
        public decimal ExchangeRate { get { return Acc_StoreBill.Acc_General.ForeignRate; } }
        public int? ReferenceId { get; set; }
        public string Unit { get { return ERP_Product.Shared_Product.ERP_Unit.Name; } }
    }
}
