using System.Linq;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Warehouse.Tests
{
    public class JobTests
    {
        /// <summary>
        /// D58: printing warranty cards from the issue confirmation opens the card screen in the
        /// tab workspace, bound to its presenter, for the bill on screen.
        /// </summary>
        [Fact]
        public void Printing_warranty_cards_opens_the_card_screen_for_the_bill()
        {
            var shell = new Shell();
            var confirmation = new View_WH02_XacNhanXuat();
            Shell.Field<System.Windows.Forms.TextBox>(confirmation, "txtCode").Text = "PX0001";
            confirmation.GetType().GetField("idCurrent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(confirmation, 42);

            Shell.Call(confirmation, "btnPrintWaringCart_Click");

            var cards = Assert.IsType<View_WH06_InTheBaoHanh>(shell.Tabs.Shown.Single());
            Assert.Equal("In thẻ bảo hành", shell.Tabs.Titles.Single());
            Shell.AssertBound(cards);
            Assert.Equal("PX0001", cards.AutoCode);
            Assert.Equal(42, cards.BillDetailId);
        }
    }
}
