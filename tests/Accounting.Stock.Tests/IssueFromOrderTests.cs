using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Entities;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// Phiếu xuất kho (Acc.Export) filled from a sales order or from a copied bill, on the recording store.
    /// </summary>
    public class IssueFromOrderTests : VoucherSaveTest
    {
        public IssueFromOrderTests(ModuleFixture module) : base(module, "Acc.Export", "Phiếu xuất kho")
        {
        }

        /// <summary>
        /// A new issue for an order of two at 150 000 less 20 000, as the order list's Xuất kho opens it,
        /// takes the order's price and discount: its line is worth 280 000 plus the screen's 10% VAT.
        /// </summary>
        [Fact]
        public void An_issue_from_a_sales_order_takes_its_price_and_discount()
        {
            using (RecordingStore.Open())
            {
                var view = Open<View_PhieuXuat_New>();
                RecordingStore.Add("SO_Order", ("Id", 1), ("BranchId", (short)1), ("AutoCode", "DH0001"), ("CreatedDate", DateTime.Today), ("PayByCash", false),
                    ("CreatedById", 1), ("Description", ""), ("StateId", 0), ("ContactId", 9), ("ContactName", "Nguyễn Văn A"), ("IsRetail", false));
                // The line with its product, catalogue entry, unit and store, under the names the query's join gives them.
                RecordingStore.Add("SO_OrderDetail", ("Id", 1), ("OrderId", 1), ("OutputStoreId", (short)1), ("ProductId", 5), ("Quantity", 2), ("Price", 150000m),
                    ("ProductAmount", 300000m), ("DiscountAmount", 20000m), ("Discription", ""), ("Id2", 5), ("IsStock", true), ("Id3", 5), ("CrtDate", DateTime.Today),
                    ("Inactive", false), ("ProductGroupId", 1), ("ProductTypeId", (short)1), ("UdtDate", DateTime.Today), ("UnitId", (short)1), ("Id4", (short)1),
                    ("Inactive2", false), ("Id5", (short)1), ("BranchId", (short)1), ("SubBranchId", (short)1), ("StoreTypeId", 1), ("Inactive3", false));

                view.OrderId = 1;
                view.IdCurrent = 0;
                Shell.Wait(view);

                var line = Assert.Single((BindingList<StoreBillDetailInfo>)Shell.Field<DevExpress.XtraGrid.GridControl>(view, "tqcGridControlProduct").DataSource);
                Assert.Equal(308000m, line.Amount);
            }
        }
    }

    /// <summary>
    /// Sao chép phiếu xuất (Tax.ExportClone): a bill copied onto a new issue, on the recording store.
    /// </summary>
    public class IssueCopyTests : VoucherSaveTest
    {
        readonly ModuleFixture _module;

        public IssueCopyTests(ModuleFixture module) : base(module, "Tax.ExportClone", "Sao chép phiếu xuất")
        {
            _module = module;
        }

        /// <summary>
        /// A bill of two at 150 000 less 20 000 from store 3, which the user does not have, copied onto
        /// a new issue opened with no store chosen: the stock is read for no store, and the line carries
        /// the bill's price and discount, worth 280 000.
        /// </summary>
        [Fact]
        public void A_bill_from_a_store_not_the_users_is_copied_at_its_price()
        {
            using (RecordingStore.Open())
            {
                var copy = Open<View_SaoChepChungTu>();
                // The user's stores are not main stores, so the issue opens with none chosen.
                foreach (var store in RecordingStore.Rows["ERP_Store"])
                    store["StoreTypeId"] = 2;
                var bill = new ViewStore_Bill
                {
                    MethodId = 10,
                    Acc_General = new Acc_General { AutoCode = "PX0001", CreateDate = DateTime.Today, CurrencyId = 1, ForeignRate = 1 },
                    Store_BillDetails = new List<ViewStore_BillDetail>
                    {
                        new ViewStore_BillDetail { OutputStoreId = 3, ProductId = 5, ProductCode = "SP05", ProductName = "Điện thoại", UnitId = 1, IsStock = true, Quantity = 2,
                            ForeignPrice = 150000, ForeignPriceAfterTax = 150000, ForeignDiscountAmount = 20000 }
                    }
                };

                copy.Show_BillBody(bill);
                var view = (View_PhieuXuat_New)_module.Tabs.Shown.Last();
                copy.FindForm().Controls.Add(view);
                view.BringToFront();
                Shell.Wait(view);
                // The screen's look-up of the last bill number runs without the view, so Shell.Wait does
                // not wait for it; it is let end before the form closes.
                for (int i = 0; i < 40; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }

                Assert.Null(Shell.Field<ComboBox>(view, "cboOutputStoreId").SelectedValue);
                var line = Assert.Single((BindingList<StoreBillDetailInfo>)Shell.Field<DevExpress.XtraGrid.GridControl>(view, "tqcGridControlProduct").DataSource);
                Assert.Equal(280000m, line.Amount);
            }
        }
    }
}
