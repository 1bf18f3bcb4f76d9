using System;
using System.Collections.Generic;
using System.Linq;

namespace ObdaVel.Accounting.Client.Utility
{
    public static class DebtManager
    {
        //Update Debt 
        //General list 
        public static string[] NeedContactAccount = new string[] { "131", "331", "141", "136", "336", "138", "338", "311", "244", "344" };
        /// <summary>
        /// Filled on first use and kept for the life of the process across calls and data contexts.
        /// Accounts added later are not seen until restart.
        /// </summary>
        static List<short> AccountIdList = null;
        //List Product Has IMEI
        static List<int> ProductHasIMEI = new List<int>();
        /// <summary>
        /// Update credit/debit general to summary
        /// </summary>
        public static void Insert(ObdaVel.Accounting.Shared.ERPSystemDataContext data, ObdaVel.Accounting.Shared.Acc_General General, List<ObdaVel.Accounting.Shared.Acc_GeneralDetail> GeneralDetail, ref List<object> result)
        {
            //Get account uses debt book
            CheckDebtAccount(data);
            List<DebtDetailCustom> CustomList = new List<DebtDetailCustom>();
            //Get List debt GeneralDetail list
            List<ObdaVel.Accounting.Shared.Acc_GeneralDetail> GeneralDebtDetails = GeneralDetail.Where(c => AccountIdList.Contains(c.AccountId)).ToList();
            //Kiểm tra có thông tin thông tin không
            if (GeneralDebtDetails.Any(c => !c.ContactId.HasValue)) throw new Exception("Bạn chưa nhập thông tin đơn vị");
            //Add an custom debt detail to the list
            foreach (ObdaVel.Accounting.Shared.Acc_GeneralDetail itemGeneral in GeneralDebtDetails)
            {
                CustomList.Add(new DebtDetailCustom()
                {
                    AccountId = itemGeneral.AccountId,
                    BillDate = General.CreateDate,
                    BranchId = General.BranchId,
                    ContactId = itemGeneral.ContactId.Value,
                    Credit = itemGeneral.Credit,
                    Debit = itemGeneral.Debit,
                    GeneralDetailId = itemGeneral.Id
                });
            }
            //Insert into the DB
            if (CustomList != null && CustomList.Count > 0)
            {
                //Gọi hàm lấy kỳ (tháng năm) từ ngày
                short TermId = Shared.AccSecurity.GetTermId(data, General.CreateDate);
                //Thêm mới chi tiết công nợ
                InsertByDetailCustom(data, TermId, CustomList, ref result);
                // Only in this overload are empty lists skipped. The cash and bill overloads
                // always look up the term and submit.
                data.SubmitChanges();
            }
        }
        /// <summary>
        /// Update credit/debit general CASH to summary
        /// </summary>
        public static void Insert(ObdaVel.Accounting.Shared.ERPSystemDataContext data, ObdaVel.Accounting.Shared.Acc_General General, List<ObdaVel.Accounting.Shared.Acc_GeneralDetail> GeneralDetail, List<ObdaVel.Accounting.Shared.Acc_CashBillDetail> CashBillDetails, ref List<object> result)
        {
            CheckDebtAccount(data);
            List<DebtDetailCustom> CustomList = new List<DebtDetailCustom>();
            //Get List debt GeneralDetail list
            List<ObdaVel.Accounting.Shared.Acc_GeneralDetail> GeneralDebtDetails = GeneralDetail.Where(c => AccountIdList.Contains(c.AccountId)).ToList();
            //Kiểm tra có thông tin thông tin không
            if (GeneralDebtDetails.Any(c => !c.ContactId.HasValue)) throw new Exception("Bạn chưa nhập thông tin đơn vị");
            ObdaVel.Accounting.Shared.Acc_CashBillDetail BillDetail;
            //Add an custom debt detail to the list
            foreach (ObdaVel.Accounting.Shared.Acc_GeneralDetail itemGeneral in GeneralDebtDetails)
            {
                decimal? Amount = itemGeneral.Credit;
                if (!Amount.HasValue) Amount = itemGeneral.Debit;
                // Matches the cash bill line by account and amount, taking Credit first, then
                // Debit when Credit is null. Two lines with the same account and amount both pick
                // the first matching bill line.
                BillDetail = CashBillDetails.FirstOrDefault(c => c.AccountId == itemGeneral.AccountId && c.ForeignAmount == Amount && c.StoreId.HasValue);
                // An empty bill detail keeps StoreId and BillNo null when no bill line matches.
                if (BillDetail == null) BillDetail = new ObdaVel.Accounting.Shared.Acc_CashBillDetail();
                CustomList.Add(new DebtDetailCustom()
                {
                    AccountId = itemGeneral.AccountId,
                    BillDate = General.CreateDate,
                    BranchId = General.BranchId,
                    ContactId = itemGeneral.ContactId.Value,
                    Credit = itemGeneral.Credit,
                    Debit = itemGeneral.Debit,
                    GeneralDetailId = itemGeneral.Id,
                    StoreId = BillDetail.StoreId,
                    BillNo = BillDetail.BillNo
                });
            }
            //Gọi hàm lấy kỳ (tháng năm) từ ngày
            short TermId = Shared.AccSecurity.GetTermId(data, General.CreateDate);
            //Thêm mới chi tiết công nợ
            InsertByDetailCustom(data, TermId, CustomList, ref result);
            data.SubmitChanges();
        }
        /// <summary>
        /// Update credit/debit general BILL to summary
        /// </summary>
        public static void Insert(ObdaVel.Accounting.Shared.ERPSystemDataContext data, ObdaVel.Accounting.Shared.Acc_General General, List<ObdaVel.Accounting.Shared.Acc_GeneralDetail> GeneralDetail, ObdaVel.Accounting.Shared.Acc_StoreBill StoreBill, List<ObdaVel.Accounting.Shared.Acc_StoreBillDetail> BillDetails, ref List<object> result)
        {
            CheckDebtAccount(data);
            List<DebtDetailCustom> CustomList = new List<DebtDetailCustom>();
            //Get List debt GeneralDetail list
            List<ObdaVel.Accounting.Shared.Acc_GeneralDetail> GeneralDebtDetails = GeneralDetail.Where(c => AccountIdList.Contains(c.AccountId)).ToList();
            //Kiểm tra có thông tin thông tin không
            if (GeneralDebtDetails.Any(c => !c.ContactId.HasValue)) throw new Exception("Bạn chưa nhập thông tin đơn vị");
            short? StoreId = null;
            int? MachineCount = 0;
            if (BillDetails != null)
            {
                ObdaVel.Accounting.Shared.Acc_StoreBillDetail Detail = BillDetails.FirstOrDefault();
                if (Detail != null)
                    StoreId = Detail.OutputStoreId.HasValue ? Detail.OutputStoreId : Detail.InputStoreId;
                //Get summary machine
                MachineCount = BillDetails.Where(c => ProductHasIMEI.Contains(c.ProductId)).Sum(c => c.Quantity);
            }
            //Add an custom debt detail to the list
            foreach (ObdaVel.Accounting.Shared.Acc_GeneralDetail itemGeneral in GeneralDebtDetails)
            {
                CustomList.Add(new DebtDetailCustom()
                {
                    AccountId = itemGeneral.AccountId,
                    BillDate = itemGeneral.Acc_General.CreateDate,
                    BranchId = itemGeneral.Acc_General.BranchId,
                    ContactId = itemGeneral.ContactId.Value,
                    Credit = itemGeneral.Credit,
                    Debit = itemGeneral.Debit,
                    GeneralDetailId = itemGeneral.Id,
                    BillNo = StoreBill.BillNo,
                    SaleStaffId = StoreBill.SaleEmployeeId,
                    StoreId = StoreId,
                    MachineCount = MachineCount
                });
                // Only the first debt line of the bill carries the machine count. Later lines get
                // null so the total is not counted more than once.
                MachineCount = null;
            }
            //Gọi hàm lấy kỳ (tháng năm) từ ngày
            short TermId = Shared.AccSecurity.GetTermId(data, General.CreateDate);
            //Thêm mới chi tiết công nợ
            InsertByDetailCustom(data, TermId, CustomList, ref result);
            data.SubmitChanges();
        }
        /// <summary>
        /// Remove debt
        /// </summary>
        public static void Remove(ObdaVel.Accounting.Shared.ERPSystemDataContext data, ObdaVel.Accounting.Shared.Acc_General general, ref List<object> result)
        {
            //Get account uses debt book
            CheckDebtAccount(data);
            //Lấy Danh sách debt Detail 
            List<ObdaVel.Accounting.Shared.Acc_DebtDetail> DebtDetails = data.Acc_DebtDetails.Where(c => c.Acc_GeneralDetail.GeneralId == general.Id).ToList();
            if (DebtDetails.Count > 0)
            {
                // Only committed details change the monthly summary. Uncommitted ones are just
                // handed back through result.
                if (DebtDetails.Any(c => c.IsCommit.HasValue))
                {
                    //Chi tiết nợ vi đã được đối trừ (không xóa được nợ vi đã đối trừ)
                    List<ObdaVel.Accounting.Shared.Acc_DebtDetail> DebtDetailCommit = DebtDetails.Where(c => c.IsCommit.HasValue).ToList();
                    //Danh sách debt book cần cập nhật lại
                    List<int> debtBookIdList = DebtDetailCommit.Select(c => c.DebtBookId).ToList();
                    // The month is matched by the posting's CreateDate month, so each summary row
                    // found belongs to that month of the book's term.
                    List<ObdaVel.Accounting.Shared.Acc_DebtSummary> DebtSummarys = data.Acc_DebtSummaries.Where(c => debtBookIdList.Contains(c.DebtBookId) && c.Month == general.CreateDate.Month).ToList();
                    foreach (ObdaVel.Accounting.Shared.Acc_DebtDetail detail in DebtDetailCommit)
                    {
                        ObdaVel.Accounting.Shared.Acc_DebtSummary summary = DebtSummarys.FirstOrDefault(c => c.DebtBookId == detail.DebtBookId);
                        if (summary != null)
                        {
                            if (detail.Acc_GeneralDetail.Credit.HasValue)
                                summary.CreditInMonth -= detail.Acc_GeneralDetail.Credit.Value;
                            if (detail.Acc_GeneralDetail.Debit.HasValue)
                                summary.DebitInMonth -= detail.Acc_GeneralDetail.Debit.Value;
                        }
                    }
                    // The commit lists are passed back to the caller through result. No detail is
                    // deleted here.
                    result.Add(DebtDetailCommit);
                }
                result.Add(DebtDetails);
                data.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
            }
        }

