/*
 * Builds a per-contact sales table split into consecutive date terms of fixed length. GetData runs
 * its work inside an ActionItem: it loads detailed sale lines through
 * View_SALE05_BaoCaoChiTietBanHangPresenter.ChiTietBanHang and cuts the date range into
 * TermItemInfo periods. It then fills a DataTable with one row per ContactId, four columns per
 * term and four total columns. TermItemInfo supplies the column names and the header labels, so
 * the table and the list given to ShowData come from the same TermList, and ShowData is called
 * through UIThreadCall.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client
{
    using System;
    using System.Collections.Generic;
    using ObdaVel.Accounting.Shared;
    using ObdaVel.Infrastructure.Interface;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data;
    using ObdaVel.Infrastructure.Library;

    using ObdaVel.Infrastructure.Library.InterLinq;


    public class View_BaoCaoGiaiDoanPresenter : Presenter<IView_BaoCaoGiaiDoan>
    {

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// One reporting period. Index keeps each period's column names unique: Index 2 gives
        /// "Quantity2", "Amount2", "AmountWithTax2" and "Count2", and the view must read the
        /// columns under these names.
        /// </summary>
        public class TermItemInfo
        {
            public int Index { get; set; }
            public DateTime BeginDate { get; set; }
            public DateTime EndDate { get; set; }

            /// <summary>
            /// Header label for the period, for example "01/03 - 07/03".
            /// </summary>
            public string Name
            {
                get
                {
                    return string.Format("{0} - {1}", BeginDate.ToString("dd/MM"), EndDate.ToString("dd/MM"));
                }
            }

            public string colAmount
            {
                get
                {
                    return "Amount" + Index.ToString();
                }
            }

            public string colAmountWithTax
            {
                get
                {
                    return "AmountWithTax" + Index.ToString();
                }
            }

            public string colQuantity
            {
                get
                {
                    return "Quantity" + Index.ToString();
                }
            }

            public string colCount
            {
                get
                {
                    return "Count" + Index.ToString();
                }
            }
        }

        /// <summary>
        /// TermCount is the number of days in each term. The other filters go unchanged to the
        /// sale-line query, with 0 passed in the slot after contactTypeIds. If that query returns
        /// null, nothing is sent to the view.
        /// </summary>
        internal void GetData(List<short> branchIds, List<short> storeIds
            , List<int> productGroupIds, List<short> productTypeIds, int productId
            , List<short> contactGroupIds, List<short> contactTypeIds
            , bool? isStock, DateTime fromDate, DateTime toDate, int TermCount, List<int> StaffNameIds, bool IsAdmin)
        {
            new ActionItem((IXSATORUserControl)this.View, () =>
            {
                var result = View_SALE05_BaoCaoChiTietBanHangPresenter.ChiTietBanHang(branchIds, storeIds, productGroupIds, productTypeIds, productId
            , contactGroupIds, contactTypeIds, 0, isStock, fromDate, toDate, StaffNameIds, IsAdmin, SystemConfig.UserLoginId);

                if (result != null)
                {
                    // The time of day is dropped so that term bounds compare as whole days with
                    // CreateDate.Date.
                    fromDate = fromDate.Date;
                    toDate = toDate.Date;
                    var begin = fromDate;

                    List<TermItemInfo> TermList = new List<TermItemInfo>();
                    var iter = 0;
                    // Example: fromDate 1 Mar, toDate 10 Mar and TermCount 7 give term 0 for 1–7
                    // Mar and term 1 for 8–14 Mar. The last term's EndDate is not clipped to
                    // toDate.
                    while (begin <= toDate)
                    {
                        TermList.Add(new TermItemInfo() { Index = iter++, BeginDate = begin, EndDate = begin.AddDays(TermCount - 1) });
                        begin = begin.AddDays(TermCount);
                    }

                    DataTable table = new DataTable();
                    table.Columns.Add("ContactName", typeof(string));
                    table.Columns.Add("ContactCode", typeof(string));
                    foreach (var term in TermList)
                    {
                        // Each term adds four columns in this order: quantity, amount, amount with
                        // tax, count.
                        table.Columns.Add(term.colQuantity, typeof(int));
                        table.Columns.Add(term.colAmount, typeof(decimal));
                        table.Columns.Add(term.colAmountWithTax, typeof(decimal));
                        table.Columns.Add(term.colCount, typeof(int));
                    }
                    table.Columns.Add("TotalQuantity", typeof(int));
                    table.Columns.Add("TotalAmount", typeof(decimal));
                    table.Columns.Add("TotalCount",typeof(int) );
                    table.Columns.Add("TotalAmountWithTax", typeof(decimal));

                    // A contact may have many sale lines, and they are merged into one row. The
                    // name and code come from the contact's first line.
                    var groups = result.GroupBy(c => c.ContactId).ToList();
                    foreach (var group in groups)
                    {
                        var first = group.First();
                        var row = table.NewRow();
                        row["ContactName"] = first.ContactName;
                        row["ContactCode"] = first.ContactCode;
                        var totalQuantity = 0;
                        var totalAmount = new decimal(0);
                        decimal totalAmountWithTax = new decimal(0);
                        var totalCount = 0;
                        foreach (var termItem in TermList)
                        {

                            int quantity = 0;
                            decimal amount = new decimal(0);
                            decimal amountWithTax = new decimal(0);
                            int count = 0;
                            // Both ends are inclusive, and only the date part of CreateDate is
                            // compared.
                            var items = group.Where(c => termItem.BeginDate <= c.CreateDate.Date
                                    && c.CreateDate.Date <= termItem.EndDate).ToList();

                            row[termItem.colQuantity] = quantity = items.Sum(c => c.Quantity);
                            row[termItem.colAmount] = amount = items.Sum(c => c.Amount);
                            row[termItem.colAmountWithTax] = amountWithTax = items.Sum(c => c.AmountWithTax);
                            // Count is the number of distinct days with sales in the term, not the
                            // number of lines. Three lines on two days give 2.
                            row[termItem.colCount] = count = items.Select(c => c.CreateDate.Date).Distinct().Count();
                            
                            totalQuantity += quantity;
                            totalAmount += amount;
                            totalAmountWithTax += amountWithTax;
                            // Totals add up the per-term values, so TotalCount is a sum of
                            // per-term day counts.
                            totalCount += count;
                        }
                        row["TotalQuantity"] = totalQuantity;
                        row["TotalAmount"] = totalAmount;
                        row["TotalAmountWithTax"] = totalAmountWithTax;
                        row["TotalCount"] = totalCount;
                        table.Rows.Add(row);
                    }

                    ActionItem.UIThreadCall(() =>
                        this.View.ShowData(table, TermList));
                }
            }).Run();
        }
    }
}
