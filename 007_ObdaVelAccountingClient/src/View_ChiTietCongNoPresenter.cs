/*
 * Loads and shows a detailed debt ledger for one contact: the filter lists for the screen, then
 * one row per voucher with a running balance, framed by an opening row and a closing row.
 * GetDataConfig gathers centers, debt accounts and contacts in the background and hands them to
 * the view on the UI thread. GetData widens the chosen accounts to their sub-accounts, calls
 * GetDataSource and pushes the rows to the view, or logs the failure instead. GetDataSource asks
 * the server to recalculate debts, reads the debt books and their details, and merges details per
 * voucher. It then builds the opening balance from book balances, earlier monthly summaries and
 * entries earlier in the starting month. The is131 flag flips the sign of every balance, giving
 * debit minus credit instead of credit minus debit.
 */
#region подключение пространств имен

using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

#endregion

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Tra cứu chi tiết công nợ
    /// </summary>
    public class View_ChiTietCongNoPresenter : Presenter<IView_ChiTietCongNo>
    {
        #region Presenter

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing is passed straight to the base presenter's CloseView.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Returns the work as an ActionItem and does not call Run on it, unlike GetData, which
        /// starts its own item. Accounts are kept only when the first three characters of their
        /// code are in DebtManager.NeedContactAccount.
        /// </summary>
        internal ActionItem GetDataConfig(bool IsAdmin)
        {
            return new ActionItem(this.View, () =>
            {
                // Centers are the children of SystemConfig.CenterId as returned by CenterHelper.
                List<ERP_Center> centerList = CenterHelper.GetChildList(SystemConfig.CenterId);
                //Load toàn bộ danh sách tài khoản của từng người dùng dựa vào quyền
                List<Acc_Account> accountList = SharedData.AccountList(null).ToList();
                //Công nợ tài khoản nào, thì cũng phải kiểm trả phải thuộc tình trạng cho phép cập nhật được mã đối tượng chi tiết(TK131, TK331) hay không?
                accountList = accountList.Where(c => DebtManager.NeedContactAccount.Contains(c.Code.Substring(0, 3))).ToList();
                //Lấy danh sách đối tượng 131, 331
                List<Shared_Contact> contactList = SharedData.ContactList(null, IsAdmin);
                // All three lists are loaded in the background body before the view is touched,
                // and the view is touched only on the UI thread.
                ActionItem.UIThreadCall(() =>
                {
                    View.ShowDataConfig(centerList, contactList, accountList);
                });

            });
        }

        /// <summary>
        /// Lấy dữ liệu theo điều kiện
        /// </summary>
        /// <param name="CenterId"></param>
        /// <param name="BranchIds"></param>
        /// <param name="AccountIds"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="IsWithParent">Có bao gồm chi tiết công nợ theo đối tượng TM và THANG kế toán(cấp 1) hay không</param>
        internal void GetData(int CenterId, List<short> BranchIds, int ContactId,
            List<short> AccountIds, DateTime fromDate, DateTime toDate, bool Is131, bool IsWithParent)
        {
            // The query and balance work run inside an ActionItem started at once by Run. Results
            // reach the view only through UIThreadCall.
            new ActionItem(View, () =>
            {
                // This recalculation uses the term of fromDate. GetDataSource, called below with
                // dontDebtCalculate false, recalculates again for the term of toDate. This call
                // sits outside the try, so the catch below does not log a failure here.
                AccClient.Proxy.DebtCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, AccSecurity.GetTermId(fromDate, CenterId));
                try
                {
                    // Each chosen account is widened to every account whose code starts with its
                    // code, compared case-insensitively. Example: choosing 131 also adds 1311 and
                    // 1312 if they exist, and 131 itself matches too. An id not found in the
                    // account list is kept as given. Repeated ids are harmless because the list is
                    // only used with Contains.
                    if (AccountIds != null && AccountIds.Count > 0)
                    {
                        List<short> accId = new List<short>();
                        List<Acc_Account> accList = SharedData.AccountList(null);
                        foreach (short item in AccountIds)
                        {
                            Acc_Account accItem = accList.FirstOrDefault(c => c.Id == item);
                            if (accItem != null)
                            {
                                accId.AddRange(accList.Where(c => c.Code.ToLower().StartsWith(accItem.Code.ToLower())).Select(c => c.Id).ToList());
                            }
                            else
                                accId.Add(item);
                        }
                        AccountIds = accId;
                    }
                    // dontDebtCalculate is false here, so GetDataSource triggers its own
                    // recalculation for the term of toDate.
                    List<ChiTietCongNo> result = GetDataSource(CenterId, BranchIds, ContactId, AccountIds, fromDate, toDate, Is131, IsWithParent, false);
                    if (Is131)
                    {
                        // GetDataSource always prepends the opening row, so the list is not empty
                        // here. The closing row is dated the day after toDate and copies the last
                        // running balance. That equals the opening balance when the period has no
                        // vouchers. Both branches add the same row.
                        if (result.Count > 0)
                        {
                            result.Add(new ChiTietCongNo { GeneralId = 0, BillType = "", CreateDate = toDate.AddDays(1).Date, Description = "Cuối kỳ", Remain = result.Last().Remain });
                        }
                    }
                    else
                    {
                        if (result.Count > 0)
                        {
                            result.Add(new ChiTietCongNo { GeneralId = 0, BillType = "", CreateDate = toDate.AddDays(1).Date, Description = "Cuối kỳ", Remain = result.Last().Remain });
                        }
                    }
                    // ShowData runs on the UI thread because this body runs in the background.
                    ActionItem.UIThreadCall(() =>
                    {
                        View.ShowData(result);
                    });
                }
                catch (Exception ex)
                {
                    // On failure the exception is logged on the UI thread and ShowData is not
                    // called.
                    ActionItem.UIThreadCall(() =>
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                }
            }).Run();
        }

        /// <summary>
        /// Lấy số liệu theo điều kiện từ cơ sở dữ liệu
        /// </summary>
        /// <param name="CenterId"></param>
        /// <param name="BranchIds"></param>
        /// <param name="AccountIds"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="IsWithParent"></param>
        /// <returns></returns>
        public static List<ChiTietCongNo> GetDataSource(int CenterId, List<short> BranchIds, int ContactId, List<short> AccountIds, DateTime fromDate, DateTime toDate, bool is131,
            bool IsWithParent, bool dontDebtCalculate = false)
        {

            //Nếu fromDate qua năm khác thì đặt thành 01/01
            if (fromDate.Year != toDate.Year)
                fromDate = new DateTime(toDate.Year, 1, 1);

            // The term comes from toDate. When the years differ, fromDate has just been moved to 1
            // January of toDate's year. Example: 20 November to 10 February of the next year
            // becomes 1 January to 10 February.
            short termId = AccSecurity.GetTermId(toDate, CenterId);

            if (!dontDebtCalculate)
                AccClient.Proxy.DebtCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, termId);

            List<ChiTietCongNo> result;
            List<Acc_DebtBook> bookList;
            List<Acc_DebtDetail> debtDetailList;
            // All database reads happen inside this context. The LoadWith options eager-load
            // summaries, contacts and general details, and the balance loop after the context is
            // disposed reads these through book.Acc_DebtSummaries and c.Acc_GeneralDetail.
            using (ERPSystemDataContext GT = ERPSystemHelper.CreateInstance())
            {
                System.Data.Linq.DataLoadOptions loadOptions = new System.Data.Linq.DataLoadOptions();
                loadOptions.LoadWith<Acc_DebtBook>(c => c.Acc_DebtSummaries);
                loadOptions.LoadWith<Acc_DebtBook>(c => c.Shared_Contact);

                loadOptions.LoadWith<Acc_DebtDetail>(c => c.Acc_GeneralDetail);
                GT.LoadOptions = loadOptions;

                //Lấy danh sách số dư đầu kỳ
                var bookPredicate = PredicateBuilder.True<Acc_DebtBook>();
                #region Where

                // Every book filter is limited to the term taken from toDate.
                bookPredicate = PredicateBuilder.And<Acc_DebtBook>(bookPredicate, c => c.TermId == termId);
                #region DebtBook

                // With IsWithParent, the books of the contact and of every contact whose ParentId
                // is that contact are included. Otherwise only the contact's own books are taken.
                if (IsWithParent)
                {
                    bookPredicate = PredicateBuilder.And<Acc_DebtBook>(bookPredicate, c => c.TermId == termId && (c.Shared_Contact.ParentId == ContactId || c.ContactId == ContactId));
                }
                else
                {
                    bookPredicate = PredicateBuilder.And<Acc_DebtBook>(bookPredicate, c => c.TermId == termId && c.ContactId == ContactId);
                }

                //Chi nhánh
                if (BranchIds != null && BranchIds.Count > 0)
                    bookPredicate = PredicateBuilder.And<Acc_DebtBook>(bookPredicate, c => BranchIds.Contains(c.BranchId));

                //Tài khoản
                if (AccountIds != null && AccountIds.Count > 0)
                    bookPredicate = PredicateBuilder.And<Acc_DebtBook>(bookPredicate, c => AccountIds.Contains(c.AccountId));

                #endregion
                #endregion

                // A null or empty branch or account list skips that filter, so every branch or
                // account of the contact is read. The book ids then link details to these books.
                bookList = GT.Acc_DebtBooks.Where(bookPredicate).Distinct().ToList();
                List<int> debtBookIds = bookList.Select(e => e.Id).Distinct().ToList();

                //Lấy danh sách chi tiết công nợ
                var detailPredicate = PredicateBuilder.True<Acc_DebtDetail>();
                #region Where

                //Lấy các chứng từ thay thế cùng tháng, mà đã ghi nợ => sẽ bỏ qua
                detailPredicate = PredicateBuilder.And<Acc_DebtDetail>(detailPredicate, e =>
                                e.Acc_GeneralDetail.Acc_General.ReplaceById == null);

                //Lấy các chứng từ được lấy lên từ số dư đầu kỳ
                detailPredicate = PredicateBuilder.And<Acc_DebtDetail>(detailPredicate, e => debtBookIds.Contains(e.DebtBookId));

                //Lấy các chứng từ có ngày tạo (nằm trong khoảng thời gian cần lọc)
                detailPredicate = PredicateBuilder.And<Acc_DebtDetail>(detailPredicate, e => e.Acc_GeneralDetail.Acc_General.CreateDate.Date >= fromDate.Date
                    && e.Acc_GeneralDetail.Acc_General.CreateDate.Date <= toDate.Date);

                #endregion

                //Thực hiện truy vấn
                var query = GT.Acc_DebtDetails.Where(detailPredicate).Where(c => debtBookIds.Contains(c.DebtBookId));

                // Builds one row per debt detail, taking voucher data from the general entry and
                // its related tables. The grouping below then merges rows that share a GeneralId.
                result = query.Select(debtDetail => new ChiTietCongNo
                {
                    BranchId = (int)debtDetail.Acc_GeneralDetail.Acc_General.BranchId,
                    GeneralId = debtDetail.Acc_GeneralDetail.GeneralId,
                    BillType = debtDetail.Acc_GeneralDetail.Acc_General.Acc_BillType.Code,
                    BillTypeId = (byte)debtDetail.Acc_GeneralDetail.Acc_General.BillTypeId,
                    CreateDate = debtDetail.Acc_GeneralDetail.Acc_General.CreateDate.Date,
                    AutoCode = debtDetail.Acc_GeneralDetail.Acc_General.AutoCode,
                    Quantity = debtDetail.MachineCount.GetValueOrDefault(0),
                    BillNo = debtDetail.BillNo,
                    StoreName = debtDetail.ERP_Store.Name,
                    StaffName = debtDetail.ERP_Employee.Shared_Person.FullName,
                    CreatedByName = debtDetail.Acc_GeneralDetail.Acc_General.ERP_Employee.Shared_Person.FullName,
                    StoreId = debtDetail.StoreId,
                    DepartmentId = debtDetail.Acc_GeneralDetail.DepartmentId,
                    DepartmentName = debtDetail.Acc_GeneralDetail.Shared_Department.Name,
                    BillDate = debtDetail.Acc_GeneralDetail.BillDate,
                    Description = debtDetail.Acc_GeneralDetail.Acc_General.Description,
                    OtherAccount = debtDetail.Acc_GeneralDetail.Acc_General.Acc_CashBill.Acc_Account.Name,
                    Debit = debtDetail.Acc_GeneralDetail.Debit,
                    Credit = debtDetail.Acc_GeneralDetail.Credit
                }).ToList();
                // Rows are merged per GeneralId, and descriptive fields come from the group's
                // first row. DepartmentId, DepartmentName and BillDate are not carried into the
                // merged row.
                var daterResult = result.GroupBy(c => c.GeneralId).ToList();
                result = new List<ChiTietCongNo>();
                foreach (var item in daterResult)
                {
                    var temp = item.First();
                    ChiTietCongNo tempItem = new ChiTietCongNo
                    {
                        GeneralId = item.Key,
                        AutoCode = temp.AutoCode,
                        Quantity = temp.Quantity,
                        Description = temp.Description,
                        CreateDate = temp.CreateDate,
                        BranchId = temp.BranchId,
                        BillType = temp.BillType,
                        BillTypeId = temp.BillTypeId,
                        BillNo = temp.BillNo,
                        StoreName = temp.StoreName,
                        StaffName = temp.StaffName,
                        CreatedByName = temp.CreatedByName,
                        StoreId = temp.StoreId,
                        OtherAccount = temp.OtherAccount
                    };
                    // Quantity is summed over the voucher's lines, replacing the first row's
                    // value.
                    tempItem.Quantity = item.Sum(c => c.Quantity);
                    // Debit and credit are netted. A voucher with 100 debit and 30 credit across
                    // its lines becomes Debit 70 and Credit null, and equal totals leave both
                    // null.
                    tempItem.Debit = item.Sum(c => c.Debit.GetValueOrDefault(0) - c.Credit.GetValueOrDefault(0));
                    if (tempItem.Debit <= 0) tempItem.Debit = null;
                    tempItem.Credit = item.Sum(c => c.Credit.GetValueOrDefault(0) - c.Debit.GetValueOrDefault(0));
                    if (tempItem.Credit <= 0) tempItem.Credit = null;
                    result.Add(tempItem);
                }
                // Each OrderBy re-sorts the whole list, and LINQ sorting is stable. CreateDate is
                // therefore the main key, ties put the larger Debit first (Credit when not 131),
                // and further ties go by AutoCode.
                if (is131)
                    result = result.OrderBy(c => c.AutoCode).OrderByDescending(c => c.Debit).OrderBy(c => c.CreateDate).ToList();
                else
                    result = result.OrderBy(c => c.AutoCode).OrderByDescending(c => c.Credit).OrderBy(c => c.CreateDate).ToList();

                //Lấy các chứng từ trong tháng bắt đầu, trước ngày bắt đầu lọc
                debtDetailList = GT.Acc_DebtDetails.Where(c => debtBookIds.Contains(c.DebtBookId)
                    && c.Acc_GeneralDetail.Acc_General.CreateDate.Month == fromDate.Month
                    && c.Acc_GeneralDetail.Acc_General.CreateDate.Day < fromDate.Day
                    && c.Acc_GeneralDetail.Acc_General.ReplaceById == null).ToList();
            }

            //Tổng phát sinh của kì hiện tại
            decimal TotalDebit = bookList.Sum(c => c.DebitBalance);
            // The opening balance starts from the books' DebitBalance and CreditBalance for the
            // term. The loop below adds the movements before fromDate.
            decimal TotalCredit = bookList.Sum(c => c.CreditBalance);

            // Builds one summary per book, holding only that book's movements before fromDate.
            List<Acc_DebtSummary> summaryList = new List<Acc_DebtSummary>();
            foreach (var book in bookList)
            {
                Acc_DebtSummary summary = new Acc_DebtSummary();
                summary.DebtBookId = book.Id;
                // Movements before fromDate are the monthly summaries for months earlier than
                // fromDate's month, plus the entries read above from fromDate's month on an
                // earlier day. The ?? 0 applies to the whole sum. Example: a fromDate of 10 March
                // takes the January and February summaries and the entries of 1 to 9 March.
                summary.DebitInMonth = book.Acc_DebtSummaries.Where(c => c.Month < fromDate.Month).Sum(c => c.DebitInMonth) +
                    debtDetailList.Where(c => c.DebtBookId == book.Id).Sum(c => c.Acc_GeneralDetail.Debit) ?? 0;
                summary.CreditInMonth = book.Acc_DebtSummaries.Where(c => c.Month < fromDate.Month).Sum(c => c.CreditInMonth) +
                    debtDetailList.Where(c => c.DebtBookId == book.Id).Sum(c => c.Acc_GeneralDetail.Credit) ?? 0;
                summaryList.Add(summary);
            }

            //Nợ cần thu ngay đầu kì
            TotalDebit += summaryList.Sum(c => c.DebitInMonth);
            TotalCredit += summaryList.Sum(c => c.CreditInMonth);

            // The opening remain is credit minus debit, or debit minus credit when is131. Each row
            // then adds its net movement with the same sign. Example for 131: opening debit 500
            // and credit 200 give 300, and a row with Debit 70 makes it 370.
            decimal remain = TotalCredit - TotalDebit;
            //TK 131 khác
            if (is131) remain = TotalDebit - TotalCredit;
            foreach (var item in result)
            {
                //Công nợ thì cộng dồn, tài khoản TK131, TK331 thì trừ dần
                if (is131)
                    remain += item.Debit.GetValueOrDefault(0) - item.Credit.GetValueOrDefault(0);
                else
                    remain += item.Credit.GetValueOrDefault(0) - item.Debit.GetValueOrDefault(0);

                // Rows are already in date order, so Remain is the balance after that voucher.
                item.Remain = remain;
                // DayDebt is set only for rows with BillTypeId 2 or 3 whose running balance is not
                // zero. It counts whole days from the row's date to today.
                if (item.Remain != 0 &&
                    (item.BillTypeId == 2 || item.BillTypeId == 3))
                    item.DayDebt = (int)Math.Round((DateTime.Now.Date - item.CreateDate.Date).TotalDays, 0);
            }

            //Thêm vào dòng trên cùng
            if (is131)
                remain = TotalDebit - TotalCredit;
            else
                remain = TotalCredit - TotalDebit;
            // remain was reset to the opening balance just above because the loop advanced it. The
            // opening row is dated the day before fromDate and placed first, ahead of every
            // voucher row.
            result.Insert(0, new ChiTietCongNo()
            {
                GeneralId = 0,
                BillType = "",
                CreateDate = fromDate.AddDays(-1).Date,
                Description = "Đầu kỳ",
                Debit = 0,
                Credit = 0,
                Remain = remain
            });

            // Returns the opening row followed by one row per voucher with its running Remain.
            // GetData appends the closing row.
            return result;
        }

        #endregion
    }
}