        /// <summary>
        /// Insert Debt by List DebtDetailCustom
        /// </summary>
        static void InsertByDetailCustom(ObdaVel.Accounting.Shared.ERPSystemDataContext data, short TermId, List<DebtDetailCustom> CustomList, ref List<object> result)
        {
            List<ObdaVel.Accounting.Shared.Acc_DebtDetail> InsertDetailList = new List<ObdaVel.Accounting.Shared.Acc_DebtDetail>();
            //Nơi lưu thông tin công nợ
            ObdaVel.Accounting.Shared.Acc_DebtBook debtBook;
            //Get all debt book list to comparison
            int[] ContactIds = CustomList.Select(c => c.ContactId).Distinct().ToArray();
            short[] AccountIds = CustomList.Select(c => c.AccountId).Distinct().ToArray();
            // Loads every candidate book for the term in one query. Branch is matched in memory
            // below.
            List<ObdaVel.Accounting.Shared.Acc_DebtBook> DebtBookList = data.Acc_DebtBooks.Where(c => c.TermId == TermId
                && ContactIds.Contains(c.ContactId) && AccountIds.Contains(c.AccountId)).ToList();
            foreach (DebtDetailCustom item in CustomList)
            {
                //Lấy thông tin debt book theo đối tượng và kỳ
                debtBook = DebtBookList.FirstOrDefault(c => c.TermId == TermId && c.BranchId == item.BranchId && c.AccountId == item.AccountId && c.ContactId == item.ContactId);
                //Kiểm tra book có hay không chưa thì thêm mới debt book
                if (debtBook == null)
                {
                    //Khởi tạo debt book
                    debtBook = new ObdaVel.Accounting.Shared.Acc_DebtBook()
                    {
                        TermId = TermId,
                        BranchId = item.BranchId,
                        ContactId = item.ContactId,
                        AccountId = item.AccountId,
                        DebitBalance = 0,
                        CreditBalance = 0,
                        LastUpdate = DateTime.Now,
                        LastUpdateBy = Infrastructure.Library.SystemConfig.UserName
                    };

                    //Ghi nhận ngày nợ mới nhất
                    if (item.Credit > 0)
                        debtBook.LastChangedCredit = item.BillDate;
                    if (item.Debit > 0)
                        debtBook.LastChangedDebit = item.BillDate;
                    // The new book must be saved now so the database assigns its Id. The twelve
                    // summaries and the detail rows below need that Id.
                    data.Acc_DebtBooks.InsertOnSubmit(debtBook);
                    data.SubmitChanges();
                    // Keeps the new book in the cached list so a later line for the same branch,
                    // account and contact reuses it instead of creating a duplicate.
                    DebtBookList.Add(debtBook);
                    //Kh?i t?o các d? li?u Summary
                    List<ObdaVel.Accounting.Shared.Acc_DebtSummary> Summarys = new List<ObdaVel.Accounting.Shared.Acc_DebtSummary>();
                    // Every new book gets one zeroed summary per calendar month, 1 to 12, so later
                    // updates can find a row for any month.
                    for (int month = 1; month <= 12; month++)
                    {
                        Summarys.Add(new ObdaVel.Accounting.Shared.Acc_DebtSummary()
                        {
                            DebtBookId = debtBook.Id,
                            Month = month,
                            CreditInMonth = 0,
                            DebitInMonth = 0
                        });
                    }
                    //Gi? l?i d? li?u t?ng h?p
                    data.Acc_DebtSummaries.InsertAllOnSubmit(Summarys);
                }
                //Ghi nhận ngày nợ mới nhất
                if (item.Credit > 0)
                    debtBook.LastChangedCredit = item.BillDate;
                if (item.Debit > 0)
                    debtBook.LastChangedDebit = item.BillDate;
                // Saves once per item, so books and summaries are written before the details are
                // inserted in bulk below.
                data.SubmitChanges();
                //Thêm thông tin nợ chi tiết
                InsertDetailList.Add(new ObdaVel.Accounting.Shared.Acc_DebtDetail()
                {
                    DebtBookId = debtBook.Id,
                    MachineCount = item.MachineCount,
                    Id = item.GeneralDetailId,
                    BillNo = item.BillNo,
                    StoreId = item.StoreId,
                    SaleStaffId = item.SaleStaffId
                });
                // The same DebtBookList reference is added once per item, so result can hold it
                // several times.
                result.Add(DebtBookList);
            }
            //Thêm thông tin nợ chi tiết
            data.Acc_DebtDetails.InsertAllOnSubmit(InsertDetailList);
            result.Add(InsertDetailList);

            data.SubmitChanges();
        }

