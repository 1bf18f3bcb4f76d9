using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Infrastructure.Module.Controls;
using Xunit;

namespace Accounting.Misc.Tests
{
    /// <summary>
    /// Bảng kê quá hạn (Acc.ketoan_BangKeQuaHan) loaded on the recording store.
    /// </summary>
    public class OverdueListLoadTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public OverdueListLoadTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// With 201 customers, of which only the last owes a bill 30 days old and unpaid, the user opens
        /// the overdue list, picks the branch and the last two months and presses Tải lại: that
        /// customer, past the first 200 contacts, is listed with the bill's amount overdue.
        /// </summary>
        [Fact]
        public void The_overdue_list_lists_a_customer_past_the_first_contacts()
        {
            using (RecordingStore.Open())
            using (var form = new Form())
            {
                for (int id = 1; id <= 201; id++)
                {
                    RecordingStore.Add("Shared_Contact", ("Id", id), ("Code", "KH" + id.ToString("000")), ("Name", "Khách " + id), ("ContactType", (short)1), ("Inactive", false), ("TrustId", 1));
                    RecordingStore.Add("Acc_Contact", ("Id", id), ("MaxDeadline", (short)0), ("Id2", id), ("Code", "KH" + id.ToString("000")), ("Name", "Khách " + id),
                        ("ContactType", (short)1), ("Inactive", false), ("TrustId", 1));
                }
                RecordingStore.Add("Acc_GeneralDetail", ("ContactId", 201), ("GeneralId", 1), ("AutoCode", "HD0001"), ("Description", "Bán hàng"),
                    ("CreateDate", DateTime.Today.AddDays(-30)), ("Debit", 500000m));
                var view = Assert.IsType<View_BangKeQuaHan>(_module.Fire("Acc.ketoan_BangKeQuaHan", "Bảng kê quá hạn"));
                form.Controls.Add(view);
                form.Show();
                Shell.Wait(view);
                Shell.Field<DevExpress.XtraEditors.LookUpEdit>(view, "cboCenter").EditValue = 0;
                Shell.Field<DateTimePicker>(view, "dtpFromdate").Value = DateTime.Today.AddMonths(-2);
                Shell.Field<DateTimePicker>(view, "dtpToDate").Value = DateTime.Today;

                Assert.True(Shell.Press(view, "button_tailai"));
                Shell.Wait(view);

                var rows = (List<DebtOverItem>)Shell.Field<DRADELIXGridControl>(view, "dradelixGridControl1").DataSource;
                Assert.Contains(rows, c => c.ContactId == 201 && c.RangeOver == 500000m);
            }
        }
    }
}
