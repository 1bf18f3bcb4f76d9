/*
 * Builds an account detail ledger for the accounting client. LaySoChiTietTK works out an account's
 * opening debit and credit balances as of a start date. GetAndShowLedger combines those balances
 * with the entry lines posted between two dates and sends both to the view. Opening balances come
 * from three layers: each ledger's stored balance for the term, its monthly summaries for earlier
 * months, and individual entry lines from the first of the start date's month up to the day before
 * the start date. Database work runs inside ActionItem bodies, and results reach the view only
 * through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Accounting.Client
{
    public class View_SoCaiPresenter : Presenter<IView_SoCai>
    {
        /// <summary>
        /// Outputs the opening balances as of frDate in both base and foreign amounts, plus the ids
        /// of the ledgers that matched. When TongHop is true, every ledger whose account code
        /// starts with AccountCode is included, so child accounts are summed together. Otherwise
        /// only the ledger with AccountId equal to AccID is used. toDate is not read here.
        /// </summary>
        public static void LaySoChiTietTK(int termID, List<short> BranchIdList, int AccID, string AccountCode, bool TongHop, DateTime frDate, DateTime toDate, out decimal DebitBalance, out decimal CreditBalance, out decimal ForeignDebitBalance, out decimal ForeignCreditBalance, out List<int> LedgerId)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Eager-loads the summary and detail children, because the loop below reads
                // Acc_LedgerSummaries on each ledger after the query has run.
                DataLoadOptions dlo = new DataLoadOptions();
                dlo.LoadWith<Acc_Ledger>(lb => lb.Acc_LedgerSummaries);
                dlo.LoadWith<Acc_LedgerBody>(lb => lb.Acc_LedgerBodyDetails);
                dlo.LoadWith<Acc_LedgerBody>(lb => lb.Acc_General);
                db.LoadOptions = dlo;

                // n is the number of whole months before frDate's month. For example, frDate = 15
                // March gives n = 2, so summary rows with Month 1 and 2 are added below.
                int n = frDate.Month - 1;

                // An empty code is looked up from AccID. The lookup needs an account with that id
                // to exist, since .Code is read on the result.
                if (string.IsNullOrEmpty(AccountCode) && AccID > 0)
                    AccountCode = db.Acc_Accounts.FirstOrDefault(c => c.Id == AccID).Code;
                var wherelinqOL = PredicateBuilder.True<Acc_Ledger>();
                wherelinqOL = wherelinqOL.And(c => c.TermId == termID);
                if (BranchIdList != null && BranchIdList.Count > 0)
                    wherelinqOL = wherelinqOL.And(c => BranchIdList.Contains(c.BranchId));
                if (TongHop)
                    wherelinqOL = wherelinqOL.And(c => c.Acc_Account.Code.StartsWith(AccountCode));
                else
                    wherelinqOL = wherelinqOL.And(c => c.AccountId == AccID);
                var olDauThang = db.Acc_Ledgers.Where(wherelinqOL).ToList();
                var DuNoDauKy = olDauThang.Sum(c => c.DebitBalance);
                var DuCoDauKy = olDauThang.Sum(c => c.CreditBalance);
                var DuNoDauKyNgoaiTe = olDauThang.Sum(c => c.ForeignDebitBalance);
                var DuCoDauKyNgoaiTe = olDauThang.Sum(c => c.ForeignCreditBalance);
                // For January n is 0, so the stored ledger balances are used alone and no
                // summaries are added.
                if (n > 0)
                    foreach (var c in olDauThang)
                    {
                        DuNoDauKy = DuNoDauKy + c.Acc_LedgerSummaries.Where(s => s.Month <= n).Sum(s => s.DebitInMonth);
                        DuCoDauKy = DuCoDauKy + c.Acc_LedgerSummaries.Where(s => s.Month <= n).Sum(s => s.CreditInMonth);
                        DuNoDauKyNgoaiTe = DuNoDauKyNgoaiTe + c.Acc_LedgerSummaries.Where(s => s.Month <= n).Sum(s => s.ForeignDebitInMonth);
                        DuCoDauKyNgoaiTe = DuCoDauKyNgoaiTe + c.Acc_LedgerSummaries.Where(s => s.Month <= n).Sum(s => s.ForeignCreditInMonth);
                    }

                var ledgerIds = olDauThang.Select(e => e.Id).ToList();

                // Summaries only cover whole months. Lines dated from the first of frDate's month
                // up to, but not including, frDate fill the gap. For frDate = 15 March, this
                // covers 1 to 14 March.
                var dauthang_tungay = new DateTime(frDate.Year, frDate.Month, 1);

                decimal? NoTrongKy = 0;
                decimal? CoTrongKy = 0;
                decimal? NoNgoaiTeTrongKy = 0;
                decimal? CoNgoaiTeTrongKy = 0;

                // Vouchers with ReplaceById set are left out, so only the current version of a
                // voucher counts. Null amounts count as zero.
                var phatSinh = (from c in db.Acc_LedgerBodyDetails
                        where ledgerIds.Contains(c.Acc_LedgerBody.LedgerId)
                        && !c.Acc_LedgerBody.Acc_General.ReplaceById.HasValue
                        && (c.Acc_LedgerBody.Acc_General.CreateDate.Date >= dauthang_tungay.Date)
                        && (c.Acc_LedgerBody.Acc_General.CreateDate.Date < frDate.Date)
                        group c by c.Acc_LedgerBody.LedgerId into g
                        select new
                        {
                            Debit = g.Sum(s => s.Debit ?? 0),
                            Credit = g.Sum(s => s.Credit ?? 0),
                            ForeignDebit = g.Sum(s => s.ForeignDebit ?? 0),
                            ForeignCredit = g.Sum(s => s.ForeignCredit ?? 0)
                        }).ToList();
                NoTrongKy = phatSinh.Sum(c => c.Debit);
                CoTrongKy = phatSinh.Sum(c => c.Credit);
                NoNgoaiTeTrongKy = phatSinh.Sum(c => c.ForeignDebit);
                CoNgoaiTeTrongKy = phatSinh.Sum(c => c.ForeignCredit);

                // Opening balance = stored balance + earlier monthly summaries + partial-month
                // lines. The nullable totals fall back to zero through GetValueOrDefault.
                DebitBalance = DuNoDauKy + NoTrongKy.GetValueOrDefault();
                CreditBalance = DuCoDauKy + CoTrongKy.GetValueOrDefault();
                ForeignDebitBalance = DuNoDauKyNgoaiTe + NoNgoaiTeTrongKy.GetValueOrDefault();
                ForeignCreditBalance = DuCoDauKyNgoaiTe + CoNgoaiTeTrongKy.GetValueOrDefault();

                LedgerId = olDauThang.Select(c => c.Id).ToList();
            }

        }

        //Actions & Functions
        internal void GetAndShowData()
        {
            // Loads every foreign currency row and passes the list to View.ShowData on the UI
            // thread.
            new ActionItem((IXSATORUserControl)View, () =>
            {
                var ForeignCurrencyList = new List<ERP_ForeignCurrency>();
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance()) { ForeignCurrencyList = db.ERP_ForeignCurrencies.ToList(); }
                ActionItem.UIThreadCall(() => View.ShowData(ForeignCurrencyList));
            }).Run();
        }

        internal void GetAndShowLedger(short termID, List<short> BranchIdList, DateTime frDate, DateTime toDate, int AccID, int AccTKDU, bool TongHop, List<int> NgoaiTe, List<byte> prefixCode, string autocode, int createdId, int currencyId, string billNo, string seriNo, string description, bool? hasBill)
        {
            new ActionItem((IXSATORUserControl)View, () =>
            {
                var ledgerDetail = new List<LegerInfoDetail>();
                decimal[] DuDauKy = new decimal[2];
                decimal[] LuyTien = new decimal[2];
                // The server ledger calculation for the term is requested first, before any
                // balances or lines are read from the database.
                AccClient.Proxy.LedgerCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, termID);
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    decimal NoNgoaiTeDauKy;
                    decimal DuCoNgoaiTeDauKy;

                    List<int> LedgerId = new List<int>();

                    // An empty code is passed, so LaySoChiTietTK resolves the code from AccID.
                    // DuDauKy[0] receives the opening debit and DuDauKy[1] the opening credit.
                    LaySoChiTietTK(termID, BranchIdList, AccID, "", TongHop, frDate, toDate,
                        out DuDauKy[0], out DuDauKy[1], out NoNgoaiTeDauKy, out DuCoNgoaiTeDauKy, out LedgerId);

                    var accountCode = db.Acc_Accounts.FirstOrDefault(c => c.Id == AccID).Code;
                    var wherelinq = PredicateBuilder.True<Acc_LedgerBodyDetail>();
                    if (AccTKDU > 0)
                        wherelinq = wherelinq.And(lb => lb.ReciprocalAccount == AccTKDU);
                    // NgoaiTe and prefixCode filter only when they are non-empty, but both must be
                    // non-null because Count is read. The same holds for autocode and description,
                    // because Trim is called on them.
                    if (NgoaiTe.Count > 0)
                        wherelinq = wherelinq.And(lb => NgoaiTe.Contains((int)lb.Acc_LedgerBody.Acc_General.CurrencyId));
                    // Unlike the opening-balance window, this date range includes both frDate and
                    // toDate. Replaced vouchers are excluded here as well.
                    wherelinq = wherelinq.And(lb => lb.Acc_LedgerBody.Acc_General.ReplaceById == null && lb.Acc_LedgerBody.Acc_Ledger.TermId == (int)(termID) && lb.Acc_LedgerBody.Acc_General.CreateDate.Date <= toDate.Date && lb.Acc_LedgerBody.Acc_General.CreateDate.Date >= frDate.Date);
                    // Only currencyId values above 1 add a ledger currency filter.
                    if (currencyId > 1)
                        wherelinq = wherelinq.And(c => c.Acc_LedgerBody.Acc_Ledger.CurrencyId == currencyId);
                    if (autocode.Trim() != "")
                        wherelinq = wherelinq.And(c => c.Acc_LedgerBody.Acc_General.AutoCode.Contains(autocode));
                    if (createdId != 0)
                        wherelinq = wherelinq.And(c => c.Acc_LedgerBody.Acc_General.CreatedById == createdId);
                    if (description.Trim() != "")
                        wherelinq = wherelinq.And(c => c.Acc_LedgerBody.Acc_General.Description.Contains(description));
                    if (TongHop)
                        wherelinq = wherelinq.And(lb => lb.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith(accountCode));
                    else
                        wherelinq = wherelinq.And(lb => lb.Acc_LedgerBody.Acc_Ledger.AccountId == AccID);
                    if (prefixCode.Count > 0)
                        wherelinq = wherelinq.And(lb => prefixCode.Contains(lb.Acc_LedgerBody.Acc_General.BillTypeId));
                    // Page holds the ledger body id. isReceiptBill is true for any line with a
                    // non-null Debit. BillDate falls back to the voucher's CreateDate when the
                    // line has none.
                    ledgerDetail = db.Acc_LedgerBodyDetails.Where(wherelinq).Select(ld => new LegerInfoDetail
                    {
                        BranchId = (int)ld.Acc_LedgerBody.Acc_General.BranchId,
                        CenterId = (int)ld.Acc_LedgerBody.Acc_General.ERP_SubBranch.CenterId,
                        Page = ld.Acc_LedgerBody.Id,
                        Name = ld.Acc_Account.Name,
                        Code = ld.Acc_Account.Code,
                        CreateDate = ld.Acc_LedgerBody.Acc_General.CreateDate.Date,
                        DateBook = ld.Acc_LedgerBody.Acc_General.CreateDate.Date,
                        BillNo = ld.BillNo,
                        BillDate = ld.BillDate.GetValueOrDefault(ld.Acc_LedgerBody.Acc_General.CreateDate).Date,
                        Description = ld.Acc_LedgerBody.Acc_General.Description,
                        ReciprocalAccount = (int)ld.ReciprocalAccount,
                        Debit = ld.Debit,
                        Credit = ld.Credit,
                        ForeignRate = ld.Acc_LedgerBody.Acc_General.ForeignRate,
                        isReceiptBill = (ld.Debit == null ? false : true),
                        GeneralID = ld.Acc_LedgerBody.GenaralId,
                        GeneralCode = ld.Acc_LedgerBody.Acc_General.AutoCode,
                        AccountCode = ld.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code,
                        Timestamp = ld.Acc_LedgerBody.Acc_General.Timestamp,
                        TimestampExport = ld.Acc_LedgerBody.Acc_General.Acc_StoreBill.Timestamp,
                    }).ToList();
                    // Enumerable.OrderBy is a stable sort, so sorting by date after the descending
                    // sort keeps debit lines ahead of credit lines within the same day.
                    ledgerDetail = ledgerDetail.OrderByDescending(c => c.isReceiptBill).OrderBy(e => e.CreateDate).ToList();
                    foreach (LegerInfoDetail c in ledgerDetail)
                    {
                        c.BillDateDisplay = c.BillDate.ToString("dd/MM");
                        // Bill numbers longer than 8 characters keep only the characters from
                        // index 8 onward. For example, "ABCDEFGH123" becomes "123". Shorter
                        // numbers are left as they are.
                        if (c.BillNo.Length > 8)
                            c.BillNo = c.BillNo.Substring(8, c.BillNo.Length - 8);
                    }
                    // The running total is the opening balance plus the period's lines. Sum over
                    // nullable decimals skips null amounts and returns 0 for an empty list. For
                    // example, an opening debit of 1,000 with line debits of 200, null and 300
                    // gives 1,500.
                    LuyTien[0] = DuDauKy[0] + ledgerDetail.Sum(c => c.Debit) ?? DuDauKy[0];
                    LuyTien[1] = DuDauKy[1] + ledgerDetail.Sum(c => c.Credit) ?? DuDauKy[1];
                }
                // The view receives the sorted lines, the opening debit and credit, and the
                // closing cumulative debit and credit, all in one call.
                ActionItem.UIThreadCall(() => View.ShowLegerInfo(ledgerDetail, DuDauKy, LuyTien));

            }).Run();

        }

        #region Presenter's Members
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        /// <summary>
        /// Closing the view is handed to the base CloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion
    }
}
