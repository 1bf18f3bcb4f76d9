using System.Linq;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Warehouse.Tests
{
    public class WarehouseRuleTests
    {
        /// <summary>
        /// A sale or transfer by IMEI slip is refused (-1) before anything is written unless every
        /// line has exactly as many newly scanned IMEIs of its product as its quantity; IMEIs
        /// already stored do not count.
        /// </summary>
        [Theory]
        [InlineData(1, 0, "fewer scans than the line quantity")]
        [InlineData(2, 1, "stored scans are not counted")]
        public void A_slip_whose_new_imeis_do_not_match_each_line_quantity_is_refused(byte billType, int stored, string reason)
        {
            using (RecordingStore.Open())
            {
                ImeiScanSaveTests.AddImei();
                var view = ImeiScanSaveTests.Open<View_WH10_BanIMEIPhieu>("View_WH10_BanIMEIPhieu", v => { v.GeneralId = 3; v.BillType = billType; });
                var bill = ImeiScanSaveTests.Bill();
                var line = ImeiScanSaveTests.Line(bill, billType, 2);
                line.FiredImei = stored;
                for (int i = 1; i <= stored; i++)
                    line.Store_LogImeis.Add(new Store_LogImei { Id = i, ImeiId = 350000000000000 + i, Acc_Index = i });
                view.Show_DataById(bill);
                ImeiScanSaveTests.Scan(view, ImeiScanSaveTests.Imei);

                var message = ImeiScanSaveTests.Save(view);

                Assert.True(message != null && message.StartsWith("Dữ liệu này đã bị thay đổi bởi người khác."), reason + ": " + message);
                Assert.Empty(RecordingStore.Sent("EXEC"));
            }
        }
    }
}
