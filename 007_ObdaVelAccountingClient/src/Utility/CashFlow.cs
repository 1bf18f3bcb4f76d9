/*
 * Builds a cash flow statement for one accounting term and month. The constructor first fills the
 * Acc_CashFlows table from CashFlowItem.InitSource when the table is empty. It then loads the
 * month-end ledger detail lines of accounts starting with "11" into Source11x. GetSource reads the
 * statement rows and fills leaf rows from Source11x by account prefix. Each leaf is added into its
 * parent row, and total rows are built from other rows. Totals read the Value of rows already
 * handled, so results depend on the order the rows come back from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using System.Windows;
using System.Linq.Expressions;
using ObdaVel.Infrastructure.Library.InterLinq;

namespace ObdaVel.Accounting.Client.Utility
{
    public class CashFlow
    {
        /// <summary>
        /// Id of the ERP_AccountTerms row; InitData uses it to find the term's centre and start
        /// date.
        /// </summary>
        short TermId;
        /// <summary>
        /// Month number, which is also passed to BalanceSheet for row 60.
        /// </summary>
        int Month;
        public CashFlow(short TermId, int month)
        {
            this.TermId = TermId;
            // InitData takes the month as a parameter, so Month being assigned afterwards does not
            // affect it.
            this.InitData(month);
            this.Month = month;
        }
        /// <summary>
        /// This field belongs to each instance, so GetSource reads the data loaded for the same
        /// instance.
        /// </summary>
        private List<BusinessSourceInfo> Source11x;
        private void InitData(int month)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                if (db.Acc_CashFlows.Count() == 0)
                {
                    List<Acc_CashFlow> source = new List<Acc_CashFlow>();
                    var s = CashFlowItem.InitSource();
                    foreach (var item in s)
                    {
                        source.Add(new Acc_CashFlow
                        {
                            Code = item.Code,
                            Name = item.Name,
                            CreditAcc = item.CreditAcc,
                            DebitAcc = item.DebitAcc,
                            Description = item.Description,
                            Explanation = item.Explanation,
                            Id = item.Id,
                            IsBold = item.IsBold,
                            IsNagitive = item.IsNagitive,
                            ParentId = item.ParentId
                        });
                    }
                    db.Acc_CashFlows.InsertAllOnSubmit(source);
                    db.SubmitChanges();
                }
                // First throws if no term has this Id.
                var term = db.ERP_AccountTerms.First(c => c.Id == this.TermId);
                var centerid = term.CenterId;
                var year = term.BeginDate.Year;
                // The month is taken in the term's starting year, or in the following year when it
                // falls before the term's starting month.
                if (month < term.BeginDate.Month)
                    year++;
                // Month-end cutoff. For a term starting in month 7 of year Y, month 3 gives year
                // Y+1 and a cutoff on the 31st of March Y+1; DaysInMonth also handles 29 February.
                var todate = new DateTime(year, month, DateTime.DaysInMonth(year, month));
                // get balance 11

                #region BusinessSourceInfo
                var predicate = PredicateBuilder.True<Acc_LedgerBodyDetail>();
                // Keeps only entries of this term that have not been replaced and were created on
                // or before the cutoff day.
                predicate = predicate.And(c => (c.Acc_LedgerBody.Acc_General.TermId == this.TermId) && c.Acc_LedgerBody.Acc_General.ReplaceById == null && c.Acc_LedgerBody.Acc_General.CreateDate.Date <= todate.Date);
                // Limits the lines to ledgers whose account code starts with "11".
                var source11 = db.Acc_LedgerBodyDetails.Where(predicate.And(c => c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("11")));
                // ReciprocalCode holds the "11" ledger account and Code holds the detail line's
                // own account; GetSource matches on Code.
                Source11x = source11.Select(c => new BusinessSourceInfo() { ReciprocalCode = c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code, Code = c.Acc_Account.Code, Debit = c.Debit, Credit = c.Credit }).ToList();
                #endregion

            }
        }

        public List<CashFlowItem> GetSource()
        {
            List<CashFlowItem> items = null;
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {


                // Every row starts with Value and Last at zero, so leaf sums and child additions
                // accumulate from zero.
                items = db.Acc_CashFlows.Select(c => new CashFlowItem
                {
                    Code = c.Code,
                    Name = c.Name,
                    CreditAcc = c.CreditAcc,
                    DebitAcc = c.DebitAcc,
                    Description = c.Description,
                    Explanation = c.Explanation,
                    Id = c.Id,
                    IsBold = c.IsBold,
                    IsNagitive = c.IsNagitive,
                    ParentId = c.ParentId,
                    Value = 0,
                    Last = 0
                }).ToList();

            }
            // Single pass in list order: a total row sums only the values its source rows hold at
            // that moment.
            foreach (var item in items)
            {
                if (item.Code == "20")
                {
                    item.Value = this.SumFromCode(items, "01", "02",
                        "03", "04", "05", "06", "07");
                    item.Description = "20 = 01 + 02+ 03 + 04 + 05 + 06 + 07";
                }
                else if (item.Code == "30")
                {
                    item.Value = this.SumFromCode(items, "21", "22", "23", "24", "25", "26", "27");
                    item.Description = "30 = 21 + 22 + 23 + 24 + 25 + 26 + 27";
                }
                else if (item.Code == "40")
                {
                    item.Value = this.SumFromCode(items, "31", "32", "33", "34", "35", "36");
                    item.Description = "40 = 31 + 32 + 33 + 34 + 35 + 36";
                }
                else if (item.Code == "50")
                {
                    item.Value = this.SumFromCode(items, "20", "30", "40");
                    item.Description = "50 = 20 + 30 + 40";
                }
                else if (item.Code == "60")
                {
                    // take from balance sheet
                    BalanceSheet source = new BalanceSheet(this.TermId, this.Month, false);
                    source.Build();
                    item.Value = source.BalanceTagetList.First(c => c.Code == 110).Last;
                }
                else if (item.Code == "61")
                {
                    // Row 61 is left at zero with its stored description.
                    continue;
                }
                else if (item.Code == "70")
                {
                    item.Value = this.SumFromCode(items, "50", "60", "61");
                    item.Description = "70 = 50 + 60 + 61";
                }
                else
                {
                    // Rows without DebitAcc stay at zero unless a child row adds into them.
                    if (!string.IsNullOrEmpty(item.DebitAcc))
                    {
                        //Find Debit
                        decimal sum = 0;
                        item.Description = string.Format("N:{0};  C:{1}", item.DebitAcc, item.CreditAcc);
                        // If the debit side is an "11" account, the row sums Debit amounts over
                        // its credit accounts. Otherwise it sums Credit amounts over its debit
                        // accounts.
                        if (item.DebitAcc.StartsWith("11"))
                        {
                            // Commas and spaces both separate accounts, and duplicates are
                            // dropped: "131, 131 511" yields 131 and 511.
                            string[] accs = item.CreditAcc.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Distinct().ToArray();

                            foreach (string acc in accs)
                            {
                                // A listed counterpart account may not itself be an "11" account;
                                // such a row stops the whole build.
                                if (acc.StartsWith("11"))
                                    throw new Exception("item.CreditAcc = " + item.CreditAcc);
                                // Matches detail lines whose Code begins with the account, so
                                // "131" also picks up "1311"; a null Debit counts as zero.
                                sum = Source11x.Where(c => (c.Code.StartsWith(acc)) || (c.Code == acc)).Sum(c => c.Debit ?? 0);
                                item.Value += sum;
                            }
                        }
                        else
                        {
                            string[] accs = item.DebitAcc.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Distinct().ToArray();

                            foreach (string acc in accs)
                            {
                                if (acc.StartsWith("11"))
                                    throw new Exception("item.DebitAcc = " + item.DebitAcc);
                                // Mirror of the debit branch, summing Credit amounts with null
                                // counted as zero.
                                sum = Source11x.Where(c => (c.Code.StartsWith(acc)) || (c.Code == acc)).Sum(c => c.Credit ?? 0);
                                item.Value += sum;
                            }
                        }
                        // Rows flagged negative are shown as outflows: a sum of 500 becomes -500,
                        // and a value already negative is left as is.
                        if (item.IsNagitive == true && item.Value > 0)
                        {
                            item.Value = item.Value * -1;
                        }

                        // The parent row accumulates with +=, so a parent that is itself a leaf
                        // keeps both its own sum and its children's values.
                        if (item.ParentId.HasValue)
                        {
                            var parentitem = items.FirstOrDefault(c => c.Id == item.ParentId);
                            parentitem.Value += item.Value;
                        }
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Returns the sum of Value over the rows with the given codes, or zero when no codes are
        /// given. With rows 20, 30 and 40 at 120, -30 and 10, code 50 gets 100.
        /// </summary>
        private decimal SumFromCode(List<CashFlowItem> source, params string[] childCode)
        {
            decimal result = 0;
            if (childCode != null && childCode.Length > 0)
            {
                CashFlowItem item;
                foreach (var code in childCode)
                {
                    // First throws if a listed code has no row in the source list.
                    item = source.First(c => c.Code == code);
                    result += item.Value;
                }
            }
            return result;
        }
    }
}
