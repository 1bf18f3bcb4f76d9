using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared.Constants;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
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
        /// M052 opened with the right to edit: once the lock table has loaded, the command bar's
        /// Save is enabled.
        /// </summary>
        [Fact]
        public void The_loaded_lock_table_can_be_saved()
        {
            SystemConfig.AttachCommand(new CommandInfo { Permision = Permission.Access | Permission.View | Permission.Edit });
            try
            {
                var view = Assert.IsType<View_KhoaSoMoSo>(_module.Fire("Acc.LockUnLock", "Khóa sổ, mở sổ kế toán"));
                Assert.False(Shell.SaveEnabled(view));

                view.Show_Lock(new List<Acc_LockBill> { new Acc_LockBill { Year = 2020, BeginDate = new DateTime(2020, 1, 1), EndDate = new DateTime(2020, 3, 31) } });

                Assert.True(Shell.SaveEnabled(view));
            }
            finally
            {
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
        /// M051: closing makes the entries of the template rows only, each moving the balance its
        /// row names (revenue 511 to 911, cost 632 to 911); no profit entry to 421 is added.
        /// </summary>
        [Fact]
        public void Closing_makes_only_the_entries_the_template_rows_name()
        {
            var accounts = new[] { "511", "632", "911", "4212" }.Select(c => new Acc_Account { Code = c, Name = c }).ToList();
            var movement = (Movement)FormatterServices.GetUninitializedObject(typeof(Movement));
            Action<string, object> set = (name, value) => typeof(Movement).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(movement, value);
            set("AccountList", accounts);
            set("ledgerList", new List<Acc_Ledger> { Ledger(accounts[0], 0, 1000), Ledger(accounts[1], 600, 0) });
            set("TemplateDetails", new List<Acc_MovementTemplateDetail>
            {
                new Acc_MovementTemplateDetail { DebitCode = "511", CreditCode = "911", FromCode = "511", CanculateAtDebit = false },
                new Acc_MovementTemplateDetail { DebitCode = "911", CreditCode = "632", FromCode = "632", CanculateAtDebit = true }
            });
            typeof(Movement).GetProperty("Month").SetValue(movement, 1);
            typeof(Movement).GetMethod("InitActionList", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(movement, null);

            movement.Build();

            Assert.Equal(new[] { "511/911 1000", "911/632 600" }, movement.MovementResult.Select(c => c.DebitCode + "/" + c.CreditCode + " " + c.Value.ToString("0")));
        }
    }
}