        /// <summary>
        /// Kiểm tra bảng nợ có sử dụng hệ thống sổ công nợ hay không
        /// </summary>
        static void CheckDebtAccount(ObdaVel.Accounting.Shared.ERPSystemDataContext data)
        {
            if (AccountIdList == null || AccountIdList.Count == 0)
            {
                // An account is a debt account when the first three characters of its code match
                // an entry in NeedContactAccount, so every sub-account under those prefixes is
                // included.
                AccountIdList = data.Acc_Accounts.Where(c => NeedContactAccount.Contains(c.Code.Substring(0, 3))).Select(c => c.Id).ToList();
            }

            // Cached the same way as AccountIdList. If no product type fires IMEI the list stays
            // empty and is queried again on every call.
            if (ProductHasIMEI == null || ProductHasIMEI.Count == 0)
                ProductHasIMEI = data.Shared_Products.Where(c => c.Shared_ProductType.IsFireIMEI).Select(c => c.Id).ToList();
        }

        /// <summary>
        /// A flat record of one debt line, gathered before books are found or created.
        /// </summary>
        class DebtDetailCustom
        {
            public int ContactId { get; set; }
            public short AccountId { get; set; }
            public short BranchId { get; set; }
            public int GeneralDetailId { get; set; }
            public short? StoreId { get; set; }
            public int? SaleStaffId { get; set; }
            public string BillNo { get; set; }
            public DateTime BillDate { get; set; }
            public decimal? Debit { get; set; }
            public decimal? Credit { get; set; }
            public int? MachineCount { get; set; }
        }

