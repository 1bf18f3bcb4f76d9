using System;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using Xunit;

namespace Accounting.Sales.Tests
{
    /// <summary>
    /// The figures the accounting print of a goods issue voucher hands its report.
    /// </summary>
    public class IssuePrintAmountTests : IClassFixture<ModuleFixture>, IDisposable
    {
        readonly ModuleFixture _module;

        public IssuePrintAmountTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// Once the test ends, permission goes back to none, so the wide permission granted below
        /// is not carried into tests that run later.
        /// </summary>
        public void Dispose()
        {
            SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
        }

        /// <summary>
        /// Single throws if the print set no value, or more than one, for the named parameter.
        /// </summary>
        static object Parameter(ReportDocument report, string name)
        {
            return ((ParameterDiscreteValue)report.DataDefinition.ParameterFields[name].CurrentValues.Single()).Value;
        }

        /// <summary>
        /// A stored issue whose line of 220 000 carries a discount of 20 000 (the line's amount,
        /// 200 000, is after it) prints through In with the discount and the amount after it.
        /// </summary>
        [Fact]
        public void The_issue_voucher_prints_its_discount_and_the_amount_after_it()
        {
            // Printing is attempted with every permission granted, so no permission check stops
            // it; Dispose takes the grant back.
            SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.All | Permission.SuperUser });
            // The view needs a shown form to load. The finally block closes it even when an
            // assertion fails.
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    // Shared data is cleared before the rows below are added.
                    SharedData.ClearWhenLogout();
                    RecordingStore.Add("Shared_Contact", ("Id", 9), ("Code", "KH09"), ("Name", "Nguyễn Văn A"), ("ContactType", (short)1), ("Inactive", false),
                        ("TrustId", 1), ("ContactGroupId", (short)1), ("CenterId", 0), ("Level", (byte)1), ("ParentId", (short)0), ("test", 1));
                    RecordingStore.Add("ERP_Store", ("Id", (short)1), ("BranchId", (short)1), ("SubBranchId", (short)1), ("StoreTypeId", 1), ("Name", "Kho 1"), ("Inactive", false), ("CenterId", 0));
                    RecordingStore.Add("ERP_Product", ("Id", 5), ("IsStock", true), ("Code", "SP05"), ("Name", "Điện thoại"), ("Inactive", false), ("ProductGroupId", 1), ("ProductTypeId", (short)1),
                        ("UnitId", (short)1), ("CrtDate", DateTime.Today), ("UdtDate", DateTime.Today), ("Level", (byte)1), ("IsFireIMEI", false), ("test", 1));
                    // The voucher is opened through its command, as a user opens it.
                    var view = (View_PhieuXuat_New)_module.Fire("Acc.Export", "Phiếu xuất kho");
                    form.Controls.Add(view);
                    form.Show();
                    // Waits for the view to finish loading before the voucher is put into it.
                    Shell.Wait(view);
                    var bill = new Acc_StoreBill { Id = 7, BillDate = DateTime.Today, VAT = 10, ContactName = "Nguyễn Văn A",
                        Acc_General = new Acc_General { Id = 7, AutoCode = "PX0007", CreateDate = DateTime.Today } };
                    // Line figures: 2 × 110 000 = 220 000; less the 20 000 discount gives the line
                    // amount of 200 000.
                    new Acc_StoreBillDetail { Id = 1, OutputStoreId = 1, ProductId = 5, Quantity = 2, Price = 110000, ProductAmount = 220000, DiscountAmount = 20000, Amount = 200000,
                        Acc_StoreBill = bill, ERP_Product = new ERP_Product { Id = 5, IsStock = true, Shared_Product = new Shared_Product { Id = 5, Code = "SP05", Name = "Điện thoại" } },
                        ERP_Unit = new ERP_Unit { Name = "Cái" } };
                    // This is the flattened row the print reads back. Columns of the joined tables
                    // carry numbered suffixes (Id2, Id3, …). Every date column is today, and each
                    // listed flag, id and foreign amount is 0. The amounts here must match the
                    // line above.
                    RecordingStore.Add("Acc_StoreBill", new[] { ("Id", (object)7), ("ContactName", "Nguyễn Văn A"), ("BillDate", DateTime.Today), ("VAT", 10),
                        ("Id2", 1), ("StoreBillId", 7), ("OutputStoreId", 1), ("ProductId", 5), ("UnitId", 1), ("Quantity", 2), ("Price", 110000),
                        ("ProductAmount", 220000), ("DiscountAmount", 20000), ("Amount", 200000),
                        ("Id3", 5), ("IsStock", true), ("Id4", 5), ("Code", "SP05"), ("Name", "Điện thoại"), ("Id7", 1), ("Name4", "Cái"), ("value", 1),
                        ("Id8", 7), ("AutoCode", "PX0007") }
                        .Concat(new[] { "FinishDate", "CrtDate", "UdtDate", "CreateDate", "PrintDate", "SystemDate" }.Select(c => (c, (object)DateTime.Today)))
                        .Concat(new[] { "ForeignTotalAmount", "IsDistribution", "IsFinish", "MethodId", "PayByCash", "ProjectId", "PromotionAmount", "SaleTypeId", "SubContactId",
                            "TotalAmount", "ForeignPrice", "ForeignProductAmount", "ForeignAmount", "Inactive", "ProductGroupId", "ProductTypeId", "UnitId2",
                            "Inactive4", "BranchId3", "CreatedById", "CurrencyId", "ForeignRate", "ProjectId2", "TermId", "BillTypeId" }.Select(c => (c, (object)0))).ToArray());
                    // Viewing state: the voucher is already stored, not being entered.
                    view.State = BillState.View;
                    view.Show_DataById(bill);
                    // The number of modal windows already shown is counted, so that only the
                    // window opened by the print is taken below.
                    int before = _module.Modal.Shown.Count;

                    // A message box during printing fails the test.
                    Assert.Null(Shell.MessageShown(() => Shell.Click(view, "btnPrint")));

                    // The print must open exactly one new modal window: the report viewer holding
                    // the report.
                    var report = (ReportDocument)Assert.IsType<View_ShowReport>(_module.Modal.Shown.Skip(before).Single()).ReportSouce;
                    Assert.Equal(20000m, Convert.ToDecimal(Parameter(report, "DiscountAmount")));
                    Assert.Equal(200000m, Convert.ToDecimal(Parameter(report, "Amount")));
                }
            }
            finally
            {
                form.Close();
            }
        }
    }
}
