using System.Linq;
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
    }
}