        /// <summary>
        /// Phân tích hạn nợ
        /// </summary>
        /// <param name="DebitList">Danh sách bảng kê nợ</param>
        /// <param name="MaxDeadline">Thời gian hạn nợ tối đa</param>
        public static List<ObdaVel.Accounting.Client.Entities.DebtDetailItem> DefineOverday(List<ObdaVel.Accounting.Client.Entities.DebtDetailItem> DebitList, List<ObdaVel.Accounting.Client.Entities.DebtDetailItem> CreditList, int MaxDeadline, DateTime reportDate)
        {
            //Tạo biến chứa để giúp phân tích
            decimal SumPayForward = 0;//Tổng nợ trả trước
            ObdaVel.Accounting.Client.Entities.DebtDetailItem deb;
            //Add credit debt to deb
            decimal SumCreditDebt = CreditList.Sum(c => c.Credit.GetValueOrDefault(0));
            //Add dedit debt to deb
            decimal SumDebitDebt = DebitList.Sum(c => c.Debit.GetValueOrDefault(0));
            foreach (ObdaVel.Accounting.Client.Entities.DebtDetailItem itemCredit in CreditList)
            {
                //add sumDebtRemain
                SumPayForward += itemCredit.Credit.GetValueOrDefault(0);
                //Phân tích thời gian hạn nợ cho các đơn chưa thanh toán với hạn nợ tối đa
                while (SumPayForward > 0 &&
                    DebitList.Any(c => c.Remain > 0))
                {
                    // Payments settle open invoices in list order: each pass takes the first
                    // invoice that still has a remainder, so DebitList is expected to be sorted
                    // oldest first.
                    deb = DebitList.First(c => c.Remain > 0);
                    // Applies only as much of the running payment as the invoice still needs. The
                    // rest carries on to the next open invoice, e.g. a payment of 150 against
                    // remainders 100 and 80 leaves 0 and 30.
                    decimal RemainInBill = Math.Min(deb.Remain, SumPayForward);
                    deb.Credit = deb.Credit.GetValueOrDefault(0) + RemainInBill;
                    // Each invoice records only the last payment that touched it. Earlier partial
                    // payments are overwritten here.
                    deb.CreditAutoCode = itemCredit.AutoCode;
                    deb.CreditGeneralId = itemCredit.GeneralId;
                    deb.CreditCreateDate = itemCredit.CreateDate;
                    SumPayForward -= RemainInBill;
                    // An invoice counts as settled once its remainder drops below 1, not at
                    // exactly zero. Its age is then the whole days from the invoice date to the
                    // paying document's date, e.g. invoice on the 3rd and payment on the 20th
                    // gives 17.
                    if (deb.Remain < 1)
                        deb.DebtAge = (int)new TimeSpan(itemCredit.CreateDate.Date.Ticks).Subtract(new TimeSpan(deb.CreateDate.Date.Ticks)).TotalDays;
                }
            }
            //Phân bổ phần tồn đọng vào khoản mua hàng cuối cùng
            if (SumPayForward > 0)
            {
                // Money still left after every invoice is settled is added to the last invoice,
                // which makes its remainder negative. The prepayment row is added only when there
                // are no invoices at all.
                ObdaVel.Accounting.Client.Entities.DebtDetailItem item = DebitList.LastOrDefault();
                if (item != null)
                    item.Credit += SumPayForward;
                else
                {
                    // Có khoản thanh toán vượt quá công nợ đầu kỳ thì tạo dòng phụ phần thanh toán vượt quá đó
                    DebitList.Add(new ObdaVel.Accounting.Client.Entities.DebtDetailItem()
                    {
                        AutoCode = "",
                        Description = "Thanh toán trước",
                        Credit = SumPayForward
                    });
                }
            }
            //Phân tích thời gian quá hạn nợ và chưa đến hạn nợ
            List<ObdaVel.Accounting.Client.Entities.DebtDetailItem> Remains = DebitList.Where(c => c.Remain > 0).ToList();
            foreach (ObdaVel.Accounting.Client.Entities.DebtDetailItem item in Remains)
            {
                // Age is counted in whole calendar days up to the report date, ignoring time of
                // day. An age equal to MaxDeadline gives Dueday 0 and no Overday.
                item.DebtAge = (int)new TimeSpan(reportDate.Date.Ticks).Subtract(new TimeSpan(item.CreateDate.Date.Ticks)).TotalDays;
                if (item.DebtAge > MaxDeadline)
                    item.Overday = item.DebtAge - MaxDeadline;
                else
                    item.Dueday = MaxDeadline - item.DebtAge;
            }
            return DebitList;
        }

