using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// The "Còn tồn" box of the stock by IMEI screen (Acc.DetailInventotyByIMEI).
    /// </summary>
    public class ImeiInStockFilterTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public ImeiInStockFilterTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// Of an IMEI still in stock and one issued (with an export date), Còn tồn checked shows the
        /// one in stock, and unchecked the issued one.
        /// </summary>
        [Theory]
        [InlineData(CheckState.Checked, "")]
        [InlineData(CheckState.Unchecked, "PX0001")]
        public void In_stock_shows_the_imeis_not_issued(CheckState inStock, string shown)
        {
            var view = (View_ChiTietTonTheoIMEI)_module.Fire("Acc.DetailInventotyByIMEI", "Chi tiết tồn theo IMEI");
            Shell.Field<CheckBox>(view, "chkInventory").CheckState = inStock;

            view.ShowData(new List<sp_DetailInventoryByImEIResult>
            {
                new sp_DetailInventoryByImEIResult { ExportNo = "" },
                new sp_DetailInventoryByImEIResult { ExportNo = "PX0001", ExportDate = DateTime.Today }
            });

            var rows = (List<sp_DetailInventoryByImEIResult>)Shell.Field<DevExpress.XtraGrid.GridControl>(view, "tqcGridControl1").DataSource;
            Assert.Equal(shown, rows.Single().ExportNo);
        }
    }
}
