using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using Xunit;

namespace Accounting.Cash.Tests
{
    /// <summary>
    /// Phiếu thu (Acc.ReceiptCash) saved through its Lưu, on the recording store.
    /// </summary>
    public class CashSaveTests : IClassFixture<ModuleFixture>, IDisposable
    {
        readonly ModuleFixture _module;
        readonly System.Windows.Forms.Form _form = new System.Windows.Forms.Form { Width = 1280, Height = 1000 };

        public CashSaveTests(ModuleFixture module)
        {
            _module = module;
            SystemConfig.AttachCommand(new CommandInfo("Phiếu thu", "", "Acc.ReceiptCash") { Permision = Permission.All });
        }

        public void Dispose()
        {
            _form.Close();
            AccSecurity.SetupTermList(new List<ERP_AccountTerm>(), new List<Acc_LockBill>());
            SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
        }

        /// <summary>
        /// M007: a new receipt of cash from the customer picked, for the amount typed (one line on 131),
        /// saves: the voucher is inserted, and its cash bill and line are keyed on the voucher's new id;
        /// the screen says so.
        /// </summary>
        [Fact]
        public void A_new_cash_receipt_is_saved()
        {
            using (RecordingStore.Open())
            {
                SharedData.ClearWhenLogout();
                foreach (var account in new[] { ("1111", (short)1), ("131", (short)2), ("331", (short)3), ("1331", (short)4) })
                    RecordingStore.Add("Acc_Account", ("Id", account.Item2), ("Code", account.Item1), ("Name", "TK " + account.Item1), ("Inactive", false));
                RecordingStore.Add("Shared_Contact", ("Id", 9), ("Code", "KH09"), ("Name", "Nguyễn Văn A"), ("ContactType", (short)1), ("Inactive", false),
                    ("TrustId", 1), ("ContactGroupId", (short)1), ("CenterId", 0), ("Level", (byte)1), ("ParentId", (short)0), ("test", 1));
                RecordingStore.Add("ERP_AccountTerm", ("Id", (short)1), ("CenterId", 0), ("BeginDate", new DateTime(DateTime.Today.Year, 1, 1)), ("EndDate", new DateTime(DateTime.Today.Year, 12, 31)), ("IsCurrent", true), ("CostMethodId", (short)1));
                RecordingStore.Add("sp_GenCode", ("Code", "PT0001"));
                // A stored cash bill with its voucher (as the bill is read joined to it); the versions
                // of the bill and the voucher are read back after they are written.
                RecordingStore.Add("Acc_General", ("Timestamp", new byte[8]));
                RecordingStore.Add("Acc_CashBill", ("Id", 1), ("AccountId", (short)1), ("Timestamp", new byte[8]), ("Id2", 1), ("AutoCode", "PT0001"), ("BillTypeId", (byte)7), ("BranchId", (short)1),
                    ("CreateDate", DateTime.Today), ("SystemDate", DateTime.Today), ("CreatedById", 0), ("CurrencyId", (short)1), ("ForeignRate", 1m), ("ProjectId", 0), ("TermId", (short)1));
                // The terms and locks the login sets up.
                AccSecurity.SetupTermList(SharedData.AccountTermList(), SharedData.LockBillList());
                var view = (View_PhieuThu)_module.Fire("Acc.ReceiptCash", "Phiếu thu");
                _form.Controls.Add(view);
                _form.Show();
                Shell.Wait(view);
                Shell.Field<ContactEdit>(view, "cboContactId").ContactId = 9;
                Shell.Field<TQTextEdit>(view, "txtAmount").EditValue = 500000m;
                // The lists are read; the save's query of the debt accounts gets those only, as SQL
                // Server's WHERE gives them (the store ignores WHERE).
                RecordingStore.Rows["Acc_Account"].RemoveAll(c => !DebtManager.NeedContactAccount.Contains(((string)c["Code"]).Substring(0, 3)));

                Assert.Equal(MessageHelper.GetMess("0001"), Shell.Save(view));
            }
            var inserts = RecordingStore.Sent("INSERT");
            Assert.Single(inserts, c => c.Contains("[Acc_General]"));
            Assert.Contains("Acc_General", RecordingStore.Identities.Keys);
            string id = RecordingStore.Identities["Acc_General"].ToString();
            Assert.Equal(id, RecordingStore.Value(Assert.Single(inserts, c => c.Contains("[Acc_CashBill]")), "Id"));
            Assert.Equal(id, RecordingStore.Value(Assert.Single(inserts, c => c.Contains("[Acc_CashBillDetail]")), "CashBillId"));
        }
    }
}
