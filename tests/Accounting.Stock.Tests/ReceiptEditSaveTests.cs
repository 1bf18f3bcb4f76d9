using System;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// Phiếu nhận hàng (Acc.ImportFromCenter), the receipt of a dispatch note of the center, on the
    /// recording store.
    /// </summary>
    public class ReceiptEditSaveTests : VoucherSaveTest
    {
        public ReceiptEditSaveTests(ModuleFixture module) : base(module, "Acc.ImportFromCenter", "Phiếu nhận hàng")
        {
        }

        /// <summary>
        /// A saved receipt on the screen, as a save leaves it (in view, on its id), opened with Sửa
        /// and saved with Lưu, is refused with a message, as the screen can't update it, and nothing
        /// is inserted.
        /// </summary>
        [Fact]
        public void A_saved_receipt_opened_with_Sua_is_not_saved_again()
        {
            using (RecordingStore.Open())
            {
                var view = Open<View_INV05_PhieuNhanHang>();
                // The saved receipt 1 of the center (contact 9), with its voucher and sub-branch, and its
                // line of two of product 5.
                var stamp = new byte[8];
                RecordingStore.Rows.Remove("Acc_StoreBill");
                RecordingStore.Add("Acc_StoreBill", ("Id", 1), ("MethodId", (byte)1), ("PayByCash", false), ("IsDistribution", false), ("IsFinish", false), ("ProjectId", 0),
                    ("SaleTypeId", 0), ("SubContactId", 0), ("TotalAmount", 200000m), ("ForeignTotalAmount", 200000m), ("PromotionAmount", 0m), ("Timestamp", stamp), ("ContactId", 9),
                    ("Id2", 1), ("AutoCode", "PN0001"), ("BillTypeId", (byte)3), ("BranchId", (short)1), ("CreateDate", DateTime.Today), ("SystemDate", DateTime.Today), ("CreatedById", 0),
                    ("CurrencyId", (short)1), ("ForeignRate", 1m), ("ProjectId2", 0), ("TermId", (short)1), ("Timestamp2", stamp), ("Id3", (short)1), ("CenterId", 9), ("Inactive", false));
                RecordingStore.Add("Acc_StoreBillDetail", ("Id", 1), ("StoreBillId", 1), ("InputStoreId", (short)1), ("ProductId", 5), ("UnitId", (short)1), ("Quantity", 2),
                    ("Price", 100000m), ("ForeignPrice", 100000m), ("ProductAmount", 200000m), ("ForeignProductAmount", 200000m), ("Amount", 200000m), ("ForeignAmount", 200000m),
                    ("Timestamp", stamp), ("Id3", 5), ("IsStock", true), ("Id4", 5), ("Code", "SP05"), ("Name", "Điện thoại"), ("CrtDate", DateTime.Today), ("UdtDate", DateTime.Today),
                    ("Inactive", false), ("ProductGroupId", 1), ("ProductTypeId", (short)1), ("UnitId2", (short)1), ("Id5", (short)1), ("Inactive2", false), ("Id6", (short)1),
                    ("Inactive3", false), ("Name3", "Cái"));

                Assert.Equal("Phiếu nhận hàng đã lưu không sửa được.", Shell.MessageShown(() =>
                {
                    view.State = BillState.View;
                    view.IdCurrent = 1;
                    Shell.Wait(view);
                    Assert.True(Shell.Press(view, "button_sua"));
                    Shell.Wait(view);
                    Assert.True(Shell.Press(view, "button_luu"));
                    Shell.Wait(view);
                }));
            }
            Assert.Empty(RecordingStore.Sent("INSERT").Where(c => c.Contains("[Acc_")));
        }
    }
}
