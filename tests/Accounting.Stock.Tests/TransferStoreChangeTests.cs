using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Entities;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// Phiếu chuyển kho (Acc.Transfer) whose source store the user changes, on the recording store.
    /// </summary>
    public class TransferStoreChangeTests : VoucherSaveTest
    {
        public TransferStoreChangeTests(ModuleFixture module) : base(module, "Acc.Transfer", "Phiếu chuyển kho")
        {
        }

        /// <summary>
        /// A line entered from store 1 leaves the transfer when the source store is changed to store 2,
        /// so it is not saved against a store it was not taken from.
        /// </summary>
        [Fact]
        public void Changing_the_source_store_drops_the_lines_of_the_old_store()
        {
            using (RecordingStore.Open())
            {
                var view = Open<View_INV03_DieuChuyen>();
                var source = Shell.Field<ComboBox>(view, "cboOutputStoreId");
                source.SelectedValue = (short)1;
                PickProduct(view, "dradelixGridViewProduct", "colProductName", 5);
                var gridView = Shell.Field<GridView>(view, "dradelixGridViewProduct");
                gridView.CloseEditor();
                Assert.Single((BindingList<StoreBillDetailInfo>)gridView.GridControl.DataSource);

                source.SelectedValue = (short)2;

                Assert.Empty((BindingList<StoreBillDetailInfo>)gridView.GridControl.DataSource);
            }
        }
    }
}
