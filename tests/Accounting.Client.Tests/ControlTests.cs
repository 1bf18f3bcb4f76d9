using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ObdaVel.Accounting.Client.Controls;
using ObdaVel.Accounting.Client.Entities;
using Xunit;

namespace Accounting.Client.Tests
{
    public class BrowseControlTests
    {
        static void Click(BrowseControl control, string button)
        {
            var b = Shell.Field<Button>(control, button);
            if (b.Enabled) typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Loading the list selects its first voucher and tells the screen; each move that changes
        /// the voucher tells it once, and moves past either end do nothing.
        /// </summary>
        [Fact]
        public void Browsing_moves_through_the_vouchers_and_reports_each_change()
        {
            using (var control = new BrowseControl())
            {
                var changes = new List<string>();
                control.SelectedChanged += (s, e) => changes.Add(control.SelectedItem.AutoCode);
                control.Setup(new List<GeneralBrowseItem> { new GeneralBrowseItem { AutoCode = "PT1" }, new GeneralBrowseItem { AutoCode = "PT2" }, new GeneralBrowseItem { AutoCode = "PT3" } });

                Assert.Equal("PT1", control.SelectedItem.AutoCode);
                Click(control, "button_Previous");
                Click(control, "button_Next");
                Click(control, "button_Last");
                Click(control, "button_Next");
                Click(control, "button_First");

                Assert.Equal(new[] { "PT1", "PT2", "PT3", "PT1" }, changes);
                control.Setup(null);
                Assert.Null(control.SelectedItem);
            }
        }
    }
}
