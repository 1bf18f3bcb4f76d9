/*
 * Combines a bill detail row and a general ledger detail row into one flat object that carries the
 * bill-side and ledger-side fields together. The parameterless constructor only sets VAT to
 * AccSecurity.VATDefault. The two-argument constructor copies each field from whichever source
 * owns it: identity, contact, bill and product amounts come from the bill detail, while account,
 * debit, credit, foreign amounts, tax code and department come from the general detail.
 */
using System;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class AccountDetailEx : Acc_AccountBillDetail
    {
        public AccountDetailEx()
        {
            VAT = AccSecurity.VATDefault;
        }

        /// <summary>
        /// Both arguments are dereferenced at once, so neither may be null; Id is taken from the
        /// bill detail, not the general row.
        /// </summary>
        public AccountDetailEx(Acc_AccountBillDetail detail, Acc_GeneralDetail general)
        {
            Id = detail.Id;
            GeneralId = general.GeneralId;
            AccountId = general.AccountId;
            Debit = general.Debit;
            Credit = general.Credit;
            ForeignDebit = general.ForeignDebit;
            ForeignCredit = general.ForeignCredit;
            ReportTaxCode = general.ReportTaxCode;

            AccountBillId = detail.AccountBillId;
            ContactId = detail.ContactId;
            VAT = detail.VAT;

            ProductAmount = detail.ProductAmount;
            ForeignProductAmount = detail.ForeignProductAmount;

            BillDate = detail.BillDate;
            BillNo = detail.BillNo;
            SerialNo = detail.SerialNo;

            ProjectId = detail.ProjectId;
            // DepartmentId comes from the general row, while ProjectId above comes from the bill
            // detail.
            DepartmentId = general.DepartmentId;

            ContactName = detail.ContactName;
            ContactTaxCode = detail.ContactTaxCode;
            ContactAddress = detail.ContactAddress;

            // A general row with no loaded Shared_Department gets an empty name rather than null.
            DepartmentName = general.Shared_Department != null ? general.Shared_Department.Name : "";

        }
        public string DepartmentName { get; set; }
        public int GeneralId { get; set; }

        public string ReportTaxCode { get; set; }

        public short AccountId { get; set; }
        public int? DepartmentId { get; set; }

        public Nullable<decimal> Debit { get; set; }

        public Nullable<decimal> Credit { get; set; }

        public Nullable<decimal> ForeignDebit { get; set; }

        public Nullable<decimal> ForeignCredit { get; set; }
    }

}
