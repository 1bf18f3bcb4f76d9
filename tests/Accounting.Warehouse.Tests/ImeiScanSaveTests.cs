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
        const string Imei = "351234567890123";

        static T Open<T>(string name, Action<T> set)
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
        static void Scan(object view, string imei)
        {
            var text = Shell.Field<TextBox>(view, "txtImei");
            text.Text = imei;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new object[] { new KeyEventArgs(Keys.Return) });
        }

        static string Save(object view)
        {
            using (var form = new Form())
            {
                form.Show();
                return Shell.MessageShown(() => { Shell.Click(view, "btnSave"); Shell.Wait(view); });
            }
        }

        static Acc_StoreBillDetail Line(Acc_StoreBill bill)
        {
            return new Acc_StoreBillDetail
            {
                Id = 7, Quantity = 1, Price = 100m, Amount = 100m, Acc_StoreBill = bill,
                ERP_Product = new ERP_Product { Id = 11, Shared_Product = new Shared_Product { Id = 11, Code = "SP01", Name = "Điện thoại", Shared_ProductType = new Shared_ProductType { IsFireIMEI = true } } },
                ERP_Unit = new ERP_Unit { Name = "Cái" }
            };
        }

        /// <summary>
        /// A receipt line scanned on Bắn IMEI and saved: the stock receipt is posted for the line and
        /// the new IMEI is logged into stock (direction 1) on it.
        /// </summary>
        [Fact]
        public void Saving_a_scan_on_the_imei_screen_posts_the_receipt_and_logs_the_imei()
        {
            using (RecordingStore.Open())
            {
                var view = Open<View_WH05_BanIMEI>("View_WH05_BanIMEI", v => { v.StoreBillDetailId = 7; v.BillType = 3; });
                view.Show_StoreBillDetailById(Line(new Acc_StoreBill { Acc_General = new Acc_General { Id = 3 } }));
                Scan(view, Imei);

                var message = Save(view);

                Assert.NotEqual("Lưu thất bại.", message);
                var exec = RecordingStore.Sent("EXEC");
                Assert.Contains(exec, c => c.Contains("[dbo].[Acc_insInventoryState]") && c.Contains("@productId = 11, @quantity = 1, @price = 100,") && c.Contains("@storeBillDetailId = 7,"));
                Assert.Contains(exec, c => c.Contains("[dbo].[Store_LogImei_ins]") && c.Contains("@imeiNo = " + Imei + ", @productId = 11, @type = 1, @storeBillDetailId = 7,"));
                Assert.True(view.IsSaved);
            }
        }

        /// <summary>
        /// A sale slip scanned on Bắn IMEI and saved: the slip is written (its new bill id 5 is used
        /// for the rest), the line's stock goes out, the IMEI's stored quantity drops by the one sold
        /// and it is marked sold (Status 2), and its log row is written.
        /// </summary>
        [Fact]
        public void Saving_a_scanned_slip_writes_the_slip_its_line_the_imei_and_its_log()
        {
            using (RecordingStore.Open())
            {
                RecordingStore.Add("Store_Imei", ("Id", long.Parse(Imei)), ("LastProductId", 11), ("IsExported", false), ("Quantity", 3m),
                    ("Id2", 11), ("Code", "SP01"), ("Name", "Điện thoại"), ("CrtDate", DateTime.Today), ("UdtDate", DateTime.Today),
                    ("Inactive", false), ("ProductGroupId", 1), ("ProductTypeId", (short)1), ("UnitId", (short)1));
                RecordingStore.Add("Insert_WH10_BanIMEIPhieu", ("BillId", 5));
                var view = Open<View_WH10_BanIMEIPhieu>("View_WH10_BanIMEIPhieu", v => { v.GeneralId = 3; v.BillType = 2; });
                var bill = new Acc_StoreBill { Acc_General = new Acc_General { Id = 3, AutoCode = "PX0001 ", Description = "Bán lẻ", CreateDate = DateTime.Today } };
                Line(bill);
                view.Show_DataById(bill);
                Scan(view, Imei);

                var message = Save(view);

                Assert.NotEqual("Lưu thất bại.", message);
                var exec = RecordingStore.Sent("EXEC");
                Assert.Contains(exec, c => c.Contains("[dbo].[Insert_WH10_BanIMEIPhieu] @billCode = PX0001,") && c.Contains("@description = Bán lẻ"));
                Assert.Contains(exec, c => c.Contains("[dbo].[Insert_Store_Imei_Phieu] @productId = 11, @quantity = 1, @price = 100,") && c.Contains("@billId = 5, @description = Phiếu xuất số PX0001"));
                Assert.Contains(exec, c => c.Contains("[dbo].[Insert_Store_LogImei] @billId = 5, @imeiId = " + Imei + ", @description = Phiếu xuất số PX0001, @productId = 11, @imeiQuantity = 1,"));
                var update = RecordingStore.Sent("UPDATE");
                Assert.Contains(update, c => c.Contains("[Store_Imei]") && c.Contains("SET [Quantity] = 2"));
                Assert.Contains(update, c => c.Contains("[Store_Imei]") && c.Contains("SET [Status] = 2"));
            }
        }
    }
}
