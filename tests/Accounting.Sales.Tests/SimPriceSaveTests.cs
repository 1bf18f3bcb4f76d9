using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using Xunit;

namespace Accounting.Sales.Tests
{
    /// <summary>
    /// The IMEI price list (Bảng giá IMEI) saved through its presenter and the data context, on a
    /// recording store in place of the database.
    /// </summary>
    public class SimPriceSaveTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public SimPriceSaveTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// Takes the presenter's answer in place of the screen, whose ShowSave opens a message box.
        /// </summary>
        class SavedView : IView_BangGiaSim
        {
            public readonly ManualResetEventSlim Saved = new ManualResetEventSlim();
            public void ShowData(List<SimPriceInfo> simPrices) { }
            public void ShowSave() { Saved.Set(); }
        }

        /// <summary>
        /// M110: two IMEI prices on the grid, one edited there, save: the presenter stores both, the
        /// edited one at its new price (it deletes every stored price missing from what it gets).
        /// </summary>
        [Fact]
        public void Saving_the_imei_price_list_writes_every_price_on_the_grid_with_its_edit()
        {
            var view = Assert.IsType<View_BangGiaSim>(_module.Fire("SalePont.Sale_BangGiaSim", "Bảng giá IMEI"));
            var presenter = Shell.Field<View_BangGiaSimPresenter>(view, "_presenter");
            var saved = new SavedView();
            presenter.View = saved;
            view.ShowData(new List<SimPriceInfo> { new SimPriceInfo { SIM = 351, Price = 100000 }, new SimPriceInfo { SIM = 352, Price = 200000 } });
            Shell.Field<DRADELIXGridView>(view, "dradelixGridView1").SetRowCellValue(1, "Price", 250000m);

            using (RecordingStore.Open())
            {
                view.GetType().GetMethod("CommandSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, new CancelEventArgs() });
                Assert.True(saved.Saved.Wait(TimeSpan.FromSeconds(20)));
            }
            Assert.Equal(new[] { "VALUES (351, 0, 100000, )", "VALUES (352, 0, 250000, )" },
                RecordingStore.Sent("INSERT").Select(c => c.Substring(c.IndexOf("VALUES"))));
        }
    }
}
