using System;
using System.Collections.Generic;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using Xunit;

namespace Accounting.Cash.Tests
{
    /// <summary>
    /// Phiếu thu and Phiếu chi (Acc.ReceiptCash, Acc.PaymentCash) on the recording store: saved
    /// through Lưu, a line split by its VAT rate, printed through In.
    /// </summary>
    public class CashSaveTests : IClassFixture<ModuleFixture>, IDisposable
    {
        readonly ModuleFixture _module;
        readonly System.Windows.Forms.Form _form = new System.Windows.Forms.Form { Width = 1280, Height = 1000 };

        public CashSaveTests(ModuleFixture module)
        {
            _module = module;
        }

        public void Dispose()
        {
            _form.Close();
            AccSecurity.SetupTermList(new List<ERP_AccountTerm>(), new List<Acc_LockBill>());
            SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
        }

        static object Parameter(ReportDocument report, string name)
        {
            return ((ParameterDiscreteValue)report.DataDefinition.ParameterFields[name].CurrentValues.Single()).Value;
        }

        /// <summary>
        /// Opens the voucher screen of the menu topic on the recording store, with the accounts, the
        /// customer and the term it reads; when the voucher number is given, the screen loads that
        /// stored voucher, as it does when opened from the list.
        /// </summary>
        View_PhieuThu Open(string topic, string title, string autoCode = null)
        {
            SharedData.ClearWhenLogout();
            foreach (var account in new[] { ("1111", (short)1), ("131", (short)2), ("331", (short)3), ("1331", (short)4) })
                RecordingStore.Add("Acc_Account", ("Id", account.Item2), ("Code", account.Item1), ("Name", "TK " + account.Item1), ("Inactive", false));
            RecordingStore.Add("Shared_Contact", ("Id", 9), ("Code", "KH09"), ("Name", "Nguyễn Văn A"), ("ContactType", (short)1), ("Inactive", false),
                ("TrustId", 1), ("ContactGroupId", (short)1), ("CenterId", 0), ("Level", (byte)1), ("ParentId", (short)0), ("test", 1));
            RecordingStore.Add("ERP_AccountTerm", ("Id", (short)1), ("CenterId", 0), ("BeginDate", new DateTime(DateTime.Today.Year, 1, 1)), ("EndDate", new DateTime(DateTime.Today.Year, 12, 31)), ("IsCurrent", true), ("CostMethodId", (short)1));
            // The terms and locks the login sets up.
            AccSecurity.SetupTermList(SharedData.AccountTermList(), SharedData.LockBillList());
            SystemConfig.AttachCommand(new CommandInfo(title, "", topic) { Permision = Permission.All });
            var view = (View_PhieuThu)_module.Fire(topic, title);
            view.AutoCode = autoCode;
            _form.Controls.Add(view);
            _form.Show();
            Shell.Wait(view);
            return view;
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
                var view = Open("Acc.ReceiptCash", "Phiếu thu");
                RecordingStore.Add("sp_GenCode", ("Code", "PT0001"));
                // A stored cash bill with its voucher (as the bill is read joined to it); the versions
                // of the bill and the voucher are read back after they are written.
                RecordingStore.Add("Acc_General", ("Timestamp", new byte[8]));
                RecordingStore.Add("Acc_CashBill", ("Id", 1), ("AccountId", (short)1), ("Timestamp", new byte[8]), ("Id2", 1), ("AutoCode", "PT0001"), ("BillTypeId", (byte)7), ("BranchId", (short)1),
                    ("CreateDate", DateTime.Today), ("SystemDate", DateTime.Today), ("CreatedById", 0), ("CurrencyId", (short)1), ("ForeignRate", 1m), ("ProjectId", 0), ("TermId", (short)1));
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

        /// <summary>
        /// A payment of 1 100 000 typed as its amount, then given VAT 10 on its line (the payment
        /// shows the tax columns, a receipt hides them), splits into 1 000 000 net and 100 000 tax;
        /// the tax is 100 000 đồng at rate 1.
        /// </summary>
        [Fact]
        public void A_VAT_rate_picked_after_the_amount_splits_the_amount_into_net_and_tax()
        {
            using (RecordingStore.Open())
            {
                var view = Open("Acc.PaymentCash", "Phiếu chi");
                Shell.Field<TQTextEdit>(view, "txtAmount").EditValue = 1100000m;
                var grid = Shell.Field<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(view, "gridview");
                grid.SetRowCellValue(0, Shell.Field<DevExpress.XtraGrid.Columns.GridColumn>(view, "colVAT"), 10);

                var line = (CashBillDetailEx)grid.GetRow(0);
                Assert.Equal(new[] { 100000m, 1000000m, 100000m }, new[] { line.ForeignVATAmount ?? 0, line.ForeignAmount, line.VATAmount ?? 0 });
            }
        }

        /// <summary>
        /// A stored USD payment of 100 and 10 VAT at 25 000 (2 500 000 and 250 000 đồng), opened
        /// and printed through In, prints its total as 2 750 000 đồng, in figures and in words.
        /// </summary>
        [Fact]
        public void A_foreign_currency_payment_prints_its_total_in_dong()
        {
            using (RecordingStore.Open())
            {
                // The voucher with its one line: the screen reads the voucher joined to its
                // general record ([Id2] is the general's id), the print reads it joined to its line
                // ([Id2] is the line's, [Id4] the general's, [value] the count of lines).
                RecordingStore.Add("Acc_CashBill", ("Id", 1), ("AccountId", (short)1), ("ContactId", 9), ("ContactName", "Nguyễn Văn A"), ("Timestamp", new byte[8]), ("Timestamp2", new byte[8]),
                    ("Id2", 1), ("Id4", 1), ("AutoCode", "PC0001"), ("BillTypeId", (byte)8), ("BranchId", (short)1), ("CreateDate", DateTime.Today), ("SystemDate", DateTime.Today),
                    ("CreatedById", 0), ("CurrencyId", (short)2), ("ForeignRate", 25000m), ("ProjectId", 0), ("ProjectId2", 0), ("TermId", (short)1),
                    ("value", 1), ("AccountId2", (short)3), ("CashBillId", 1), ("CostItemId", (short)0), ("VAT", 10m), ("ForeignAmount", 100m), ("ForeignVATAmount", 10m), ("Amount", 2500000m), ("VATAmount", 250000m));
                int before = _module.Modal.Shown.Count;

                Assert.Null(Shell.MessageShown(() => Assert.True(Shell.Press(Open("Acc.PaymentCash", "Phiếu chi", "PC0001"), "button_in"))));

                var report = (ReportDocument)Assert.IsType<View_ShowReport>(_module.Modal.Shown.Skip(before).Single()).ReportSouce;
                Assert.Equal(2750000m, Convert.ToDecimal(Parameter(report, "Amount")));
                Assert.Equal(ReadMoneyHelper.WriteMoneyVN(2750000m, "đồng", "xu"), Parameter(report, "TotalAmount"));
            }
        }
    }
}
