/*
 * Builds period-end transfer entries for one accounting term, through a given month, using
 * in-memory copies of the term's ledgers. The constructor loads the term, its ledgers, all
 * accounts and a fixed, index-ordered list of template rows. It then expands each row into one
 * pending entry per account whose code starts with the row's FromCode. Build walks those entries
 * in order and sizes each one from the current cumulative balance of its matched account. It posts
 * each accepted entry back into the in-memory ledgers, so later entries see earlier transfers, and
 * leaves the accepted entries in MovementResult.
 */
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using ObdaVel.Accounting.Shared;
using System.Data.Linq;

namespace ObdaVel.Accounting.Client.Utility
{
    public class Movement
    {
        public short CostMethodId;

        private int TermId;
        /// <summary>
        /// Last month included: summaries of later months are zeroed at load, and Post writes into
        /// this month's summary.
        /// </summary>
        public int Month { get; private set; }
        /// <summary>
        /// Taken from the term's begin date, not from Month.
        /// </summary>
        public int Year { get; private set; }
        private int? TemplateId;

        /// <summary>
        /// Pending entries in template order, built once per instance; Build fills in and returns
        /// these same objects.
        /// </summary>
        private List<MovementInfo> actionList = null;
        /// <summary>
        /// Term ledgers loaded in InitLedger; Post may append ledgers for codes not yet present.
        /// </summary>
        private List<Acc_Ledger> ledgerList = null;
        /// <summary>
        /// Every account, used for prefix matching, names and creating missing ledgers.
        /// </summary>
        private List<Acc_Account> AccountList = null;

        /// <summary>
        /// Replaced by each Build; holds the accepted action objects themselves.
        /// </summary>
        public List<MovementInfo> MovementResult = new List<MovementInfo>();

        private List<Acc_MovementTemplateDetail> TemplateDetails = null;

        /// <summary>
        /// Order matters: InitActionList expands TemplateDetails, which InitLedger fills.
        /// InitLedger throws if the term id is unknown or if no account code starts with "5111" or
        /// "632".
        /// </summary>
        public Movement(int TermId, int? TemplateId, int month)
        {
            this.TemplateId = TemplateId;
            this.TermId = TermId;
            this.Month = month;
            
            InitLedger();
            InitActionList();
        }

