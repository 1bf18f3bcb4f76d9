/*
 * Revises a stored stock transfer through the transfer presenter's GlobalUpdate on the recording
 * store, then checks the journal and ledger rows it writes. The test first nulls cached static
 * lists, then seeds two stores with accounts of their own, an open term, a lot, and the old
 * voucher, bill and line. Afterwards it reads the id the store handed out for the new voucher and
 * counts the inserts keyed on it. Dispose empties the static term and lock lists again so that
 * later tests start without them.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Reflection;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// A stock transfer (method 20) revised through the presenter's GlobalUpdate, on the recording store.
    /// </summary>
    public class TransferRevisionLedgerTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes the class after each test, so the term list set up from the store during
        /// the test does not carry over to other tests.
        /// </summary>
        public void Dispose()
        {
            AccSecurity.SetupTermList(new List<ERP_AccountTerm>(), new List<Acc_LockBill>());
        }

        /// <summary>
        /// A revised transfer of goods worth 100 000 from store 1 (account 1561) to store 2 (account
        /// 1562) gets its two journal lines on the new voucher and posts them to the two ledgers, as a
        /// new transfer does.
        /// </summary>
        [Fact]
        public void A_revised_transfer_between_stores_of_different_accounts_is_journalled_and_posted()
        {
            using (RecordingStore.Open())
            {
                SharedData.ClearWhenLogout();
                // The stores and accounts that the journal and the lists keep from an earlier read are read afresh.
                typeof(LedgerHelper).GetField("StoreList", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                typeof(SharedData).GetField("localAccountList", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                // Each store's AccountId equals its own id, so store 1 reads account 1561 and
                // store 2 reads 1562; the two sides of the transfer therefore post to different
                // accounts.
                foreach (short store in new short[] { 1, 2 })
                {
                    RecordingStore.Add("ERP_Store", ("Id", store), ("AccountId", store), ("BranchId", (short)1), ("SubBranchId", (short)1), ("StoreTypeId", 1), ("Inactive", false));
                    RecordingStore.Add("Acc_Account", ("Id", store), ("Code", "156" + store), ("Name", "Kho " + store), ("Inactive", false));
                }
                // The term runs from 1 January to 31 December of the current year, so the voucher
                // dated today falls inside it.
                RecordingStore.Add("ERP_AccountTerm", ("Id", (short)1), ("CenterId", 0), ("BeginDate", new DateTime(DateTime.Today.Year, 1, 1)), ("EndDate", new DateTime(DateTime.Today.Year, 12, 31)), ("IsCurrent", true), ("CostMethodId", (short)1));
                // This must come after the term row is added, because the term list is read from
                // the store's rows.
                AccSecurity.SetupTermList(SharedData.AccountTermList(), SharedData.LockBillList());
                // A lot of one unit worth 100000, matching the line's quantity of 1 and amount of
                // 100000.
                RecordingStore.Add("sp_GetFindLotItem", ("AutoCode", "PN0001"), ("InputDate", DateTime.Today), ("InputBillDetailId", 1), ("InputQuantity", 1), ("InputAmount", 100000m),
                    ("OutputQuantity", 0), ("OutputAmount", 0m), ("ImportCostPrice", 100000m));
                // The old transfer as stored (its id above those the store hands out), and the line as read back.
                RecordingStore.Add("Acc_General", ("Id", 1000), ("BillTypeId", (byte)1), ("BranchId", (short)1), ("CreateDate", DateTime.Today), ("SystemDate", DateTime.Today), ("CreatedById", 0),
                    ("CurrencyId", (short)1), ("ForeignRate", 1m), ("ProjectId", 0), ("TermId", (short)1), ("Timestamp", new byte[8]));
                // Method 20 is the transfer method, the same one the new bill passed to
                // GlobalUpdate carries.
                RecordingStore.Add("Acc_StoreBill", ("Id", 1000), ("MethodId", (byte)20), ("PayByCash", false), ("IsDistribution", false), ("IsFinish", false), ("ProjectId", 0), ("SaleTypeId", 0),
                    ("SubContactId", 0), ("TotalAmount", 0m), ("ForeignTotalAmount", 0m), ("PromotionAmount", 0m), ("Timestamp", new byte[8]));
                // The stored line moves one unit of product 5 from store 1 to store 2, as the new
                // line does.
                RecordingStore.Add("Acc_StoreBillDetail", ("Id", 1001), ("StoreBillId", 1000), ("OutputStoreId", (short)1), ("InputStoreId", (short)2), ("ProductId", 5), ("UnitId", (short)1), ("Quantity", 1),
                    ("Price", 0m), ("ForeignPrice", 0m), ("ProductAmount", 0m), ("ForeignProductAmount", 0m), ("Amount", 100000m), ("ForeignAmount", 100000m));
                var general = new Acc_General { BillTypeId = 1, BranchId = 1, CreateDate = DateTime.Today, CurrencyId = 1, ForeignRate = 1, TermId = 1 };
                var line = new StoreBillDetailInfo { ProductId = 5, UnitId = 1, OutputStoreId = 1, InputStoreId = 2, Quantity = 1, Amount = 100000, ForeignAmount = 100000 };

                // The old voucher and bill go in with id 1000 and an eight-byte version, the new
                // ones without an id. The list of stored detail entities is empty, while the new
                // line list holds the one line.
                View_INV03_DieuChuyenPresenter.GlobalUpdate(ERPSystemHelper.CreateInstance(), new Acc_General { Id = 1000, Timestamp = new Binary(new byte[8]), CreateDate = DateTime.Today },
                    general, new Acc_StoreBill { Id = 1000, Timestamp = new Binary(new byte[8]) }, new Acc_StoreBill { MethodId = 20 }, new List<Acc_StoreBillDetail>(),
                    new List<StoreBillDetailInfo> { line }, "Sửa");
            }

            // This is read after the store is closed: Identities holds the id handed back for the
            // Acc_General insert, which is the new voucher's id.
            string id = RecordingStore.Identities["Acc_General"].ToString();
            var inserts = RecordingStore.Sent("INSERT");
            // Exactly two journal lines and two ledger rows must name the new voucher; rows keyed
            // on 1000 or any other id do not count.
            Assert.Equal(2, inserts.FindAll(c => c.Contains("[Acc_GeneralDetail]") && RecordingStore.Value(c, "GeneralId") == id).Count);
            Assert.Equal(2, inserts.FindAll(c => c.Contains("[Acc_LedgerBody]") && RecordingStore.Value(c, "GenaralId") == id).Count);
        }
    }
}
