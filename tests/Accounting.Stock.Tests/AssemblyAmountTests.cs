using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.CustomEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// Lắp ráp, tháo dỡ opened from its menu topic on the recording store, with Thêm pressed.
    /// </summary>
    public class AssemblyAmountTests : VoucherSaveTest
    {
        public AssemblyAmountTests(ModuleFixture module) : base(module, "ketoan_LapRapThaoDo", "Lắp ráp, tháo dỡ")
        {
        }

        static ERP_ProductElement Part(int finishedId, int partId, string code, int quantity)
        {
            var unit = new ERP_Unit { Name = "Cái" };
            var part = new ERP_Product { Id = partId, Shared_Product = new Shared_Product { Code = code, Name = code, ERP_Unit = unit } };
            return new ERP_ProductElement { CombineProductId = finishedId, ERP_Product1 = part, Quantity = quantity };
        }

        /// <summary>
        /// In an assembly, typing the amount of a part line values the finished product at the
        /// parts' total over the quantity made: 300,000 for 2 units gives 150,000 each.
        /// </summary>
        [Fact]
        public void Typing_a_part_amount_values_the_assembled_product()
        {
            using (RecordingStore.Open())
            {
                var view = Open<View_LapRap>();
                Assert.True(Shell.Press(view, "button_them"));
                view.ShowProductElements(new List<ERP_ProductElement> { Part(10, 1, "MAN", 1), Part(10, 2, "PIN", 1) });
                Assert.True(Shell.Field<RadioButton>(view, "rdLapRap").Checked);
                Shell.Field<ProductEdit>(view, "cboMasterProductId").ProductId = 10;
                Shell.Field<NumericUpDown>(view, "txtQuantity").Value = 2;

                var gridView = Shell.Field<GridView>(view, "dradelixGridViewProduct");
                gridView.FocusedRowHandle = 0;
                gridView.FocusedColumn = Shell.Field<GridColumn>(view, "colAmount");
                var grid = gridView.GridControl.Controls.OfType<DataGridView>().Single();
                grid.BeginEdit(true);
                grid.EditingControl.Text = "300000";
                grid.EndEdit();

                Assert.Equal(150000m, Shell.Field<NumericUpDown>(view, "numberMasterAmount").Value);
            }
        }
    }
}
