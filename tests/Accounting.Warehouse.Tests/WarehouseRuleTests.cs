using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Warehouse.Tests
{
    /// <summary>
    /// Keeps what the IMEI slip presenter reports; the database is not configured, so any call that
    /// reaches it fails.
    /// </summary>
    public class RecordingWarehouseView : IView_WH10_BanIMEIPhieu
    {
        public readonly List<string> Calls = new List<string>();
        public readonly ManualResetEventSlim Reported = new ManualResetEventSlim();

        void Record(string call) { lock (Calls) Calls.Add(call); Reported.Set(); }

        public void Show_DataById(Acc_StoreBill storeBill) { Record("Show_DataById"); }
        public void Show_StoreBillDetailById(Acc_StoreBillDetail storeBillDetail) { Record("Show_StoreBillDetailById"); }
        public void Show_Insert(int result) { Record("Show_Insert " + result); }
        public void Show_Delete_LogImei(int result, string jalvonor) { Record("Show_Delete_LogImei " + result); }
        public void Show_Insert_ImeiImport(int result, string jalvonor) { Record("Show_Insert_ImeiImport " + result); }
        public void Show_Insert_ImeiExport(int result, string jalvonor) { Record("Show_Insert_ImeiExport " + result); }
        public void Show_Insert_ImeiTransfer(int result, string jalvonor) { Record("Show_Insert_ImeiTransfer " + result); }

        public static RecordingWarehouseView Run(Type presenterType, string method, params object[] args)
        {
            var view = new RecordingWarehouseView();
            object presenter = Activator.CreateInstance(presenterType);
            presenterType.GetProperty("View").SetValue(presenter, view);
            presenterType.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(presenter, args);
            view.Reported.Wait(TimeSpan.FromSeconds(10));
            Thread.Sleep(200);
            return view;
        }
    }

    public class WarehouseRuleTests
    {
        /// <summary>
        /// A sale or transfer by IMEI slip is refused (-1) before anything is written unless every
        /// line has exactly as many newly scanned IMEIs of its product as its quantity; IMEIs
        /// already stored (State 0) do not count.
        /// </summary>
        [Theory]
        [InlineData("Insert_Export", "1:1", "fewer scans than the line quantity")]
        [InlineData("Insert_Transfer", "1:1,1:1,1:1,2:1", "more scans than the line quantity")]
        [InlineData("Insert_Export", "1:0,1:0,2:1", "stored scans are not counted")]
        public void A_slip_whose_new_imeis_do_not_match_each_line_quantity_is_refused(string method, string scans, string reason)
        {
            var lines = new List<Acc_StoreBillDetail> { new Acc_StoreBillDetail { ProductId = 1, Quantity = 2 }, new Acc_StoreBillDetail { ProductId = 2, Quantity = 1 } };
            var imeis = scans.Split(',').Select((s, i) => new ImeiInfo { Imei = 350000000000000 + i, ProductId = int.Parse(s.Split(':')[0]), State = int.Parse(s.Split(':')[1]) }).ToList();

            var view = RecordingWarehouseView.Run(typeof(View_WH10_BanIMEIPhieuPresenter), method, new Acc_General(), lines, new List<ImeiInfo>(), imeis);

            Assert.True(new[] { "Show_Insert -1" }.SequenceEqual(view.Calls), reason + ": " + string.Join(";", view.Calls));
        }
    }
}
