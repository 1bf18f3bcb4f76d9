/*
 * Turns store-bill lines into balanced general-journal lines and posts journal entries to
 * per-account ledgers. CreatedDetailFromStoreBill groups bill lines by product account. For each
 * group it emits debit/credit pairs chosen by method id, and takes every mapped account from
 * GetAccount, which rewrites a root account code through the store-method map and then resolves it
 * by code prefix. GetBodyFromGeneral pairs each run of debit lines with the credit run that
 * follows it, giving reciprocal ledger rows. InsertLedgerBody validates the term and lock date,
 * creates missing ledgers with monthly summaries, then writes body and detail rows built from
 * those pairs. RemoveLedgerBody subtracts an old entry's amounts from that month's summaries. The
 * static lists are caches shared across calls, and GetAccount reads AccountEditingList without
 * loading it, so CreatedDetailFromStoreBill or GetAccountCode must have filled it first.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using Acc_Account = ObdaVel.Accounting.Shared.Acc_Account;
using ERP_Store = ObdaVel.Accounting.Shared.ERP_Store;
using System.Diagnostics;

#endregion

namespace ObdaVel.Accounting.Client.Utility
{
    public static class LedgerHelper
    {
        #region Static Members

        /// <summary>
        /// Accounts searched by code prefix in GetAccount, GetAccountCode and the 156 fallback;
        /// filled by CreatedDetailFromStoreBill on every call, and by GetAccountCode only when the
        /// map cache is still empty.
        /// </summary>
        private static List<Acc_Account> AccountEditingList = null;
        /// <summary>
        /// Store-method map rows that redirect a root account code to a target code per method;
        /// reloaded on every CreatedDetailFromStoreBill call, and otherwise loaded lazily by the
        /// lookup methods.
        /// </summary>
        private static List<Acc_StoreMethodMap> StoreMethodMapList = null;
        /// <summary>
        /// Full account list, reloaded on each InsertLedgerBody call and used there to find an
        /// account's code and the accounts whose codes are prefixes of it.
        /// </summary>
        private static List<Acc_Account> AccountList = null;
        /// <summary>
        /// Stores with their ledger account; only ever assigned while null, so once loaded it is
        /// reused for the rest of the process.
        /// </summary>
        private static List<ERP_Store> StoreList = null;

        #endregion
        #region Publuc Method
        /// <summary>
        /// Ham tao chungtu ghi so tu bill
        /// </summary>
        /// <param name="data"></param>
        /// <param name="generalId"></param>
        /// <param name="methodId"></param>
        /// <param name="contactId"></param>
        /// <param name="PayByCash"></param>
        /// <param name="billNo"></param>
        /// <param name="ReportTaxCode"></param>
        /// <param name="billDate"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static List<Acc_GeneralDetail> CreatedDetailFromStoreBill(ERPSystemDataContext data, int generalId, byte methodId, int? contactId, bool PayByCash, string billNo, string ReportTaxCode, DateTime? billDate, List<Acc_StoreBillDetailEx> source)
        {
            // Reloaded on each call so the GetAccount calls below see the current map rows rather
            // than a list cached by an earlier call.
            StoreMethodMapList = data.Acc_StoreMethodMaps.ToList();

            // Must be set before any GetAccount call in the switch, because GetAccount resolves
            // codes against this list without loading it.
            AccountEditingList = SharedData.AccountEditingList(data);

            // Only the first call queries stores; later calls keep using that list, so stores
            // added afterwards are missing and the First lookups in the transfer case would throw
            // for them.
            if (StoreList == null)
                StoreList = data.ERP_Stores.ToList();


            // Fallback account for groups whose lines carry no product account: the first account
            // whose code starts with 156. First throws InvalidOperationException when no such
            // account exists, even if no group ever needs the fallback.
            short LineAccountId = AccountEditingList.First(c => c.Code.StartsWith("156")).Id;

            // Lines with a null ProductAccountId form one group of their own with a null key; each
            // group is posted independently, so a bill spanning three product accounts yields
            // three sets of pairs.
            List<IGrouping<short?, Acc_StoreBillDetailEx>> grouped = source.GroupBy(c => c.ProductAccountId).ToList();

            // Order in this list carries meaning: every credit line copies Last() from the debit
            // added just before it, and GetBodyFromGeneral later splits the list into debit runs
            // followed by credit runs.
            List<Acc_GeneralDetail> returnGeneralDetail = new List<Acc_GeneralDetail>();
            foreach (var item in grouped)
            {
                // Method ids come in families that share one posting rule; an id not listed in any
                // case adds nothing for the group, and the result may then be empty.
                switch (methodId)
                {
                    case 2:
                    case 24:
                    case 25:
                    case 26:

                        // With a null key the goods pair is skipped but the VAT pair below is
                        // still posted for the group. Example: lines Amount 110/VAT 10 and Amount
                        // 55/VAT 5 give a goods debit of 150, then a VAT debit of 15, each
                        // balanced by an equal credit.
                        if (item.Key != null)
                        {
                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                AccountId = item.Key.Value,
                                Debit = item.Sum(c => c.Amount - c.VATAmount.GetValueOrDefault(0)),
                                ForeignDebit = item.Sum(c => c.ForeignAmount - c.ForeignVATAmount.GetValueOrDefault(0)),
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });

                            // Credit copies the amount of the debit just added, so the pair
                            // balances exactly; inserting another line between them would make the
                            // credit copy the wrong amount.
                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "331"),
                                Credit = returnGeneralDetail.Last().Debit,
                                ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });

                            // The contact check runs after the line is added, but the exception
                            // leaves the method, so the caller receives no lines at all.
                            if (returnGeneralDetail.Last().ContactId == null)
                                throw new Exception("Bạn chưa nhập Đơn vị");

                        }
                        // Sum over nullable decimals skips null VAT amounts and yields 0 when all
                        // are null; a zero VAT pair is dropped by the RemoveAll at the end.
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "1331"),//Thuế giá trì gia tăng được khấu trừ của hàng hóa dịch vụ
                            Debit = item.Sum(c => c.VATAmount),
                            ForeignDebit = item.Sum(c => c.ForeignVATAmount),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            ContactId = contactId,
                            AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "331"),
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });

                        if (returnGeneralDetail.Last().ContactId == null)
                            throw new Exception("Bạn chưa nhập Đơn vị");
                        break;

                    case 7:
                    case 36:
                    case 37:
                    case 38:

                        // Same shape as the family above, except that the non-cash side of each
                        // pair resolves from root code 336 instead of 331.
                        if (item.Key != null)
                        {
                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                AccountId = item.Key.Value,
                                Debit = item.Sum(c => c.Amount - c.VATAmount.GetValueOrDefault(0)),
                                ForeignDebit = item.Sum(c => c.ForeignAmount - c.ForeignVATAmount.GetValueOrDefault(0)),
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });

                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "336"),
                                Credit = returnGeneralDetail.Last().Debit,
                                ForeignCredit = returnGeneralDetail.Last().ForeignDebit, 
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });

                            if (returnGeneralDetail.Last().ContactId == null)
                                throw new Exception("Bạn chưa nhập Đơn vị");

                        }
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "1331"),//Thuế giá trì gia tăng được khấu trừ của hàng hóa dịch vụ
                            Debit = item.Sum(c => c.VATAmount),
                            ForeignDebit = item.Sum(c => c.ForeignVATAmount),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            ContactId = contactId,
                            AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "336"),
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        if (returnGeneralDetail.Last().ContactId == null)
                            throw new Exception("Bạn chưa nhập Đơn vị");
                        break;

                    case 1:
                    case 21:
                    case 22:
                    case 23:
                        
                        // Amounts are rounded before use so that the goods debit equals the two
                        // credits exactly. Example: product 1000, discount 100, unpaid 0, import
                        // tax 50 gives dd 900, dt 50, a debit of 950, and credits of 900 and 50.
                        decimal dd = Math.Round(item.Sum(c => c.ProductAmount - c.DiscountAmount.GetValueOrDefault(0) - c.UnpaidAmount.GetValueOrDefault(0)), 0);
                        decimal dq = Math.Round(item.Sum(c => c.ForeignProductAmount - c.ForeignDiscountAmount.GetValueOrDefault(0) - c.ForeignUnpaidAmount.GetValueOrDefault(0)), 2);
                        decimal dt = Math.Round(item.Sum(c => c.ImportTaxAmount.GetValueOrDefault(0)), 0);
                        decimal ex = Math.Round(item.Sum(c => c.ForeignImportTaxAmount.GetValueOrDefault(0)), 2);
                        if (item.Key != null)
                        {
                            returnGeneralDetail.Add(new Acc_GeneralDetail()//Nguyên vật liệu
                            {
                                GeneralId = generalId,
                                AccountId = item.Key.Value,
                                Debit = dd + dt,
                                ForeignDebit = dq + ex,
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });

                            // The goods debit is split across two credits: this line takes the net
                            // product amount and the next line takes the import tax.
                            returnGeneralDetail.Add(new Acc_GeneralDetail()// Phải trả
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "331"),
                                Credit = dd,
                                ForeignCredit = dq,
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });

                            // The check sits before the import-tax line so that Last() still
                            // refers to the payable or cash line carrying the contact.
                            if (returnGeneralDetail.Last().ContactId == null)
                                throw new Exception("Bạn chưa nhập Đơn vị");

                            returnGeneralDetail.Add(new Acc_GeneralDetail()//Thuế nhập khẩu
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = GetAccount(methodId, "3333"),
                                Credit = dt,
                                ForeignCredit = ex,
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });
                        }
                        // Import VAT is posted without a contact and without a contact check. Its
                        // credit, mapped from 33312, copies this debit.
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "1331"),//Thuế giá trì gia tăng được khấu trừ của hàng hóa dịch vụ
                            Debit = item.Sum(c => c.VATAmount),
                            ForeignDebit = item.Sum(c => c.ForeignVATAmount),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "33312"), //Thue nop gia tang hang nhap khau
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        break;

                    case 3:
                    case 27:
                    case 28:
                    case 29:

                        // Posts the net amount (amount minus VAT) for every group, whatever the
                        // group key, against receivable or cash; the VAT pair that follows uses
                        // the same counter-account.
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "531"),
                            Debit = item.Sum(c => c.Amount - c.VATAmount.GetValueOrDefault(0)),
                            ForeignDebit = item.Sum(c => c.ForeignAmount - c.ForeignVATAmount.GetValueOrDefault(0)),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            ContactId = contactId,
                            AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "131"),
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        if (returnGeneralDetail.Last().ContactId == null)
                            throw new Exception("Bạn chưa nhập Đơn vị");


                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "3331"),
                            Debit = item.Sum(c => c.VATAmount.GetValueOrDefault(0)),
                            ForeignDebit = item.Sum(c => c.ForeignVATAmount.GetValueOrDefault(0)),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            ContactId = contactId,
                            AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "131"),
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        if (returnGeneralDetail.Last().ContactId == null)
                            throw new Exception("Bạn chưa nhập Đơn vị");
                        // Only the group's first line decides whether, and to which sale account,
                        // the net amount is moved; sale accounts on the other lines are ignored.
                        // The pair debits that sale account and credits the mapped 531 account by
                        // the same net total.
                        if (item.First().SaleAccountId != null)//Giảm trừ doanh thu
                        {
                          returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                AccountId = item.First().SaleAccountId.Value,
                                Debit = item.Sum(c => c.Amount - c.VATAmount.GetValueOrDefault(0)),
                                ForeignDebit = item.Sum(c => c.ForeignAmount - c.ForeignVATAmount.GetValueOrDefault(0)),
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });
                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                AccountId = GetAccount(methodId, "531"),
                                Credit = returnGeneralDetail.Last().Debit,
                                ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });
                        }
                        break;

                    case 5:
                    case 30:
                    case 31:
                    case 32:

                        // Debits the product account at the full product amount, with no discount
                        // or VAT, against the mapped 338 account; a null-key group adds nothing
                        // here and no contact check runs.
                        if (item.Key != null)
                        {
                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = item.Key.Value,
                                Debit = item.Sum(c => c.ProductAmount),
                                ForeignDebit = item.Sum(c => c.ForeignProductAmount),
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });

                            returnGeneralDetail.Add(new Acc_GeneralDetail()//Cong no tu tra hang
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = GetAccount(methodId, "338"),
                                Credit = returnGeneralDetail.Last().Debit,
                                ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });
                        }
                        break;

                    case 6:
                    case 33:
                    case 34:
                    case 35:

                        // accId is declared in this switch section but shares scope with the whole
                        // switch, so the later cases reuse it after assigning it afresh. A null
                        // group key falls back to the 156 account found above.
                        short accId = LineAccountId;
                        if (item.Key != null) accId = item.Key.Value;
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = accId,
                            Debit = item.Sum(c => c.Amount),
                            ForeignDebit = item.Sum(c => c.ForeignAmount),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "157"),
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        break;

                    case 8:
                    case 39:
                    case 40:
                    case 41:

                        // Same shape as the previous family, but the credit resolves from root
                        // code 154 instead of 157.
                        accId = LineAccountId;
                        if (item.Key != null) accId = item.Key.Value;
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = accId,
                            Debit = item.Sum(c => c.Amount),
                            ForeignDebit = item.Sum(c => c.ForeignAmount),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "154"),
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        break;

                    case 14:
                    case 56:
                    case 57:
                    case 58:

                        // The revenue pair uses product amount minus discount and minus unpaid
                        // amount and needs a sale account on the first line; the VAT pair after it
                        // is added either way, with receivable or cash debited and the mapped 3331
                        // account credited.
                        if (item.First().SaleAccountId != null)//Giảm trừ doanh thu
                        {
                            returnGeneralDetail.Add(new Acc_GeneralDetail()//Giảm trừ doanh thu
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "131"),
                                Debit = item.Sum(c => c.ProductAmount - c.DiscountAmount.GetValueOrDefault(0) - c.UnpaidAmount.GetValueOrDefault(0)),
                                ForeignDebit = item.Sum(c => c.ForeignProductAmount - c.ForeignDiscountAmount.GetValueOrDefault(0) - c.ForeignUnpaidAmount.GetValueOrDefault(0)),
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });
                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                AccountId = item.First().SaleAccountId.Value,
                                Credit = returnGeneralDetail.Last().Debit,
                                ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });
                        }

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            ContactId = contactId,
                            AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "131"),
                            Debit = item.Sum(c => c.VATAmount.GetValueOrDefault(0)),
                            ForeignDebit = item.Sum(c => c.ForeignVATAmount.GetValueOrDefault(0)),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "3331"),
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });

                        break;

                    case 10:
                    case 19:
                    case 42:
                    case 43:
                    case 44:
                    case 45:
                    case 46:
                    case 73:
                    case 74:
                    case 75:

                        // Same rule as the previous family, over a wider set of method ids.
                        if (item.First().SaleAccountId != null)
                        {
                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "131"),
                                Debit = item.Sum(c => c.ProductAmount - c.DiscountAmount.GetValueOrDefault(0) - c.UnpaidAmount.GetValueOrDefault(0)),
                                ForeignDebit = item.Sum(c => c.ForeignProductAmount - c.ForeignDiscountAmount.GetValueOrDefault(0) - c.ForeignUnpaidAmount.GetValueOrDefault(0)),
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });

                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                AccountId = item.First().SaleAccountId.Value,
                                Credit = returnGeneralDetail.Last().Debit,
                                ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });
                        }

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            ContactId = contactId,
                            AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "131"),
                            Debit = item.Sum(c => c.VATAmount.GetValueOrDefault(0)),
                            ForeignDebit = item.Sum(c => c.ForeignVATAmount.GetValueOrDefault(0)),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "3331"),
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        break;

                    case 16:
                    case 64:
                    case 65:
                    case 66:

                        // Same shape as the sales families, but the non-cash side maps 136, and
                        // revenue is credited to the mapped 512 account rather than to the line's
                        // sale account.
                        if (item.First().SaleAccountId != null)
                        {
                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "136"),
                                Debit = item.Sum(c => c.ProductAmount - c.DiscountAmount.GetValueOrDefault(0) - c.UnpaidAmount.GetValueOrDefault(0)),
                                ForeignDebit = item.Sum(c => c.ForeignProductAmount - c.ForeignDiscountAmount.GetValueOrDefault(0) - c.ForeignUnpaidAmount.GetValueOrDefault(0)),
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });

                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                AccountId = GetAccount(methodId, "512"),
                                Credit = returnGeneralDetail.Last().Debit,
                                ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });
                        }

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            ContactId = contactId,
                            AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "136"),
                            Debit = item.Sum(c => c.VATAmount.GetValueOrDefault(0)),
                            ForeignDebit = item.Sum(c => c.ForeignVATAmount.GetValueOrDefault(0)),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "3331"),
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        break;

                    case 11:
                    case 18:
                    case 47:
                    case 48:
                    case 49:
                    case 70:
                    case 71:
                    case 72:

                        // Only the VND side is set on the debit, so ForeignDebit stays null; the
                        // credit copies that null, and the rounding loop skips null fields.
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "641"),
                            Debit = item.Sum(c => c.ProductAmount - c.DiscountAmount.GetValueOrDefault(0) - c.UnpaidAmount.GetValueOrDefault(0)),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "512"),
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        break;

                    case 12:
                    case 50:
                    case 51:
                    case 52:

                        // Reverses a purchase: debits payable or cash and credits the product
                        // account at the net product amount; the VAT pair then credits the mapped
                        // 1331 account.
                        if (item.Key != null)
                        {
                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "331"),
                                Debit = item.Sum(c => c.ProductAmount - c.DiscountAmount.GetValueOrDefault(0) - c.UnpaidAmount.GetValueOrDefault(0)),
                                ForeignDebit = item.Sum(c => c.ForeignProductAmount - c.ForeignDiscountAmount.GetValueOrDefault(0) - c.ForeignUnpaidAmount.GetValueOrDefault(0)),
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });
                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                AccountId = item.Key.Value,
                                Credit = returnGeneralDetail.Last().Debit,
                                ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });
                        }

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            ContactId = contactId,
                            AccountId = PayByCash ? GetAccount(methodId, "111") : GetAccount(methodId, "331"),
                            Debit = item.Sum(c => c.VATAmount),
                            ForeignDebit = item.Sum(c => c.ForeignVATAmount),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "1331"), // tHUE
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        break;

                    case 13:
                    case 53:
                    case 54:
                    case 55:

                        if (item.Key != null)
                        {
                            // RootCostAmount feeds both the VND and the foreign amounts here. The
                            // first pair moves cost from the product account into 138, and the
                            // second pair clears 138 into 811 with the same total, so the second
                            // pair is posted even for a null-key group.
                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = GetAccount(methodId, "138"),
                                Debit = item.Sum(c => c.RootCostAmount),
                                ForeignDebit = item.Sum(c => c.RootCostAmount),
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });

                            returnGeneralDetail.Add(new Acc_GeneralDetail()
                            {
                                GeneralId = generalId,
                                ContactId = contactId,
                                AccountId = item.Key.Value,

                                Credit = returnGeneralDetail.Last().Debit,
                                ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                                BillDate = billDate,
                                BillNo = billNo,
                                ReportTaxCode = ReportTaxCode
                            });
                        }

                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            ContactId = contactId,
                            AccountId = GetAccount(methodId, "811"),
                            Debit = item.Sum(c => c.RootCostAmount),
                            ForeignDebit = item.Sum(c => c.RootCostAmount),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            ContactId = contactId,
                            AccountId = GetAccount(methodId, "138"),
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        break;

                    case 15:
                    case 61:
                    case 62:
                    case 63:

                        // Mirror of the 157 family above: the mapped 157 account is debited, and
                        // the product account, or the 156 fallback, is credited.
                        accId = LineAccountId;
                        if (item.Key != null) accId = item.Key.Value;
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "157"),
                            Debit = item.Sum(c => c.Amount),
                            ForeignDebit = item.Sum(c => c.ForeignAmount),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = accId,
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        break;

                    case 17:
                    case 67:
                    case 68:
                    case 69:

                        // Mirror of the 154 family above: the mapped 154 account is debited, and
                        // the product account, or the 156 fallback, is credited.
                        accId = LineAccountId;
                        if (item.Key != null) accId = item.Key.Value;
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = GetAccount(methodId, "154"),
                            Debit = item.Sum(c => c.Amount),
                            ForeignDebit = item.Sum(c => c.ForeignAmount),
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        returnGeneralDetail.Add(new Acc_GeneralDetail()
                        {
                            GeneralId = generalId,
                            AccountId = accId,
                            Credit = returnGeneralDetail.Last().Debit,
                            ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                            BillDate = billDate,
                            BillNo = billNo,
                            ReportTaxCode = ReportTaxCode
                        });
                        break;



                    case 20:
                    case 76:
                    case 77:
                    case 78:
                        // Both store accounts come from the first source line, so every group uses
                        // the same pair of stores. A store missing from the cached list throws,
                        // and a store without an account yields 0.
                        if (source.Count > 0)
                        {
                            var LastAcc = StoreList.First(c => c.Id == source[0].InputStoreId).AccountId.GetValueOrDefault();
                            var FirstAcc = StoreList.First(c => c.Id == source[0].OutputStoreId).AccountId.GetValueOrDefault();
                            // Nothing is posted when both stores share one account. These lines
                            // carry no bill number or date, so GetBodyFromGeneral finds none to
                            // copy.
                            if (LastAcc != FirstAcc)
                            {
                                returnGeneralDetail.Add(new Acc_GeneralDetail()
                                {
                                    GeneralId = generalId,
                                    AccountId = FirstAcc,
                                    Debit = item.Sum(c => c.Amount),
                                    ForeignDebit = item.Sum(c => c.ForeignAmount),
                                    ReportTaxCode = ReportTaxCode
                                });
                                returnGeneralDetail.Add(new Acc_GeneralDetail()
                                {
                                    GeneralId = generalId,
                                    AccountId = LastAcc,
                                    Credit = returnGeneralDetail.Last().Debit,
                                    ForeignCredit = returnGeneralDetail.Last().ForeignDebit,
                                    ReportTaxCode = ReportTaxCode
                                });
                            }
                        }
                        break;
                }


            }
            
            // VND amounts round to whole units and foreign amounts to two places, using
            // Math.Round's default midpoint-to-even rule; for example 12.5 becomes 12 and 13.5
            // becomes 14.
            foreach (Acc_GeneralDetail obj in returnGeneralDetail)
            {
                if(obj.Credit != null) obj.Credit = Math.Round(obj.Credit.Value, 0);
                if (obj.ForeignCredit != null) obj.ForeignCredit = Math.Round(obj.ForeignCredit.Value, 2);
                if (obj.Debit != null) obj.Debit = Math.Round(obj.Debit.Value, 0);
                if (obj.ForeignDebit != null) obj.ForeignDebit = Math.Round(obj.ForeignDebit.Value, 2);
            }

            // Drops every line whose VND debit and credit are both zero or null, even when it
            // carries a foreign amount; this removes empty VAT and import-tax lines.
            returnGeneralDetail.RemoveAll(c => c.Debit.GetValueOrDefault(0) == 0 && c.Credit.GetValueOrDefault(0)==0);
            return returnGeneralDetail;
        }

        /// <summary>
        /// Resolves a root code to an account id. A map row for the current SystemConfig.CenterId,
        /// this method and this root code replaces the code with its non-empty target. The id then
        /// comes from the first account whose code starts with the result. Example: root 331 mapped
        /// to 3311 returns the first account starting with 3311; with no map row the result is
        /// whichever 331-prefixed account comes first in list order. Throws when no account
        /// matches.
        /// </summary>
        public static short GetAccount(byte MethodId, string AccountCode)
        {
            string code = AccountCode;

            
                // Loads the map through a short-lived data context only when no caller has filled
                // it yet; an existing cache is never refreshed here.
                if (StoreMethodMapList == null)
                    using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                    {
                        StoreMethodMapList = data.Acc_StoreMethodMaps.ToList();
                    }

            Acc_StoreMethodMap map = StoreMethodMapList.FirstOrDefault(c => c.CenterId == SystemConfig.CenterId && c.MethodId == MethodId && c.RootCode == AccountCode);

            if (map != null && !string.IsNullOrEmpty(map.TagetCode))
                code = map.TagetCode;

            return AccountEditingList.First(c => c.Code.StartsWith(code)).Id;
             
        }

        /// <summary>
        /// Same resolution as GetAccount, but it returns the account code. Its map lookup does not
        /// filter by center, and it fills the account cache too when the map cache is empty.
        /// </summary>
        public static string GetAccountCode(byte MethodId, string AccountCode)
        {
            string code = AccountCode;

            if (StoreMethodMapList == null)
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    AccountEditingList = SharedData.AccountEditingList(data);
                    StoreMethodMapList = data.Acc_StoreMethodMaps.ToList();
                }

            Acc_StoreMethodMap map = StoreMethodMapList.FirstOrDefault(c => c.MethodId == MethodId && c.RootCode == AccountCode);

            if (map != null && !string.IsNullOrEmpty(map.TagetCode))
                code = map.TagetCode;

            return AccountEditingList.First(c => c.Code.StartsWith(code)).Code;
        }

        /// <summary>
        /// Hàm lấy thông tịn tài khoản (ko bao gồm tk trung gian) để ghi sổ từ định khoản kế toán
        /// </summary>
        /// <param name="generalDetails"></param>
        /// <returns></returns>
        public static List<LedgerBodyInfo> GetBodyFromGeneral(List<Acc_GeneralDetail> generalDetails)
        {
            // Reads the details as blocks: a run of lines with Debit set, followed by a run with
            // Credit set. A line with both set counts as a debit. Each debit line is crossed with
            // each credit line in its block.
            List<LedgerBodyInfo> result = new List<LedgerBodyInfo>();
            for (int i = 0; i < generalDetails.Count; )
            {
                List<Acc_GeneralDetail> listDebit = new List<Acc_GeneralDetail>();
                List<Acc_GeneralDetail> listCredit = new List<Acc_GeneralDetail>();

                // A line with neither Debit nor Credit set leaves both runs empty, which the check
                // below rejects by throwing.
                while (i < generalDetails.Count && generalDetails[i].Debit != null)
                {
                    listDebit.Add(generalDetails[i]);
                    i++;
                }

                while (i < generalDetails.Count && generalDetails[i].Credit != null)
                {
                    listCredit.Add(generalDetails[i]);
                    i++;
                }

                // && binds tighter than ||, so this throws when neither side has exactly one line,
                // or when the two sides' totals differ. Debits 100 and 50 against a single credit
                // of 150 pass; two debits against two credits throw.
                if (listCredit.Count != 1 && listDebit.Count != 1 || listDebit.Sum(c => c.Debit.Value) != listCredit.Sum(c => c.Credit.Value))
                    throw new Exception("Định khoản không đúng định dạng.");
                for (int x = 0; x < listDebit.Count; x++)
                {
                    for (int y = 0; y < listCredit.Count; y++)
                    {

                        // Because one side of a valid block is a single line, the minimum equals
                        // the amount of the line on the many side. Example: debits 100 and 50
                        // against a credit of 150 produce rows of 100 and 50.
                        decimal valueVND = Math.Min(listCredit[y].Credit.Value, listDebit[x].Debit.Value);
                        decimal valueForeign = Math.Min(listCredit[y].ForeignCredit.GetValueOrDefault(0), listDebit[x].ForeignDebit.GetValueOrDefault(0));

                        //Có hỗ trợ nếu 1 bên có 1 bên không có thì chuyển thẳng luôn
                        if (listCredit[y].DepartmentId != null && listDebit[x].DepartmentId != null && listCredit[y].DepartmentId != listDebit[x].DepartmentId)
                        {
                            throw new Exception("Định khoản sai tên phòng ban." + 
                                "\nCách sửa: " +
                                "\n-  Chỉ nhập phòng ban ở ghi nợ hoặc ghi có." +
                                "\n - Phòng ban ghi có và ghi nợ nếu có giá trị thì phải giống nhau.");
                        }

                        string billNo = listDebit[x].BillNo;
                        DateTime? billDate = listDebit[x].BillDate;
                        // The debit line's bill number and date are used when present, otherwise
                        // the credit line's; both are taken together so they stay consistent.
                        if (string.IsNullOrWhiteSpace(billNo))
                        {
                            billNo = listCredit[y].BillNo;
                            billDate = listCredit[y].BillDate;
                        }

                        int? DepartmentId = listDebit[x].DepartmentId;
                        if (!DepartmentId.HasValue) { DepartmentId = listCredit[y].DepartmentId; }
                        // Each pairing yields two mirrored rows, one per account, each naming the
                        // other account as reciprocal, with the same amounts and department.
                        result.Add(new LedgerBodyInfo()
                        {
                            AccountId = listDebit[x].AccountId,
                            ReciprocalAccount = listCredit[y].AccountId,
                            DepartmentId = DepartmentId,
                            BillDate = billDate,
                            BillNo = billNo,
                            Debit = valueVND,
                            Credit = null,
                            ForeignDebit = valueForeign,
                            ForeignCredit = null
                        });

                        result.Add(new LedgerBodyInfo()
                        {
                            AccountId = listCredit[y].AccountId,
                            ReciprocalAccount = listDebit[x].AccountId,
                            DepartmentId = DepartmentId,
                            BillDate = billDate,
                            BillNo = billNo,
                            Debit = null,
                            Credit = valueVND,
                            ForeignDebit = null,
                            ForeignCredit = valueForeign
                        });
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Insert ttín chung tu ke toan vào sổ nhật kí chung, tao mới sổ cho tài khoản chưa tồn tại, insert chi tiết sổ
        /// </summary>
        /// <param name="data"></param>
        /// <param name="general"></param>
        /// <param name="generalDetails"></param>
        /// <param name="result"></param>
        public static void InsertLedgerBody(ERPSystemDataContext data, Acc_General general, List<Acc_GeneralDetail> generalDetails, ref List<object> result)
        {
            // SystemDate is stamped before any validation, so it is changed on the passed entity
            // even when a check below throws.
            general.SystemDate = DateTime.Now;
            if (result == null) result = new List<object>();

            // Throws InvalidOperationException when the entry's TermId is not in the term list.
            var term = ObdaVel.Accounting.Shared.SharedData.AccountTermList(data).First(c => c.Id == general.TermId);

            AccountList = ObdaVel.Accounting.Shared.SharedData.AccountList(data);

            DateTime BeginTerm = term.BeginDate;
            DateTime EndTerm = term.EndDate;

            // Compares dates only, so any time on the term's first or last day is accepted.
            if (general.CreateDate.Date < BeginTerm.Date || general.CreateDate.Date > EndTerm.Date)
            {
                throw new Exception(string.Format("Ngày ghi sổ không thuộc kỳ đang chọn: {0}.", term.Name));
            }

            if (ObdaVel.Accounting.Shared.AccSecurity.IsLockBill(general.CreateDate))
            {
                throw new Exception("Ngày ngày này đã bị khóa sổ.");
            }

            // With null details the checks above still run, but nothing is written.
            if (generalDetails == null) return;

            List<short> AccIdList = generalDetails.Select(c => c.AccountId).Distinct().ToList();

            if (AccIdList.Count == 0) throw new Exception("Không có gì để ghi sổ.");

            // Only ledgers with currency 1 for this term and branch count; the count comparison
            // below assumes one such ledger per account.
            List<LedgerCompact> AccLederList = data.Acc_Ledgers.
                Where(c => c.CurrencyId == 1 &&
                    c.TermId == general.TermId &&
                    c.BranchId == general.BranchId &&
                    AccIdList.Contains(c.AccountId))
                    .Select(c => new LedgerCompact
                    {
                        LederId = c.Id,
                        AccountId = c.AccountId,
                        BranchId = c.BranchId
                    }).Distinct().ToList();


            if (AccLederList.Count != AccIdList.Count)
            {
                // Accounts used in the entry that have no ledger yet in this term and branch.
                List<short> old = AccIdList.Where(c => AccLederList.FindIndex(s => s.AccountId == c) == -1).ToList();
                foreach (short accNew in old)
                {
                    string code = AccountList.First(c => c.Id == accNew).Code;
                    // Picks the account itself plus every account whose code is a prefix of its
                    // code. Example: a missing 1561 also covers any of 1, 15 and 156 that exist,
                    // so parent ledgers get created too.
                    List<Acc_Account> accountList = AccountList.Where(c => code.StartsWith(c.Code)).ToList();
                    foreach (Acc_Account account in accountList)
                    {
                        if (
                            !data.Acc_Ledgers.Any(
                                c =>
                                    c.BranchId == general.BranchId && c.TermId == term.Id && c.AccountId == account.Id &&
                                    c.CurrencyId == 1))
                        {
                            var summaryList = new List<Acc_LedgerSummary>();
                            var ledger = new Acc_Ledger { TermId = general.TermId, BranchId = general.BranchId, AccountId = account.Id, CurrencyId = 1, CreditBalance = 0, DebitBalance = 0, ForeignCreditBalance = 0, ForeignDebitBalance = 0 };
                            data.Acc_Ledgers.InsertOnSubmit(ledger);
                            // Submitted at once so that the ledger's generated Id is available to
                            // the monthly summaries below.
                            data.SubmitChanges();
                            result.Add(ledger);
                            // One summary per month, 1 to 12, all starting at zero;
                            // RemoveLedgerBody later adjusts the row for the entry's month.
                            for (int i = 1; i <= 12; i++)
                            {
                                summaryList.Add(new Acc_LedgerSummary { LedgerId = ledger.Id, CreditInMonth = 0, DebitInMonth = 0, ForeignCreditInMonth = 0, ForeignDebitInMonth = 0, Month = i });
                            }
                            data.Acc_LedgerSummaries.InsertAllOnSubmit(summaryList);
                            data.SubmitChanges();
                            result.Add(summaryList);

                            // Only accounts actually used in the entry join the list that
                            // receives body rows. Other parent ledgers are created but get no body
                            // rows here.
                            if (AccIdList.Contains(account.Id))
                                AccLederList.Add(new LedgerCompact { AccountId = ledger.AccountId, LederId = ledger.Id, BranchId = ledger.BranchId });
                        }
                    }
                }

                System.Diagnostics.Debug.WriteLine("Khởi tạo sổ mơi");
            }

            // Built after the ledgers above have been created and submitted, so a malformed entry
            // that throws here leaves those new ledgers saved.
            List<LedgerBodyInfo> bodysInfo = GetBodyFromGeneral(generalDetails);


            List<Acc_LedgerBody> bodys = new List<Acc_LedgerBody>();
            List<Acc_LedgerBodyDetail> bodys_detail = new List<Acc_LedgerBodyDetail>();

            // One body row per ledger the entry touches, submitted first so that each body's Id
            // exists before detail rows reference it.
            foreach (LedgerCompact accLeder in AccLederList)
            {
                bodys.Add(new Acc_LedgerBody() { GenaralId = general.Id, LedgerId = accLeder.LederId });
            }
            data.Acc_LedgerBodies.InsertAllOnSubmit(bodys);
            data.SubmitChanges();
            result.Add(bodys);

            foreach (Acc_LedgerBody body in bodys)
            {
                // Each body receives every pairing row whose own account is that ledger's account,
                // which covers both its debit rows and its credit rows.
                bodys_detail.AddRange(bodysInfo.Where(c => c.AccountId == AccLederList.First(s => s.LederId == body.LedgerId).AccountId).Select(c => new Acc_LedgerBodyDetail()
                {
                    LedgerBodyId = body.Id,
                    ReciprocalAccount = c.ReciprocalAccount,
                    DepartmentId = c.DepartmentId,
                    BillDate = c.BillDate,
                    BillNo = c.BillNo,
                    Debit = c.Debit,
                    Credit = c.Credit,
                    ForeignDebit = c.ForeignDebit,
                    ForeignCredit = c.ForeignCredit
                }).ToList());
            }

            data.Acc_LedgerBodyDetails.InsertAllOnSubmit(bodys_detail);
            data.SubmitChanges();
            result.Add(bodys_detail);
        }
        /// <summary>
        /// Trừ số phát sinh trong tháng của các sổ đã ghi theo chứng từ cũ
        /// </summary>
        /// <param name="data"></param>
        /// <param name="generalOld"></param>
        /// <param name="generalDetailsOld">Truyền vào null neu ko muon tru so phat sinh</param>
        /// <param name="result"></param>
        public static void RemoveLedgerBody(ERPSystemDataContext data, Acc_General generalOld, List<Acc_GeneralDetail> generalDetailsOld, ref List<object> result)
        {
            // The lock check uses the old entry's date, so an entry dated in a locked period
            // cannot be reversed here.
            if (ObdaVel.Accounting.Shared.AccSecurity.IsLockBill(generalOld.CreateDate))
            {
                throw new Exception("Ngày ngày này đã bị khóa sổ.");
            }

            if (result == null) result = new List<object>();

            List<Acc_LedgerBody> sourceBody = data.Acc_LedgerBodies.Where(c => c.GenaralId == generalOld.Id).ToList();

            // Only ledgers whose body rows have IsCommit set are adjusted; body rows with IsCommit
            // null leave their summaries untouched.
            List<int> LedgerIdList = data.Acc_LedgerBodies.Where(c => c.GenaralId == generalOld.Id && c.IsCommit.HasValue).Select(c => c.LedgerId).Distinct().ToList();
            if (LedgerIdList.Count > 0)
            {
                // Filters on month alone; the ledger ids already tie each summary to one term and
                // branch.
                List<Acc_LedgerSummary> summaryList = data.Acc_LedgerSummaries.Where(c => c.Month == generalOld.CreateDate.Month && LedgerIdList.Contains(c.LedgerId)).ToList();
                foreach (Acc_LedgerSummary summary in summaryList)
                {
                    // Passing null details loads the summaries but changes nothing, though they
                    // are still added to result.
                    if (generalDetailsOld != null)
                    {
                        // Subtracts the old entry's total debit and total credit for the ledger's
                        // account from that month. Example: lines debiting the account 100 and 50
                        // lower DebitInMonth by 150.
                        decimal? debit = generalDetailsOld.Where(c => c.AccountId == summary.Acc_Ledger.AccountId).Sum(c => c.Debit.GetValueOrDefault(0));
                        if (debit != null)
                            summary.DebitInMonth -= debit.Value;

                        decimal? credit = generalDetailsOld.Where(c => c.AccountId == summary.Acc_Ledger.AccountId).Sum(c => c.Credit.GetValueOrDefault(0));
                        if (credit != null)
                            summary.CreditInMonth -= credit.Value;
                    }
                }
                result.Add(summaryList);
            }

            // This method only adjusts summaries; body and detail rows of the old entry are left
            // in place.
            data.SubmitChanges();

        }
        #endregion
    }
}
