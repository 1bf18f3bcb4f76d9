using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// Phiếu nhập kho (Acc.Import) saved through its Lưu, on the recording store.
    /// </summary>
    public class ReceiptSaveTests : VoucherSaveTest
    {
        public ReceiptSaveTests(ModuleFixture module) : base(module, "Acc.Import", "Phiếu nhập kho")
        {
        }

        /// <summary>
        /// Adds two lines of the product the lists read, as the user does.
        /// </summary>
        static void AddTwoLines(View_INV01_PhieuNhap view)
        {
            Shell.Field<ComboBox>(view, "cboProductId").SelectedIndex = 0;
            Shell.Field<NumericUpDown>(view, "nudQuantity").Value = 2;
            Shell.Field<NumericUpDown>(view, "nudPrice").Value = 100000;
            Shell.Click(view, "btnAdd");
            Shell.Field<NumericUpDown>(view, "nudQuantity").Value = 3;
            Shell.Click(view, "btnAdd");
        }

        /// <summary>
        /// M003: a new receipt of two lines saves: the voucher is inserted, and its receipt and both
        /// lines are keyed on the voucher's new id; the screen says so.
        /// </summary>
        [Fact]
        public void A_new_receipt_of_two_lines_is_saved()
        {
            AssertSavedOnTheNewVoucher<View_INV01_PhieuNhap>(view =>
            {
                // A plain receipt: the return's method (3) is not set.
                Assert.Equal(0, view.MethodId);
                AddTwoLines(view);
            }, 2);
        }

        /// <summary>
        /// A save that fails (the code generator answers nothing) reports it, and Lưu is on again
        /// so the user can correct the receipt and save it.
        /// </summary>
        [Fact]
        public void After_a_failed_save_the_receipt_can_be_saved_again()
        {
            using (RecordingStore.Open())
            {
                var view = Open<View_INV01_PhieuNhap>();
                AddTwoLines(view);
                RecordingStore.Rows.Remove("sp_GenCode");

                Assert.NotNull(Shell.Save(view));
                Assert.True(Shell.SaveEnabled(view));
            }
        }
    }
}
