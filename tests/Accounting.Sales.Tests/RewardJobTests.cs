using System.Windows.Forms;
using Xunit;

namespace Accounting.Sales.Tests
{
    public class RewardJobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public RewardJobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// H58, H59: the reward screens open with no product chosen and load their figures (no
        /// product filter) without an error box.
        /// </summary>
        [Theory]
        [InlineData("SalePoint.TinhThuong", "Tính thưởng")]
        [InlineData("SalePoint.ChiTietTinhThuong", "Chi tiết tính thưởng")]
        public void A_reward_screen_loads_with_no_product_chosen(string topic, string title)
        {
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    // No workspace is given; the view is hosted in a plain form below.
                    var view = _module.Fire(topic, title);
                    // The screen loads its figures only when the form is shown.
                    form.Controls.Add((Control)view);

                    // Any message box raised while the form is shown and loading fails the test.
                    Assert.Null(Shell.MessageShown(() =>
                    {
                        form.Show();
                        Shell.Wait(view);
                    }));
                    // A command touching [Acc_StoreBillEmployee] shows that the figures were
                    // actually loaded.
                    Assert.Contains(RecordingStore.Commands, c => c.Contains("[Acc_StoreBillEmployee]"));
                }
            }
            finally
            {
                form.Close();
            }
        }
    }
}
