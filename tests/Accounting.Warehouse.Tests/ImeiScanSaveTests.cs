using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Interface.Services;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.Services;
using Xunit;

namespace Accounting.Warehouse.Tests
{
    /// <summary>
    /// The IMEI scan screens saved as the user saves them, on the recording store in place of the
    /// database. They open as the receipt and issue confirmations open them (a Viewer in the modal
    /// workspace). Their own loading reads the line's IMEI set eagerly (LoadWith of a set), which
    /// Mono's LINQ to SQL does not run on this store, so the tests hand each screen its data as the
    /// presenter does (Show_StoreBillDetailById, Show_DataById); a plain form stands open for the
    /// presenter's calls back to the UI thread.
    /// </summary>
    public class ImeiScanSaveTests
    {
        internal const string Imei = "351234567890123";
        static readonly DateTime VoucherDate = new DateTime(2024, 3, 15);

        internal static T Open<T>(string name, Action<T> set)
        {
            var shell = new Shell();
            shell.Root.Services.AddNew<WorkspaceLocatorService, IWorkspaceLocatorService>();
            var viewer = new Viewer<T>(name, "ModalWindows");
            set(viewer.Instance);
            viewer.Show("Bắn IMEI");
            return viewer.Instance;
        }

        /// <summary>
        /// Types a scan into the box and presses Enter, as the scanner does.
        /// </summary>
        internal static void Scan(object view, string imei)
        {
            var text = Shell.Field<TextBox>(view, "txtImei");
            text.Text = imei;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new object[] { new KeyEventArgs(Keys.Return) });
        }

        internal static string Save(object view)
        {
            using (var form = new Form())
            {
                form.Show();
                return Shell.MessageShown(() => { Shell.Click(view, "btnSave"); Shell.Wait(view); });
            }
        }

        /// <summary>
        /// The store bill with its voucher (branch 2 of company 1, made by employee 4 on 15/03/2024)
        /// and the bill's own number and date, linked both ways as the data context links them.
        /// </summary>
        internal static Acc_StoreBill Bill()
        {
            var general = new Acc_General
            {
                Id = 3, AutoCode = "PX0001 ", Description = "Bán lẻ", CreateDate = VoucherDate, CreatedById = 4, CurrencyId = 2, ForeignRate = 24500m,
                ERP_SubBranch = new ERP_SubBranch { Id = 2, CenterId = 1 }
            };
            var bill = new Acc_StoreBill { BillNo = "HD01", BillDate = new DateTime(2024, 3, 14), Acc_General = general };
            general.Acc_StoreBill = bill;
            return bill;
        }

        /// <summary>
        /// A line of the bill, of a product scanned by IMEI: a receipt's line (bill type 3) goes into
        /// store 6, an issue's (2) comes out of store 6, a transfer's (1) goes from store 6 to store 8.
        /// </summary>
        internal static Acc_StoreBillDetail Line(Acc_StoreBill bill, byte billType, int quantity)
        {
            var unit = new ERP_Unit { Name = "Cái" };
            return new Acc_StoreBillDetail
            {
                Id = 7, Quantity = quantity, Price = 100m, Amount = 100m, Acc_StoreBill = bill,
                InputStoreId = billType == 3 ? (short)6 : billType == 1 ? (short)8 : (short?)null,
                OutputStoreId = billType == 3 ? (short?)null : 6,
                ERP_Product = new ERP_Product { Id = 11, Shared_Product = new Shared_Product { Id = 11, Code = "SP01", Name = "Điện thoại", ERP_Unit = unit, Shared_ProductType = new Shared_ProductType { IsFireIMEI = true } } },
                ERP_Unit = unit
            };
        }

        /// <summary>
        /// The IMEI as the scan's lookup reads it, of the product on the line.
        /// </summary>
        internal static void AddImei()
        {
            RecordingStore.Add("Store_Imei", ("Id", long.Parse(Imei)), ("LastProductId", 11), ("IsExported", false), ("Quantity", 3m),
                ("Id2", 11), ("Code", "SP01"), ("Name", "Điện thoại"), ("CrtDate", DateTime.Today), ("UdtDate", DateTime.Today),
                ("Inactive", false), ("ProductGroupId", 1), ("ProductTypeId", (short)1), ("UnitId", (short)1));
        }

