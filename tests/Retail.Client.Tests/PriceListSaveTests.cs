using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using VALDEVIK.Retail.Client;
using Xunit;

namespace Retail.Client.Tests
{
    /// <summary>
    /// The price list editor saved through its presenter and the data context, on a recording store
    /// in place of the database.
    /// </summary>
    public class PriceListSaveTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public PriceListSaveTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// A wholesale list in use runs from ten days ago to ten days ahead; a new list in use, from
        /// today, is saved: the older list is closed the day before the new one starts.
        /// </summary>
        [Fact]
        public void Saving_a_list_in_use_closes_the_open_older_list_the_day_before()
        {
            _module.Forget(_module.Tabs);
            SystemConfig.AttachCommand(new CommandInfo("Giá bán sỉ", "", "SalePoint.DonGiaBanSi") { Permision = Permission.All });
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    var list = (View_LamGiaDS)_module.Fire("SalePoint.DonGiaBanSi", "Giá bán sỉ");
                    Assert.True(Shell.Press(list, "button_them"));
                    var edit = Assert.IsType<View_LamGia>(_module.Modal.Shown.Last());
                    form.Controls.Add(edit);
                    form.Show();
                    Shell.Wait(edit);
                    RecordingStore.Add("SO_Price", ("Id", 7), ("CenterId", SystemConfig.CenterId), ("PriceNo", "BG0007"),
                        ("FromDate", DateTime.Today.AddDays(-10)), ("ToDate", DateTime.Today.AddDays(10)), ("CreatedById", 1),
                        ("CreatedDate", DateTime.Today.AddDays(-10)), ("IsDistribution", true), ("IsUsing", true));

                    Assert.NotNull(Shell.Save(edit));
                }
            }
            finally
            {
                form.Close();
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
            }
            var yesterday = DateTime.Today.AddDays(-1);
            Assert.Contains(RecordingStore.Commands.Select(c => Regex.Replace(c, @"\s+", " ")), c =>
                c.StartsWith("UPDATE [dbo].[SO_Price] SET [ToDate] = " + yesterday) && c.Contains("[Id] = 7"));
        }
    }
}
