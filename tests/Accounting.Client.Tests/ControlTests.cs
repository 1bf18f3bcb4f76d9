using System;
using System.Collections.Generic;
using ObdaVel.Accounting.Client.Controls;
using ObdaVel.Accounting.Client.Entities;
using Xunit;

namespace Accounting.Client.Tests
{
    public class BrowseControlTests
    {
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
                Shell.Click(control, "button_Previous");
                Shell.Click(control, "button_Next");
                Shell.Click(control, "button_Last");
                Shell.Click(control, "button_Next");
                Shell.Click(control, "button_First");

                Assert.Equal(new[] { "PT1", "PT2", "PT3", "PT1" }, changes);
                control.Setup(null);
                Assert.Null(control.SelectedItem);
            }
        }
    }
}