        /// <summary>
        /// A receipt (bill type 3) or issue (2) line scanned on Bắn IMEI and saved: the line's stock
        /// goes in or out for the voucher's company, branch, employee and date, the line's store and
        /// the bill's number and date (a receipt also with its price, currency and rate), and the new
        /// IMEI is logged into stock (1) or out of it (-1) on the line.
        /// </summary>
        [Theory]
        [InlineData(3, "Acc_insInventoryState", "@price = 100, @currencyId = 2, @exchangeRate = 24500, ", 1)]
        [InlineData(2, "Acc_outInventoryState", "", -1)]
        public void Saving_a_scan_on_the_imei_screen_posts_the_line_and_logs_the_imei(byte billType, string procedure, string amounts, int direction)
        {
            using (RecordingStore.Open())
            {
                var view = Open<View_WH05_BanIMEI>("View_WH05_BanIMEI", v => { v.StoreBillDetailId = 7; v.BillType = billType; });
                view.Show_StoreBillDetailById(Line(Bill(), billType, 1));
                Scan(view, Imei);

                var message = Save(view);

                Assert.NotEqual("Lưu thất bại.", message);
                var exec = RecordingStore.Sent("EXEC");
                Assert.Contains(exec, c => c.Contains("[dbo].[" + procedure + "] @companyId = 1, @branchId = 2, @employeeId = 4, @storeId = 6, @productId = 11, @quantity = 1, " + amounts
                    + "@voucherDay = 15, @voucherMonth = 3, @voucherYear = 2024, @referenceNo = HD01, @referenceDay = 14, @referenceMonth = 3, @referenceYear = 2024, @storeBillDetailId = 7,"));
                Assert.Contains(exec, c => c.Contains("[dbo].[Store_LogImei_ins] @companyId = 1, @branchId = 2, @employeeId = 4, @imeiNo = " + Imei + ", @productId = 11, @type = " + direction + ", @storeBillDetailId = 7,"));
                Assert.True(view.IsSaved);
            }
        }

        /// <summary>
        /// A sale (bill type 2) or transfer (1) slip scanned on Bắn IMEI and saved: the slip is written
        /// with the voucher's date (its new bill id 5 is used for the rest), its line with the product's
        /// unit, and the IMEI's log row. A sale also drops the IMEI's stored quantity by the one sold
        /// and marks it sold (Status 2); a transfer leaves both alone.
        /// </summary>
        [Theory]
        [InlineData(2, "Phiếu xuất số", true)]
        [InlineData(1, "Phiếu chuyển kho số", false)]
        public void Saving_a_scanned_slip_writes_the_slip_its_line_and_the_imei_log(byte billType, string log, bool sold)
        {
            using (RecordingStore.Open())
            {
                AddImei();
                RecordingStore.Add("Insert_WH10_BanIMEIPhieu", ("BillId", 5));
                var view = Open<View_WH10_BanIMEIPhieu>("View_WH10_BanIMEIPhieu", v => { v.GeneralId = 3; v.BillType = billType; });
                var bill = Bill();
                var line = Line(bill, billType, 1);
                view.Show_DataById(bill);
                Scan(view, Imei);

                var message = Save(view);

                Assert.NotEqual("Lưu thất bại.", message);
                var exec = RecordingStore.Sent("EXEC");
                Assert.Contains(exec, c => c.Contains("[dbo].[Insert_WH10_BanIMEIPhieu] @billCode = PX0001, @billDate = " + VoucherDate + ",") && c.Contains("@description = Bán lẻ"));
                Assert.Contains(exec, c => c.Contains("[dbo].[Insert_Store_Imei_Phieu] @productId = 11, @quantity = 1, @price = 100, @wareHouseInId = " + line.InputStoreId + ", @unit = Cái, @billId = 5, @description = Phiếu xuất số PX0001"));
                Assert.Contains(exec, c => c.Contains("[dbo].[Insert_Store_LogImei] @billId = 5, @imeiId = " + Imei + ", @description = " + log + " PX0001, @productId = 11, @imeiQuantity = 1,"));
                var update = RecordingStore.Sent("UPDATE").Where(c => c.Contains("[Store_Imei]")).ToList();
                Assert.Equal(sold, update.Any(c => c.Contains("SET [Quantity] = 2")));
                Assert.Equal(sold, update.Any(c => c.Contains("SET [Status] = 2")));
            }
        }
    }
}