        /// <summary>
        /// Gộp các dòng công nợ theo chứng từ (GeneralId): nợ trừ có về một bên (không dương thì null),
        /// xếp theo ngày rồi số chứng từ, rồi phân tích hạn nợ (DefineOverday).
        /// </summary>
        public static List<ObdaVel.Accounting.Client.Entities.DebtDetailItem> DefineOverdayByVoucher(IEnumerable<ObdaVel.Accounting.Client.Entities.DebtDetailItem> lines, int MaxDeadline, DateTime reportDate)
        {
            var bills = lines.GroupBy(c => c.GeneralId).Select(g =>
            {
                var first = g.First();
                var item = new ObdaVel.Accounting.Client.Entities.DebtDetailItem { ContactId = first.ContactId, GeneralId = g.Key, AutoCode = first.AutoCode, Description = first.Description, CreateDate = first.CreateDate };
                item.Debit = g.Sum(c => c.Debit.GetValueOrDefault(0) - c.Credit.GetValueOrDefault(0));
                if (item.Debit <= 0) item.Debit = null;
                item.Credit = g.Sum(c => c.Credit.GetValueOrDefault(0) - c.Debit.GetValueOrDefault(0));
                if (item.Credit <= 0) item.Credit = null;
                return item;
            }).OrderBy(c => c.CreateDate).ThenBy(c => c.AutoCode).ToList();
            return DefineOverday(bills.Where(c => c.Debit != null).ToList(), bills.Where(c => c.Credit != null).ToList(), MaxDeadline, reportDate);
        }
    }
}
