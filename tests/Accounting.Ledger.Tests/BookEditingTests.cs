using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared.Constants;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using Xunit;

namespace Accounting.Ledger.Tests
{
    public class BookEditingJobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public BookEditingJobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// M052 opened with the right to edit: once the lock table has loaded, Save is enabled; the
        /// user picks the year, reloads and presses Lưu, and the rows of the table are stored under
        /// that year.
        /// </summary>
        [Fact]
        public void The_loaded_lock_table_can_be_saved()
        {
            SystemConfig.AttachCommand(new CommandInfo { Permision = Permission.Access | Permission.View | Permission.Edit });
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    RecordingStore.Add("Acc_LockBill", ("Id", 5), ("CenterId", 1), ("Year", 2020), ("BeginDate", new DateTime(2020, 1, 1)), ("EndDate", new DateTime(2020, 3, 31)), ("UnLock", false));
                    var view = Assert.IsType<View_KhoaSoMoSo>(_module.Fire("Acc.LockUnLock", "Khóa sổ, mở sổ kế toán"));
                    Assert.False(Shell.SaveEnabled(view));
                    form.Controls.Add(view);
                    form.Show();
                    Shell.Wait(view);
                    Shell.Field<NumericUpDown>(view, "numNam").Value = 2020;
                    Shell.Press(view, "button_tailai");
                    Shell.Wait(view);

                    Assert.Equal(MessageHelper.GetMess("0001"), Shell.Save(view));
                }
                Assert.Equal(new[] { string.Format("VALUES ({0}, 2020, {1}, {2}, False)", SystemConfig.CenterId, new DateTime(2020, 1, 1), new DateTime(2020, 3, 31)) },
                    RecordingStore.Sent("INSERT INTO [dbo].[Acc_LockBill]").Select(c => c.Substring(c.IndexOf("VALUES"))));
            }
            finally
            {
                form.Close();
                SystemConfig.AttachCommand(new CommandInfo { Permision = Permission.None });
            }
        }

        /// <summary>
        /// M050: a journal voucher and the tool receipts and issues of the register open in their
        /// own voucher screens, on that voucher, to be edited.
        /// </summary>
        [Theory]
        [InlineData(BillTypeConst.AccountingBill, typeof(View_PhieuKeToan), "Phiếu hạch toán")]
        [InlineData(BillTypeConst.ImportTool, typeof(View_PhieuNhapCongCu), "Nhập công cụ")]
        [InlineData(BillTypeConst.ExportTool, typeof(View_PhieuXuatCongCu), "Xuất công cụ")]
        public void A_voucher_of_the_register_opens_in_its_screen(byte billTypeId, Type viewType, string title)
        {
            AccountUtility.ShowBill(new Acc_General { Id = 21, BillTypeId = billTypeId, AutoCode = "CT21", CreateDate = new DateTime(2020, 5, 4) }, false);

            object view = _module.Modal.Shown.Last();
            Assert.IsType(viewType, view);
            Assert.Equal(title, _module.Modal.Titles.Last());
            if (view is View_PhieuKeToan account)
                Assert.Equal("21 CT21", string.Join("|", account.GeneralBrowseList.Select(c => c.GeneralId + " " + c.AutoCode)));
            else
                Assert.Equal("21 Edit", ModuleFixture.Member(view, "AssetBillId") + " " + ModuleFixture.Member(view, "iState"));
        }
    }

    public class ClosingEntryTests
    {
        static Acc_Ledger Ledger(Acc_Account account, decimal debit, decimal credit)
        {
            var ledger = new Acc_Ledger { Acc_Account = account };
            ledger.Acc_LedgerSummaries.Add(new Acc_LedgerSummary { Month = 1, DebitInMonth = debit, CreditInMonth = credit });
            return ledger;
        }

        /// <summary>
        /// M051: closing makes the entries of the template rows only, in their order, each moving
        /// the balance its row names as the rows before it left it (discounts 521 into revenue 511,
        /// then 511 to 911, cost 632 to 911); a sub-account without balance (6321) makes no entry,
        /// and no profit entry to 421 is added.
        /// </summary>
        [Fact]
        public void Closing_makes_only_the_entries_the_template_rows_name()
        {
            var accounts = new[] { "511", "521", "632", "6321", "911", "4212" }.Select(c => new Acc_Account { Code = c, Name = c }).ToList();
            var movement = (Movement)FormatterServices.GetUninitializedObject(typeof(Movement));
            Action<string, object> set = (name, value) => typeof(Movement).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(movement, value);
            set("AccountList", accounts);
            set("ledgerList", new List<Acc_Ledger> { Ledger(accounts[0], 0, 1000), Ledger(accounts[1], 200, 0), Ledger(accounts[2], 600, 0) });
            set("TemplateDetails", new List<Acc_MovementTemplateDetail>
            {
                new Acc_MovementTemplateDetail { DebitCode = "511", CreditCode = "521", FromCode = "521", CanculateAtDebit = true },
                new Acc_MovementTemplateDetail { DebitCode = "511", CreditCode = "911", FromCode = "511", CanculateAtDebit = false },
                new Acc_MovementTemplateDetail { DebitCode = "911", CreditCode = "632", FromCode = "632", CanculateAtDebit = true }
            });
            typeof(Movement).GetProperty("Month").SetValue(movement, 1);
            typeof(Movement).GetMethod("InitActionList", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(movement, null);

            movement.Build();

            Assert.Equal(new[] { "511/521 200", "511/911 800", "911/632 600" }, movement.MovementResult.Select(c => c.DebitCode + "/" + c.CreditCode + " " + c.Value.ToString("0")));
        }
    }
}
