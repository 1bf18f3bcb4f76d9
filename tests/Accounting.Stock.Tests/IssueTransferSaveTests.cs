using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Module.Controls;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// Phiếu xuất kho (Acc.Export) saved through its Lưu, on the recording store.
    /// </summary>
    public class IssueSaveTests : VoucherSaveTest
    {
        public IssueSaveTests(ModuleFixture module) : base(module, "Acc.Export", "Phiếu xuất kho")
        {
        }

        /// <summary>
        /// M001: a new issue of one line, to the customer picked, from the store in stock, saves: the
        /// voucher is inserted, and its issue and line are keyed on the voucher's new id.
        /// </summary>
        [Fact]
        public void A_new_issue_of_one_line_is_saved()
        {
            AssertSavedOnTheNewVoucher<View_PhieuXuat_New>(view =>
            {
                // A plain issue: the return's method (12) is not set.
                Assert.Equal(0, view.MethodId);
                Shell.Field<ContactEdit>(view, "cboContactId").ContactId = 9;
                PickProduct(view, "tqcGridViewProduct", "colProductId", 5);
            }, 1);
        }
    }

    /// <summary>
    /// Phiếu chuyển kho (Acc.Transfer) saved through its Lưu, on the recording store.
    /// </summary>
    public class TransferSaveTests : VoucherSaveTest
    {
        public TransferSaveTests(ModuleFixture module) : base(module, "Acc.Transfer", "Phiếu chuyển kho")
        {
        }

        /// <summary>
        /// H08: a new transfer of one line from store 1 to store 2 saves: the voucher is inserted, and
        /// its transfer and line are keyed on the voucher's new id.
        /// </summary>
        [Fact]
        public void A_new_transfer_of_one_line_is_saved()
        {
            AssertSavedOnTheNewVoucher<View_INV03_DieuChuyen>(view =>
            {
                Shell.Field<ComboBox>(view, "cboOutputStoreId").SelectedValue = (short)1;
                Shell.Field<ComboBox>(view, "cboInputStoreId").SelectedValue = (short)2;
                Shell.Field<TextBox>(view, "txtDescription").Text = "Chuyển hàng";
                PickProduct(view, "dradelixGridViewProduct", "colProductName", 5);
            }, 1);
        }
    }
}