        private void InitLedger()
        {
            var acctList = SharedData.AccountEditingList();
            using (var dts = ERPSystemHelper.CreateInstance())
            {
                // Eager loading of summaries and account with each ledger lets later code read
                // them after the data context is disposed at the end of this block.
                DataLoadOptions loadOptions = new DataLoadOptions();
                loadOptions.LoadWith<Acc_Ledger>(c => c.Acc_LedgerSummaries);
                loadOptions.LoadWith<Acc_Ledger>(c => c.Acc_Account);
                dts.LoadOptions = loadOptions;
                var term = dts.ERP_AccountTerms.First(c => c.Id == TermId);
                CostMethodId = term.CostMethodId;
                Year = term.BeginDate.Year;
                // String comparison against "4", so codes like "511" and "911" are loaded but
                // "131" is not.
                ledgerList = dts.Acc_Ledgers.Where(c => c.TermId == TermId && c.Acc_Account.Code.CompareTo("4") >= 0).ToList();
                AccountList = dts.Acc_Accounts.ToList();
                // FromCode always equals either DebitCode or CreditCode, which decides the side
                // the matched account takes; CanculateAtDebit chooses whether its debit balance
                // (debit minus credit) or its credit balance is moved.
                TemplateDetails = new List<Acc_MovementTemplateDetail>();
                // The Acc_Index 0 rows run first, in the order added: 521, 532 and 531 against the
                // first 5111 code, then 511 to 911, then 611 to 631 into the first 632 code.
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 0, DebitCode = "521",
                    CreditCode = acctList.First(c => c.Code.StartsWith("5111")).Code ,FromCode = "521", CanculateAtDebit = false });
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 0, DebitCode = acctList.First(c => c.Code.StartsWith("5111")).Code,
                    CreditCode = "521" ,FromCode = "521", CanculateAtDebit = true});
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 0, DebitCode = acctList.First(c => c.Code.StartsWith("5111")).Code,
                    CreditCode = "532",FromCode = "532", CanculateAtDebit = true });
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 0, DebitCode = acctList.First(c => c.Code.StartsWith("5111")).Code,
                    CreditCode = "531",FromCode = "531", CanculateAtDebit = true});
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 0, DebitCode = "511",
                    CreditCode = "911" ,FromCode = "511", CanculateAtDebit = false});
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 0, CreditCode = "611",DebitCode = acctList.First(c => c.Code.StartsWith("632")).Code ,FromCode = "611", CanculateAtDebit = true});
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 0, CreditCode = "621",DebitCode = acctList.First(c => c.Code.StartsWith("632")).Code ,FromCode = "621", CanculateAtDebit = true});
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 0, CreditCode = "622",DebitCode = acctList.First(c => c.Code.StartsWith("632")).Code ,FromCode = "622", CanculateAtDebit = true});
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 0, CreditCode = "627",DebitCode = acctList.First(c => c.Code.StartsWith("632")).Code ,FromCode = "627", CanculateAtDebit = true});
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 0, CreditCode = "631",DebitCode = acctList.First(c => c.Code.StartsWith("632")).Code ,FromCode = "631", CanculateAtDebit = true});
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 1, DebitCode = "512", CreditCode = "911" , FromCode = "512", CanculateAtDebit = false});               
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 2, DebitCode = "911", CreditCode = "632",FromCode = "632", CanculateAtDebit = true });
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 3, DebitCode = "515", CreditCode = "911",FromCode = "515", CanculateAtDebit = false  });
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 4, DebitCode = "711", CreditCode = "911",FromCode = "711" , CanculateAtDebit = false });
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 5, DebitCode = "911", CreditCode = "635", FromCode = "635",CanculateAtDebit = true });
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 6, DebitCode = "911", CreditCode = "811", FromCode = "811",CanculateAtDebit = true });
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 7, DebitCode = "911", CreditCode = "8211", FromCode = "8211",CanculateAtDebit = true });
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 8, DebitCode = "911", CreditCode = "8212", FromCode = "8212" , CanculateAtDebit = true});
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 9, DebitCode = "8212", CreditCode = "911",FromCode = "8212" , CanculateAtDebit = false });
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 10, DebitCode = "911", CreditCode = "641", FromCode = "641" , CanculateAtDebit = true});
                TemplateDetails.Add(new Acc_MovementTemplateDetail() { Acc_Index = 11, DebitCode = "911", CreditCode = "642",FromCode = "642" , CanculateAtDebit = true });
            }
            foreach (var ledger in ledgerList)
            {
                // Zeroing every summary after Month makes the later sums cumulative from the term
                // start through Month; e.g. Month 3 keeps months 1 to 3. Each ledger needs at
                // least 12 summaries here, or the index throws.
                for (int i = 0; i < 12; i++)
                {

                    if (ledger.Acc_LedgerSummaries[i].Month > Month)
                    {
                        ledger.Acc_LedgerSummaries[i].DebitInMonth = 0;
                        ledger.Acc_LedgerSummaries[i].CreditInMonth = 0;
                    }

                }
            }
            // OrderBy is stable, so rows sharing Acc_Index keep their insertion order.
            TemplateDetails = TemplateDetails.OrderBy(c => c.Acc_Index).ToList();
            Debug.Assert(TemplateDetails.Any(c => c.FromCode != c.CreditCode || c.FromCode != c.DebitCode),"FromCode bi sai");
        }



        private void InitActionList()
        {
            actionList = new List<MovementInfo>();
            foreach (var template in TemplateDetails)
            {
               
                // Prefix match: FromCode "521" picks "521" itself and any longer code starting
                // with it, each giving its own entry.
                var list = AccountList.Where(c => c.Code.StartsWith(template.FromCode)).ToList();
                foreach (var account in list)
                {
                    // When FromCode is the credit code, the matched account is credited against
                    // the fixed DebitCode and the third argument is true; otherwise it is debited
                    // against the fixed CreditCode. E.g. row 911/632 gives debit 911, credit 632x
                    // for each account starting with 632.
                    if (template.FromCode == template.CreditCode)
                    actionList
                        .Add(new MovementInfo(template.DebitCode, account.Code, template.FromCode == template.CreditCode ,template.CanculateAtDebit));
                    else
                        actionList
                        .Add(new MovementInfo(account.Code, template.CreditCode, template.FromCode == template.CreditCode,template.CanculateAtDebit));
                }
            }          
        }

        /// <summary>
        /// Chạy các bút toán kết chuyển theo thứ tự của mẫu. Mỗi bút toán có số được thêm vào
        /// MovementResult và ghi vào phát sinh tháng của hai tài khoản, để bút toán sau (như 511 sau
        /// 521, 632 sau 627) thấy số đã chuyển. Chỉ có các bút toán mà các dòng mẫu nêu.
        /// </summary>
        public void Build()
        {
            // Postings stay in the ledgers, so a second call starts from balances already changed
            // by the first.
            MovementResult = new List<MovementInfo>();
            foreach (var action in actionList)
            {
                var result = CreateMovementBill(action);
                if (result == null) continue;
                MovementResult.Add(result);
                // With these templates the matched account always receives the side opposite its
                // moved balance, bringing it to zero.
                Post(result.DebitCode, result.Value, 0);
                Post(result.CreditCode, 0, result.Value);
            }
        }

        /// <summary>
        /// Cộng một bút toán vào phát sinh tháng Month của sổ tài khoản (tạo sổ trong bộ nhớ nếu
        /// kỳ chưa có sổ của tài khoản đó).
        /// </summary>
        private void Post(string code, decimal debit, decimal credit)
        {
            // Exact code match, unlike the prefix match used to build the actions.
            var ledger = ledgerList.FirstOrDefault(c => c.Acc_Account.Code.Equals(code));
            if (ledger == null)
            {
                var account = AccountList.FirstOrDefault(c => c.Code == code);
                // A code absent from AccountList is not posted and no error is raised.
                if (account == null) return;
                // Added to ledgerList so later balance lookups for this code find it.
                ledger = new Acc_Ledger() { TermId = (short)TermId, Acc_Account = account };
                ledgerList.Add(ledger);
            }
            var summary = ledger.Acc_LedgerSummaries.FirstOrDefault(c => c.Month == Month);
            if (summary == null)
            {
                summary = new Acc_LedgerSummary() { Month = Month };
                ledger.Acc_LedgerSummaries.Add(summary);
            }
            summary.DebitInMonth += debit;
            summary.CreditInMonth += credit;
        }

        private MovementInfo CreateMovementBill(MovementInfo action)
        {
            if (action.CanculateAtDebit)
            {
                // Because IsMovetoDebit marks the matched account as the credit side, code is
                // always the prefix-matched account.
                var code = action.IsMovetoDebit ? action.CreditCode : action.DebitCode;
                // Sums every summary of each ledger with this exact code; if there is no ledger,
                // both sums are 0.
                var a1 = ledgerList.Where(c => c.Acc_Account.Code.Equals(code)).Select(s => s.Acc_LedgerSummaries);               
                decimal? d1 =a1.Sum(c => c.Sum(s => s.DebitInMonth));
                decimal? d2 = a1.Sum(c => c.Sum(s => s.CreditInMonth));
                var a = d1 - d2; 
                // Positive balances move; a zero balance still gives a zero-value entry for
                // 3-character codes and for exactly "8212", while negative balances and other zero
                // balances return null. E.g. 6421 with debit 500 and credit 0 gives debit 911,
                // credit 6421, value 500.
                if(a > 0 || (a == 0 && ( code.Length == 3 || (code.Length == 4 && code.StartsWith("8212")))))
                {
                    // The description is the name of the matched account.
                    string name = action.IsMovetoDebit ? AccountList.First(c => c.Code == action.CreditCode).Name : AccountList.First(c => c.Code == action.DebitCode).Name;
                    action.DebitCode = action.DebitCode;
                    action.CreditCode = action.CreditCode;
                    action.Description = name;
                    // The action itself is filled in and returned, so MovementResult and
                    // actionList share instances.
                    action.Value = a.Value;
                    return action;
                }
            }
            else
            {
                var code =  action.IsMovetoDebit ?  action.CreditCode : action.DebitCode;
                var a1 = ledgerList.Where(c => c.Acc_Account.Code.Equals(code)).Select(s => s.Acc_LedgerSummaries);
                decimal? d1 = a1.Sum(c => c.Sum(s => s.DebitInMonth));
                decimal? d2 = a1.Sum(c => c.Sum(s => s.CreditInMonth));
                // Credit balance instead: e.g. 5111 with credit 1000 and debit 200 gives debit
                // 5111, credit 911, value 800.
                var a = d2 - d1;
                if (a > 0 || (a == 0 && (code.Length == 3 || (code.Length == 4 && code.StartsWith("8212")))))
                {
                    string name = action.IsMovetoDebit ? AccountList.First(c => c.Code == action.CreditCode).Name : AccountList.First(c => c.Code == action.DebitCode).Name;
                    action.DebitCode = action.DebitCode;
                    action.CreditCode = action.CreditCode;
                    action.Description = name;
                    action.Value = a.Value;
                    return action;
                }
            }
            // Null tells Build to skip this action without posting.
            return null;
        }




    }
}
