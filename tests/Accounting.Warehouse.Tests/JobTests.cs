using System;
using System.Linq;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared.Constants;
using ObdaVel.Infrastructure.Interface.Services;
using ObdaVel.Infrastructure.Library.Services;
using Xunit;

namespace Accounting.Warehouse.Tests
{
    public class JobTests
    {
        /// <summary>
        /// D58: printing warranty cards from the issue confirmation, opened for a bill as the store's
        /// bill list opens it, opens the card screen in the tab workspace, bound to its presenter, for
        /// the bill on screen.
        /// </summary>
        [Fact]
        public void Printing_warranty_cards_opens_the_card_screen_for_the_bill()
        {
            var shell = new Shell();
            shell.Root.Services.AddNew<WorkspaceLocatorService, IWorkspaceLocatorService>();
            using (RecordingStore.Open())
            {
                RecordingStore.Add("Acc_General", ("BillTypeId", BillTypeConst.Store_Export));
                // The issue with its voucher, under the names the confirmation's query gives them.
                RecordingStore.Add("Acc_StoreBill", ("Id", 42), ("FinishDate", DateTime.Today), ("ForeignTotalAmount", 0m), ("IsDistribution", false), ("IsFinish", false),
                    ("MethodId", (byte)1), ("PayByCash", false), ("ProjectId", 0), ("PromotionAmount", 0m), ("SaleTypeId", 0), ("SubContactId", 0), ("TotalAmount", 0m),
                    ("Id2", 42), ("AutoCode", "PX0001"), ("BillTypeId", BillTypeConst.Store_Export), ("BranchId", (short)1), ("CreateDate", DateTime.Today), ("CreatedById", 1),
                    ("CurrencyId", (short)1), ("ForeignRate", 1m), ("PrintDate", DateTime.Today), ("ProjectId2", 0), ("SystemDate", DateTime.Today), ("TermId", (short)1));
                Assert.Null(Shell.MessageShown(() =>
                {
                    AccountUtility.ShowConfirmBill(42, false);
                    Shell.Wait(shell.Modal.Shown.Single());
                }));
            }
            var confirmation = Assert.IsType<View_WH02_XacNhanXuat>(shell.Modal.Shown.Single());

            Shell.Click(confirmation, "btnPrintWaringCart");

            var cards = Assert.IsType<View_WH06_InTheBaoHanh>(shell.Tabs.Shown.Single());
            Assert.Equal("In thẻ bảo hành", shell.Tabs.Titles.Single());
            Shell.AssertBound(cards);
            Assert.Equal("PX0001", cards.AutoCode);
            Assert.Equal(42, cards.BillDetailId);
        }
    }
}
