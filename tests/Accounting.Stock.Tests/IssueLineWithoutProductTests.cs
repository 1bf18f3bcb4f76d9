using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Module.Controls;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// Phiếu xuất kho (Acc.Export) with a line whose product is not chosen, saved through its Lưu,
    /// on the recording store.
    /// </summary>
    public class IssueLineWithoutProductTests : VoucherSaveTest
    {
        public IssueLineWithoutProductTests(ModuleFixture module) : base(module, "Acc.Export", "Phiếu xuất kho")
        {
        }

        /// <summary>
        /// An issue of one line and a second line with only its quantity: Lưu asks whether to go on
        /// saving, and the answer no leaves the issue unsaved.
        /// </summary>
        [Fact]
        public void Declining_to_go_on_leaves_an_issue_with_a_line_without_product_unsaved()
        {
            string shown;
            using (RecordingStore.Open())
            {
                var view = Open<View_PhieuXuat_New>();
                Shell.Field<ContactEdit>(view, "cboContactId").ContactId = 9;
                PickProduct(view, "tqcGridViewProduct", "colProductId", 5);
                var gridView = Shell.Field<GridView>(view, "tqcGridViewProduct");
                gridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                gridView.FocusedColumn = Shell.Field<GridColumn>(view, "colQuantity");
                gridView.GridControl.Controls.OfType<System.Windows.Forms.DataGridView>().Single().BeginEdit(true);
                gridView.ActiveEditor.EditValue = 1;

                shown = Shell.Save(view);
            }

            Assert.Equal("Chưa chọn vật tư.\nNếu muốn sửa lại phiếu này, bạn có thể vào mục Sửa sổ.\nBạn có muốn tiếp tục lưu không?", shown);
            Assert.DoesNotContain(RecordingStore.Sent("INSERT"), c => c.Contains("[Acc_General]"));
        }
    }
}
