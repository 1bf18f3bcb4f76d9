using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Module.Utilities;
using Xunit;

namespace Accounting.Warehouse.Tests
{
    /// <summary>
    /// A stored scan overwritten on Bắn IMEI (Ghi đè ticked), on the recording store.
    /// </summary>
    public class ImeiOverwriteTests
    {
        /// <summary>
        /// A sale slip of one phone, already scanned: the user overwrites the stored scan with
        /// another IMEI of the phone and saves. The slip is saved with the new IMEI logged, not
        /// refused as changed by someone else.
        /// </summary>
        [Fact]
        public void An_overwritten_stored_scan_is_saved_with_the_new_imei()
        {
            using (RecordingStore.Open())
            {
                ImeiScanSaveTests.AddImei();
                RecordingStore.Add("Insert_WH10_BanIMEIPhieu", ("BillId", 5));
                var view = ImeiScanSaveTests.Open<View_WH10_BanIMEIPhieu>("View_WH10_BanIMEIPhieu", v => { v.GeneralId = 3; v.BillType = 2; });
                var bill = ImeiScanSaveTests.Bill();
                var line = ImeiScanSaveTests.Line(bill, 2, 1);
                line.FiredImei = 1;
                line.Store_LogImeis.Add(new Store_LogImei { Id = 1, ImeiId = 351234567890111, Acc_Index = 1 });
                view.Show_DataById(bill);
                Shell.Field<CheckBox>(view, "chkOverride").Checked = true;
                Shell.Field<GridView>(view, "dradelixGridViewImei").FocusedRowHandle = 0;
                ImeiScanSaveTests.Scan(view, ImeiScanSaveTests.Imei);

                var message = ImeiScanSaveTests.Save(view);

                Assert.Equal(MessageHelper.GetMess("0001"), message);
                Assert.Contains(RecordingStore.Sent("EXEC"), c => c.Contains("[dbo].[Insert_Store_LogImei] @billId = 5, @imeiId = " + ImeiScanSaveTests.Imei + ","));
            }
        }
    }
}
