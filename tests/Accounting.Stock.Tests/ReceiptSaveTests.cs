using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// Phiếu nhập kho (Acc.Import) saved through its Lưu, on the recording store.
    /// </summary>
    public class ReceiptSaveTests : IClassFixture<ModuleFixture>, IDisposable
    {
        readonly ModuleFixture _module;
        readonly Form _form = new Form();

        public ReceiptSaveTests(ModuleFixture module)
        {
            _module = module;
            SystemConfig.AttachCommand(new CommandInfo("Phiếu nhập kho", "", "Acc.Import") { Permision = Permission.All });
            // The stores the login gave the user.
            StoreListId.SetValue(null, new List<short> { 1 });
        }

        static readonly FieldInfo StoreListId = typeof(CenterHelper).GetField("_StoreListId", BindingFlags.Static | BindingFlags.NonPublic);

        public void Dispose()
        {
            _form.Close();
            StoreListId.SetValue(null, null);
            SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
        }

        /// <summary>
        /// Opens a new receipt with the store, method, currency, term and one product the lists
        /// read, and adds two lines of that product as the user does.
        /// </summary>
        View_INV01_PhieuNhap NewReceiptWithTwoLines()
        {
            SharedData.ClearWhenLogout();
            RecordingStore.Add("Store_ImportExportMethod", ("Id", (byte)1), ("MethodType", (byte)1), ("Name", "Nhập mua"), ("Inactive", false), ("CreateBatch", true));
            RecordingStore.Add("ERP_Store", ("Id", (short)1), ("BranchId", (short)1), ("SubBranchId", (short)1), ("StoreTypeId", 1), ("Name", "Kho 1"), ("Inactive", false), ("CenterId", 0));
            RecordingStore.Add("ERP_Product", ("Id", 5), ("IsStock", true), ("Code", "SP05"), ("Name", "Điện thoại"), ("Inactive", false), ("ProductGroupId", 1), ("ProductTypeId", (short)1), ("UnitId", (short)1), ("CrtDate", DateTime.Today), ("UdtDate", DateTime.Today), ("Level", (byte)1), ("IsFireIMEI", false), ("test", 1));
            RecordingStore.Add("ERP_ForeignCurrency", ("Id", (short)1), ("DefaultRate", 1m));
            RecordingStore.Add("ERP_AccountTerm", ("Id", (short)1), ("CenterId", 0), ("BeginDate", new DateTime(DateTime.Today.Year, 1, 1)), ("EndDate", new DateTime(DateTime.Today.Year, 12, 31)), ("IsCurrent", true), ("CostMethodId", (short)1));
            RecordingStore.Add("sp_GenCode", ("Code", "PN0001"));
            RecordingStore.Add("Acc_Account", ("Id", (short)1), ("Code", "1561"), ("Name", "Giá mua hàng hóa"), ("Inactive", false));
            // The rows' versions, read back after their inserts.
            foreach (string table in new[] { "Acc_General", "Acc_StoreBill" })
                RecordingStore.Add(table, ("Timestamp", new byte[8]));
            var view = (View_INV01_PhieuNhap)_module.Fire("Acc.Import", "Phiếu nhập kho");
            _form.Controls.Add(view);
            _form.Show();
            Shell.Wait(view);
            Shell.Field<ComboBox>(view, "cboProductId").SelectedIndex = 0;
            Shell.Field<NumericUpDown>(view, "nudQuantity").Value = 2;
            Shell.Field<NumericUpDown>(view, "nudPrice").Value = 100000;
            Shell.Click(view, "btnAdd");
            Shell.Field<NumericUpDown>(view, "nudQuantity").Value = 3;
            Shell.Click(view, "btnAdd");
            return view;
        }

        /// <summary>
        /// M003: a new receipt of two lines saves: the voucher, its receipt and both lines are
        /// inserted, and the screen says so.
        /// </summary>
        [Fact]
        public void A_new_receipt_of_two_lines_is_saved()
        {
            using (RecordingStore.Open())
            {
                var view = NewReceiptWithTwoLines();

                Assert.Equal(MessageHelper.GetMess("0001"), Shell.MessageShown(() =>
                {
                    Assert.True(Shell.Press(view, "button_luu"));
                    Shell.Wait(view);
                }));
            }
            var inserts = RecordingStore.Sent("INSERT");
            Assert.Single(inserts, c => c.Contains("[Acc_General]"));
            Assert.Single(inserts, c => c.Contains("[Acc_StoreBill]"));
            Assert.Equal(2, inserts.Count(c => c.Contains("[Acc_StoreBillDetail]")));
        }

        /// <summary>
        /// A save that fails (the code generator answers nothing) reports it, and Lưu is on again
        /// so the user can correct the receipt and save it.
        /// </summary>
        [Fact]
        public void After_a_failed_save_the_receipt_can_be_saved_again()
        {
            using (RecordingStore.Open())
            {
                var view = NewReceiptWithTwoLines();
                RecordingStore.Rows.Remove("sp_GenCode");

                Assert.NotNull(Shell.MessageShown(() =>
                {
                    Assert.True(Shell.Press(view, "button_luu"));
                    Shell.Wait(view);
                }));
                Assert.True(Shell.SaveEnabled(view));
            }
        }
    }
}
