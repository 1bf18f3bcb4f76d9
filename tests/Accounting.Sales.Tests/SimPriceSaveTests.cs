using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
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
        /// M110: the list opened with the right to edit, two IMEIs stored; on the grid the first at
        /// a new price and a new one, the second left out; Lưu stores the new price, adds the new
        /// IMEI and deletes only the one left out.
        /// </summary>
        [Fact]
        public void Saving_the_imei_price_list_writes_every_price_on_the_grid_with_its_edit()
        {
            SystemConfig.AttachCommand(new CommandInfo("Bảng giá IMEI", "", "SalePont.Sale_BangGiaSim") { Permision = Permission.All });
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    var view = Assert.IsType<View_BangGiaSim>(_module.Fire("SalePont.Sale_BangGiaSim", "Bảng giá IMEI"));
                    form.Controls.Add(view);
                    form.Show();
                    Shell.Wait(view);
                    RecordingStore.Add("Acc_SIMPrice", ("SIM", 351L), ("CenterId", SystemConfig.CenterId), ("Price", 1m), ("LastPrice", null));
                    RecordingStore.Add("Acc_SIMPrice", ("SIM", 353L), ("CenterId", SystemConfig.CenterId), ("Price", 3m), ("LastPrice", null));
                    view.ShowData(new List<SimPriceInfo> { new SimPriceInfo { SIM = 351, Price = 100000 }, new SimPriceInfo { SIM = 352, Price = 200000 } });
                    Shell.Field<DRADELIXGridView>(view, "dradelixGridView1").SetRowCellValue(0, "Price", 150000m);

                    Assert.NotNull(Shell.Save(view));
                }
            }
            finally
            {
                form.Close();
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
            }
            // Each write of a price, up to the key of the row it changes.
            Assert.Equal(new[]
            {
                "INSERT INTO [dbo].[Acc_SIMPrice]([SIM], [CenterId], [Price], [LastPrice]) VALUES (352, 0, 200000, )",
                "UPDATE [dbo].[Acc_SIMPrice] SET [Price] = 150000 WHERE ([SIM] = 351)",
                "DELETE FROM [dbo].[Acc_SIMPrice] WHERE ([SIM] = 353)",
            }, RecordingStore.Commands.Where(c => c.Contains("[Acc_SIMPrice]") && !c.StartsWith("SELECT")).Select(c => Regex.Replace(c, @"\s+", " ").Split(new[] { " AND" }, StringSplitOptions.None)[0]));
        }
    }
}
