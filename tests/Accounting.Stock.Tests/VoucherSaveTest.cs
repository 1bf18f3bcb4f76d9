using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// A stock voucher opened from its menu topic by a user whose command allows everything, on the
    /// recording store, and saved through its Lưu.
    /// </summary>
    public abstract class VoucherSaveTest : IClassFixture<ModuleFixture>, IDisposable
    {
        static readonly FieldInfo StoreListId = typeof(CenterHelper).GetField("_StoreListId", BindingFlags.Static | BindingFlags.NonPublic);
        static readonly FieldInfo BranchAccessList = typeof(CenterHelper).GetField("BranchAccessList", BindingFlags.Static | BindingFlags.NonPublic);
        readonly ModuleFixture _module;
        readonly string _topic;
        readonly string _title;
        readonly Form _form = new Form { Width = 1280, Height = 1000 };

        protected VoucherSaveTest(ModuleFixture module, string topic, string title)
        {
            _module = module;
            _topic = topic;
            _title = title;
            SystemConfig.AttachCommand(new CommandInfo(title, "", topic) { Permision = Permission.All });
            // The stores and the branch the login gave the user.
            StoreListId.SetValue(null, new List<short> { 1, 2 });
            BranchAccessList.SetValue(null, new List<BranchAccess> { new BranchAccess { BranchId = 1, Permission = (int)Permission.All } });
        }

        public void Dispose()
        {
            _form.Close();
            StoreListId.SetValue(null, null);
            BranchAccessList.SetValue(null, new List<BranchAccess>());
            AccSecurity.SetupTermList(new List<ERP_AccountTerm>(), new List<Acc_LockBill>());
            SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
        }

        /// <summary>
        /// Puts the rows of the lists in the store, for the lists to be read afresh (as after a login):
        /// a receipt and an issue method, two stores of branch 1, a customer, one product in stock in
        /// store 1, the currency, the term, the accounts and the voucher code; then opens the voucher.
        /// </summary>
        protected T Open<T>() where T : Control
        {
            SharedData.ClearWhenLogout();
            RecordingStore.Add("Store_ImportExportMethod", ("Id", (byte)1), ("MethodType", (byte)1), ("Name", "Nhập mua"), ("Inactive", false), ("CreateBatch", true));
            RecordingStore.Add("Store_ImportExportMethod", ("Id", (byte)10), ("MethodType", (byte)2), ("Name", "Xuất bán"), ("Inactive", false), ("CreateBatch", false));
            foreach (short store in new short[] { 1, 2 })
                RecordingStore.Add("ERP_Store", ("Id", store), ("BranchId", (short)1), ("SubBranchId", (short)1), ("StoreTypeId", 1), ("Name", "Kho " + store), ("Inactive", false), ("CenterId", 0));
            RecordingStore.Add("Shared_Contact", ("Id", 9), ("Code", "KH09"), ("Name", "Nguyễn Văn A"), ("ContactType", (short)1), ("Inactive", false),
                ("TrustId", 1), ("ContactGroupId", (short)1), ("CenterId", 0), ("Level", (byte)1), ("ParentId", (short)0), ("test", 1));
            RecordingStore.Add("ERP_Product", ("Id", 5), ("IsStock", true), ("Code", "SP05"), ("Name", "Điện thoại"), ("Inactive", false), ("ProductGroupId", 1), ("ProductTypeId", (short)1),
                ("UnitId", (short)1), ("CrtDate", DateTime.Today), ("UdtDate", DateTime.Today), ("Level", (byte)1), ("IsFireIMEI", false), ("test", 1));
            RecordingStore.Add("Store_CurrentInventory", ("Id", 1), ("StoreId", (short)1), ("ProductId", 5), ("Quantity", 10), ("ProductCode", "SP05"), ("ProductName", "Điện thoại"),
                ("UnitId", (short)1), ("ProductTypeId", (short)1), ("ProductGroupId", 1), ("IsStock", true));
            // The lot the product is in store 1 by, for an issue from it to use.
            RecordingStore.Add("sp_GetFindLotItem", ("AutoCode", "PN0001"), ("InputDate", DateTime.Today), ("InputBillDetailId", 1), ("InputQuantity", 10), ("InputAmount", 1000000m),
                ("OutputQuantity", 0), ("OutputAmount", 0m), ("ImportCostPrice", 100000m));
            RecordingStore.Add("ERP_ForeignCurrency", ("Id", (short)1), ("DefaultRate", 1m));
            RecordingStore.Add("ERP_AccountTerm", ("Id", (short)1), ("CenterId", 0), ("BeginDate", new DateTime(DateTime.Today.Year, 1, 1)), ("EndDate", new DateTime(DateTime.Today.Year, 12, 31)), ("IsCurrent", true), ("CostMethodId", (short)1));
            RecordingStore.Add("sp_GenCode", ("Code", "PN0001"));
            RecordingStore.Add("Acc_Account", ("Id", (short)1), ("Code", "1561"), ("Name", "Giá mua hàng hóa"), ("Inactive", false));
            // A stored bill with its voucher (as the bill is read joined to it); the versions of the bill
            // and the voucher are read back after they are written.
            RecordingStore.Add("Acc_General", ("Timestamp", new byte[8]));
            RecordingStore.Add("Acc_StoreBill", ("Id", 1), ("MethodId", (byte)1), ("PayByCash", false), ("IsDistribution", false), ("IsFinish", false), ("ProjectId", 0), ("SaleTypeId", 0),
                ("SubContactId", 0), ("TotalAmount", 0m), ("ForeignTotalAmount", 0m), ("PromotionAmount", 0m), ("Timestamp", new byte[8]), ("Id2", 1), ("BillTypeId", (byte)2), ("BranchId", (short)1),
                ("CreateDate", DateTime.Today), ("SystemDate", DateTime.Today), ("CreatedById", 0), ("CurrencyId", (short)1), ("ForeignRate", 1m), ("ProjectId2", 0), ("TermId", (short)1));
            // The terms and locks the login sets up.
            AccSecurity.SetupTermList(SharedData.AccountTermList(), SharedData.LockBillList());
            var view = (T)_module.Fire(_topic, _title);
            _form.Controls.Add(view);
            _form.Show();
            Shell.Wait(view);
            return view;
        }

        /// <summary>
        /// Chooses the product on the new line of the voucher's grid as the user does: the editor of the
        /// column's cell opened and the product picked in it.
        /// </summary>
        protected static void PickProduct(object view, string grid, string column, int productId)
        {
            var gridView = Shell.Field<GridView>(view, grid);
            gridView.FocusedRowHandle = GridControl.NewItemRowHandle;
            gridView.FocusedColumn = Shell.Field<GridColumn>(view, column);
            gridView.GridControl.Controls.OfType<DataGridView>().Single().BeginEdit(true);
            gridView.ActiveEditor.EditValue = productId;
        }

        /// <summary>
        /// Opens a new voucher, enters it as the user does and presses Lưu: the screen says it is saved,
        /// the voucher is inserted once, without a key, and its store bill and each of its lines are keyed
        /// on the id the store handed back for it.
        /// </summary>
        protected void AssertSavedOnTheNewVoucher<T>(Action<T> enter, int lines) where T : Control
        {
            using (RecordingStore.Open())
            {
                var view = Open<T>();
                enter(view);

                Assert.Equal(MessageHelper.GetMess("0001"), Shell.Save(view));
            }
            var inserts = RecordingStore.Sent("INSERT");
            Assert.Single(inserts, c => c.Contains("[Acc_General]"));
            Assert.Contains("Acc_General", RecordingStore.Identities.Keys);
            string id = RecordingStore.Identities["Acc_General"].ToString();
            Assert.Equal(id, RecordingStore.Value(Assert.Single(inserts, c => c.Contains("[Acc_StoreBill]")), "Id"));
            var details = inserts.Where(c => c.Contains("[Acc_StoreBillDetail]")).ToList();
            Assert.Equal(lines, details.Count);
            Assert.All(details, c => Assert.Equal(id, RecordingStore.Value(c, "StoreBillId")));
        }
    }
}
