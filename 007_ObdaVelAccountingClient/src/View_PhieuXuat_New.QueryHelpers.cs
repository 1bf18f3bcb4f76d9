/*
 * Holds the predicates, value selectors and mapping helpers used in this view's LINQ queries over
 * stores, contacts, products, accounts and bill detail rows. Small nested classes keep the value a
 * predicate compares against, such as a contact id, store id or report row, so their methods can
 * be passed as delegates. Debt lookup is split in two: the loader fetches ledger rows and hands
 * the display step to ActionItem.UIThreadCall, which then writes the balance into the owning
 * view's text box. The mappers turn sales order lines, saved bill lines and bill view rows into
 * StoreBillDetailInfo rows for the detail grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Library;
using System.Linq.Expressions;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Entities;
using System.ComponentModel;
using ObdaVel.Infrastructure.Shared;
using System.Windows.Forms;

namespace ObdaVel.Accounting.Client
{
    public partial class View_PhieuXuat_New : IXSATORUserControl, IView_PhieuXuat_New
    {
        /// <summary>
        /// Reads bdlStoreDetail[0] on every call, so it needs at least one detail row and always
        /// compares against the current first row's output store.
        /// </summary>
        private bool MatchesFirstDetailStore(ERP_Store c) => c.Id == bdlStoreDetail[0].OutputStoreId;

        private static decimal SelectVatAmount(ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail c) => c.VATAmount;

        private static decimal SelectAmount(ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail c) => c.Amount;

        private static decimal SelectProductAmount(ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail c) => c.ProductAmount;

        private static decimal SelectForeignProductAmount(StoreBillDetailInfo c) => c.ForeignProductAmount;

        /// <summary>
        /// Strictly greater than zero, so rows with a zero or negative foreign amount are excluded.
        /// </summary>
        private static bool HasForeignProductAmount(StoreBillDetailInfo c) => c.ForeignProductAmount > 0;

        private bool MatchesFirstDetailStoreForReport(ERP_Store c) => c.Id == bdlStoreDetail[0].OutputStoreId;

        private static decimal SelectReportVatAmount(ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail c) => c.VATAmount;

        private static decimal SelectReportAmount(ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail c) => c.Amount;

        private static decimal SelectReportProductAmount(ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail c) => c.ProductAmount;

        private static decimal SelectPrintVatAmount(ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail c) => c.VATAmount;

        private static decimal SelectPrintAmount(ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail c) => c.Amount;

        private static decimal SelectPrintProductAmount(ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail c) => c.ProductAmount;

        /// <summary>
        /// The order price includes VAT, so each net value divides by (1 + VATDefault/100); the
        /// cast to decimal comes before the division so that, for example, VAT 5 gives 0.05 rather
        /// than an integer 0. With VAT 10, price 110 and quantity 3, Price is 100 and ProductAmount
        /// is round(330 / 1.1) = 300. Only the amounts are rounded, to whole units with halves
        /// going up (2.5 becomes 3), and a null UnpaidAmount counts as 0. Care_Service is read only
        /// when CareServiceId has a value; otherwise the code is empty.
        /// </summary>
        private StoreBillDetailInfo CreateDetailFromOrderDetail(SO_OrderDetail c) => new StoreBillDetailInfo { ProductId = c.ProductId, ProductCode = c.ERP_Product.Shared_Product.Code, ProductName = c.ERP_Product.Shared_Product.Name, Description = c.ERP_Product.Shared_Product.Name, UnitId = c.ERP_Product.Shared_Product.UnitId, UnitName = c.ERP_Product.Shared_Product.ERP_Unit.Name, IsStock = c.ERP_Product.IsStock, OutputStoreId = cboOutputStoreId.SelectedValue as short?, Quantity = c.Quantity, ForeignPriceAfterTax = c.Price, ForeignPrice = c.Price / (decimal.One + (decimal)AccSecurity.VATDefault / 100), Price = c.Price / (decimal.One + (decimal)AccSecurity.VATDefault / 100), VAT = AccSecurity.VATDefault, ProductAmount = Math.Round(c.Quantity * c.Price / (decimal.One + (decimal)AccSecurity.VATDefault / 100), 0, MidpointRounding.AwayFromZero), ForeignProductAmount = Math.Round(c.Quantity * c.Price / (decimal.One + (decimal)AccSecurity.VATDefault / 100), 0, MidpointRounding.AwayFromZero), DiscountAmount = Math.Round(c.DiscountAmount / (decimal.One + (decimal)AccSecurity.VATDefault / 100), 0, MidpointRounding.AwayFromZero), ForeignDiscountAmountWithVAT = c.DiscountAmount, UnpaidAmount = c.UnpaidAmount.GetValueOrDefault() / (decimal.One + (decimal)AccSecurity.VATDefault / 100), ForeignUnpaidAmount = c.UnpaidAmount.GetValueOrDefault() / (decimal.One + (decimal)AccSecurity.VATDefault / 100), CareServiceId = c.CareServiceId, CareServiceCode = c.CareServiceId.HasValue ? c.Care_Service.AutoCode : "", SOOrderDetailId = c.Id };

        private sealed class ContactFilter
        {
            public int? contactId;

            /// <summary>
            /// Uses lifted equality on the nullable id, so a null contactId is not equal to any
            /// non-null contact Id.
            /// </summary>
            public bool MatchesContact(Shared_Contact c) => c.Id == this.contactId;
        }

        private sealed class ContactStoreFilter
        {
            public View_PhieuXuat_New Owner;

            public int? contactId;

            public short? storeid;

            /// <summary>
            /// Passed unchanged to the ledger query as its account list.
            /// </summary>
            public List<short> tk131;

            public bool MatchesContact(Shared_Contact c) => c.Id == this.contactId;

            public bool MatchesStore(ERP_Store c) => c.Id == this.storeid;

            public bool MatchesSelectedStore(ERP_Store c) => c.Id == this.storeid;
        }

        private sealed class DebitLoader
        {
            public ContactStoreFilter Filter;

            public short BranchId;

            /// <summary>
            /// Needs Filter.contactId to have a value, because .Value throws otherwise. The period
            /// runs from now to now, and only this loader's branch is queried.
            /// </summary>
            public void LoadDebit()
            {
                DebitResult result = new DebitResult();
                result.Loader = this;
                result.Filter = this.Filter;
                result.sources = View_ChiTietCongNoPresenter.GetDataSource(SystemConfig.CenterId, new List<short> { this.BranchId }, this.Filter.contactId.Value, this.Filter.tk131, DateTime.Now, DateTime.Now, true, true, false);
                // ShowDebit writes to a form control, so it is passed to ActionItem.UIThreadCall
                // rather than being called directly here.
                ActionItem.UIThreadCall(new Action(result.ShowDebit));
            }

            internal sealed class DebitResult
            {
                public DebitLoader Loader;

                public ContactStoreFilter Filter;

                public List<ChiTietCongNo> sources;

                /// <summary>
                /// Three outcomes: no result list clears the box, an empty list shows "0", and
                /// otherwise the Remain of the last row is shown with thousands separators and no
                /// decimals.
                /// </summary>
                public void ShowDebit()
                {
                    if (this.sources != null)
                    {
                        ChiTietCongNo ctcn = this.sources.LastOrDefault();
                        if (ctcn != null)
                        {
                            this.Filter.Owner.txtDebitAmount.Text = ctcn.Remain.ToString("N0");
                        }
                        else
                        {
                            this.Filter.Owner.txtDebitAmount.Text = "0";
                        }
                    }
                    else
                    {
                        this.Filter.Owner.txtDebitAmount.Clear();
                    }
                }
            }
        }

        private sealed class PriceDetailFilter
        {
            public ProductSearchInfo it;

            public bool MatchesProduct(SO_PriceDetail c) => c.ProductId == this.it.ProductId;
        }

        private sealed class ProductIdFilter
        {
            public object value;

            /// <summary>
            /// Unboxes value as int, so value must be a boxed int; a boxed short or a null throws
            /// instead of returning false.
            /// </summary>
            public bool MatchesProductId(ProductSearchInfo c) => c.ProductId == (int)this.value;
        }

        private sealed class FirstReportProductFilter
        {
            public ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail pro;

            public bool MatchesProduct(ProductSearchInfo c) => c.ProductId == this.pro.ProductId;
        }

        private sealed class SecondReportProductFilter
        {
            public ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail pro;

            public bool MatchesProduct(ProductSearchInfo c) => c.ProductId == this.pro.ProductId;
        }

        private sealed class ThirdReportProductFilter
        {
            public ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail pro;

            public bool MatchesProduct(ProductSearchInfo c) => c.ProductId == this.pro.ProductId;
        }

        private sealed class FourthReportProductFilter
        {
            public ObdaVel.Accounting.Client.ReportClass.CR_StoreBillDetail pro;

            public bool MatchesProduct(ProductSearchInfo c) => c.ProductId == this.pro.ProductId;
        }

        private sealed class AccountFilter
        {
            public Acc_GeneralDetail it;

            public bool MatchesAccount(Acc_Account c) => c.Id == this.it.AccountId;
        }

        private sealed class StoreBillDetailMapper
        {
            public View_PhieuXuat_New Owner;

            public Acc_StoreBill storeBill;

            /// <summary>
            /// A blank or whitespace description falls back to the product name. When no stored
            /// after-tax foreign price exists, it is rebuilt from the bill VAT: ForeignPrice 100
            /// with VAT 10 gives 110, and a null VAT gives the price unchanged. A null
            /// ForeignCostAmount becomes 0, and the output store comes from the current combo
            /// selection, or null if that value is not a short.
            /// </summary>
            public StoreBillDetailInfo ToDetailInfo(Acc_StoreBillDetail c) => new StoreBillDetailInfo { Id = c.Id, GeneralId = c.Acc_StoreBill.Id, VAT = c.Acc_StoreBill.VAT, ProductId = c.ProductId, ProductCode = c.ERP_Product.Shared_Product.Code, ProductName = c.ERP_Product.Shared_Product.Name, Description = string.IsNullOrWhiteSpace(c.Description) ? c.ERP_Product.Shared_Product.Name : c.Description, UnitId = c.UnitId, UnitName = c.ERP_Unit.Name, IsStock = c.ERP_Product.IsStock, OutputStoreId = this.Owner.cboOutputStoreId.SelectedValue as short?, Quantity = c.Quantity, Price = c.Price, ForeignPrice = c.ForeignPrice, ForeignPriceAfterTax = c.ForeignPriceWithTax.HasValue ? c.ForeignPriceWithTax.Value : c.ForeignPrice * (decimal.One + (decimal)this.storeBill.VAT.GetValueOrDefault() / 100), ProductAmount = c.ProductAmount, ForeignProductAmount = c.ForeignProductAmount, ImportTaxRate = c.ImportTaxRate, ImportTaxAmount = c.ImportTaxAmount, ForeignImportTaxAmount = c.ForeignImportTaxAmount, FeeAmount = c.FeeAmount, ForeignFeeAmount = c.ForeignFeeAmount, PaidAmount = c.PaidAmount, ForeignPaidAmount = c.ForeignPaidAmount, ImportCostPrice = c.ImportCostPrice, Amount = c.Amount, ForeignAmount = c.ForeignAmount, VATAmount = c.VATAmount, ForeignVATAmount = c.ForeignVATAmount, FiredImei = c.FiredImei, CareServiceId = c.CareServiceId, CareServiceCode = c.CareServiceId.HasValue ? c.Care_Service.AutoCode : "", SOOrderDetailId = c.SOOrderDetailId, DiscountAmount = c.DiscountAmount, ForeignDiscountAmount = c.ForeignDiscountAmount, UnpaidAmount = c.UnpaidAmount, ForeignUnpaidAmount = c.ForeignUnpaidAmount, ForeignCostAmount = c.ForeignCostAmount.GetValueOrDefault() };
        }

        private sealed class DetailProductFilter
        {
            public View_PhieuXuat_New.StoreBillDetailMapper Mapper;

            public StoreBillDetailInfo item;

            public bool MatchesProduct(ProductSearchInfo c) => c.ProductId == this.item.ProductId;
        }

        private sealed class ViewStoreBillDetailMapper
        {
            public View_PhieuXuat_New Owner;

            public ViewStore_Bill storeBill;

            /// <summary>
            /// VAT comes from the bill's general record, with null becoming 0. ForeignPrice is
            /// copied from Price. Id and the product, VAT and total amounts are not set, so they
            /// keep their default values.
            /// </summary>
            public StoreBillDetailInfo ToDetailInfo(ViewStore_BillDetail c) => new StoreBillDetailInfo { VAT = (byte?)this.storeBill.Acc_General.VAT.GetValueOrDefault(), ProductId = c.ProductId, ProductCode = c.ProductCode, ProductName = c.ProductName, Description = c.ProductName, UnitId = c.UnitId, UnitName = c.UnitName, IsStock = c.IsStock, OutputStoreId = this.Owner.cboOutputStoreId.SelectedValue as short?, Quantity = c.Quantity, Price = c.Price, ForeignPrice = c.Price, DiscountAmount = c.DiscountAmount, ForeignDiscountAmount = c.ForeignDiscountAmount, ForeignDiscountAmountWithVAT = c.ForeignDiscountAmountWithVAT, ForeignUnpaidAmount = c.ForeignUnpaidAmount, UnpaidAmount = c.UnpaidAmount, FeeAmount = c.FeeAmount, ImportTaxRate = c.ImportTaxRate, ForeignImportTaxAmount = c.ForeignImportTaxAmount, ForeignPaidAmount = c.ForeignPaidAmount, ImportTaxAmount = c.ImportTaxAmount, PaidAmount = c.PaidAmount, ForeignPriceAfterTax = c.ForeignPriceAfterTax };
        }
    }
}
