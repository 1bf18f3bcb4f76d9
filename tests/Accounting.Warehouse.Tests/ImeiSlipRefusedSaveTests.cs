using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Warehouse.Tests
{
    /// <summary>
    /// A slip scanned on Bắn IMEI whose save the slip procedure refuses (it hands back no bill id).
    /// </summary>
    public class ImeiSlipRefusedSaveTests
    {
        /// <summary>
        /// A sale (bill type 2) or transfer (1) slip whose bill id comes back as 0: the screen says
        /// the save failed and stays unsaved, and no line or IMEI log is written.
        /// </summary>
        [Theory]
        [InlineData(2)]
        [InlineData(1)]
        public void A_slip_the_procedure_gives_no_bill_id_is_reported_as_not_saved(byte billType)
        {
            using (RecordingStore.Open())
            {
                ImeiScanSaveTests.AddImei();
                RecordingStore.Add("Insert_WH10_BanIMEIPhieu", ("BillId", 0));
                var view = ImeiScanSaveTests.Open<View_WH10_BanIMEIPhieu>("View_WH10_BanIMEIPhieu", v => { v.GeneralId = 3; v.BillType = billType; });
                var bill = ImeiScanSaveTests.Bill();
                ImeiScanSaveTests.Line(bill, billType, 1);
                view.Show_DataById(bill);
                ImeiScanSaveTests.Scan(view, ImeiScanSaveTests.Imei);

                var message = ImeiScanSaveTests.Save(view);

                Assert.Equal("Lưu thất bại.", message);
                Assert.False(view.IsSaved);
                var exec = RecordingStore.Sent("EXEC");
                Assert.DoesNotContain(exec, c => c.Contains("[dbo].[Insert_Store_Imei_Phieu]"));
                Assert.DoesNotContain(exec, c => c.Contains("[dbo].[Insert_Store_LogImei]"));
            }
        }

        /// <summary>
        /// A sale slip of one phone, already scanned: the user removes the stored scan (Xóa, answered
        /// Yes), scans another IMEI of the phone and saves, and the store refuses to delete the removed
        /// scan's log (0). The screen shows the refusal, and the slip the save wrote first is rolled
        /// back, not left in the database.
        /// </summary>
        [Fact]
        public void A_sale_slip_whose_removed_scan_the_store_refuses_to_delete_is_rolled_back()
        {
            using (RecordingStore.Open())
            {
                ImeiScanSaveTests.AddImei();
                RecordingStore.Add("Insert_WH10_BanIMEIPhieu", ("BillId", 5));
                RecordingStore.Add("Delete_Store_LogImei", ("RETURN_VALUE", 0));
                var view = ImeiScanSaveTests.Open<View_WH10_BanIMEIPhieu>("View_WH10_BanIMEIPhieu", v => { v.GeneralId = 3; v.BillType = 2; });
                var bill = ImeiScanSaveTests.Bill();
                var line = ImeiScanSaveTests.Line(bill, 2, 1);
                line.FiredImei = 1;
                line.Store_LogImeis.Add(new Store_LogImei { Id = 1, ImeiId = 351234567890111, Acc_Index = 1 });
                view.Show_DataById(bill);
                Shell.Field<GridView>(view, "dradelixGridViewImei").FocusedRowHandle = 0;
                AnswerYes(() => Shell.Click(view, "btnDelete"));
                ImeiScanSaveTests.Scan(view, ImeiScanSaveTests.Imei);

                var message = ImeiScanSaveTests.Save(view);

                Assert.Equal("Insert Store_LogImei", message);
                var after = RecordingStore.Commands.SkipWhile(c => !c.Contains("[dbo].[Insert_WH10_BanIMEIPhieu]")).ToList();
                Assert.Contains(after, c => c.Contains("[dbo].[Delete_Store_LogImei] @imeiId = 351234567890111, @billId = 5,"));
                Assert.Contains("ROLLBACK", after);
                Assert.DoesNotContain("COMMIT", after);
            }
        }

        /// <summary>
        /// Runs the user's action and answers Yes to the question box it opens.
        /// </summary>
        static void AnswerYes(Action action)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null) box.BeginInvoke(new Action(() => box.DialogResult = DialogResult.Yes));
                };
                timer.Start();
                action();
            }
        }
    }
}
