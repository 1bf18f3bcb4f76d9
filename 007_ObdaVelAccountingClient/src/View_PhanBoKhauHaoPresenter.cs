/*
 * Presenter for the screen that computes and posts the monthly depreciation or allocation voucher
 * for assets of a given type. getInfoByMonth either reloads the voucher already posted for the
 * term and month or works out a new amount for each asset, and hands the list to the view. luu
 * then passes that list to Save, which writes the voucher header, balanced debit and credit lines,
 * per-asset details and asset counters in one transaction scope. HuyPhieu deletes a posted voucher
 * by its general id. Each action runs its work inside an ActionItem, and view updates go through
 * UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;


namespace ObdaVel.Accounting.Client
{
    public class View_PhanBoKhauHaoPresenter : Presenter<IView_PhanBoKhauHao>
    {
        #region Methods

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Calls base.CloseView, so the view is closed; luu relies on this to dismiss the screen
        /// after a successful save.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        #endregion

        #region Actions

        /// <summary>
        /// Shows either the saved voucher for the month or a fresh proposal. The view tells the two
        /// apart by the first argument to showDetail: the posted general id and its AutoCode, or 0
        /// and an empty code.
        /// </summary>
        internal void getInfoByMonth(int TermId, int month, int AssetTypeId)
        {
            new ActionItem(View, () =>
            {
                using (var dataContext = ERPSystemHelper.CreateInstance())
                {
                    bool IsAsset = false;
                    // Only type id 1 maps to IsAsset true; any other type id is stored and
                    // searched as IsAsset false.
                    if (AssetTypeId == 1)
                        IsAsset = true;
                    var currentTermId = TermId;
                    // Depreciation records share their Id with their Acc_General header (Save
                    // assigns asset.Id = c.Id), so these ids can be matched directly against
                    // general ids.
                    var AssetDepreciationId = (from c in dataContext.Acc_AssetDepreciations
                           where c.Month == month && c.IsAsset == IsAsset
                           select c.Id).ToList();
                    // Headers from other terms, and headers with a ReplaceById set, are excluded,
                    // so only the live voucher of this term counts as already posted.
                    var General = (from c in dataContext.Acc_Generals
                               where AssetDepreciationId.Contains(c.Id) && ((int)c.TermId) == currentTermId
                               && c.ReplaceById == null
                               select c).ToList();
                    var GeneralId = General.Select(c => c.Id).ToList();
                    // The calendar year comes from the term's BeginDate, so a month is always
                    // placed in the year the term starts. First throws if no term has this id.
                    var year = dataContext.ERP_AccountTerms.First(c => ((int)c.Id) == TermId).BeginDate.Year;
                    // When a voucher exists, nothing is recomputed; the saved detail amounts are
                    // shown and the method returns before the calculation below.
                    if (GeneralId.Count() > 0)
                    {
                        MessageHelper.ShowMessage("Tài sản đã được khấu hao trong tháng " + month);
                        var SavedDepreciationInfoList = (from s in dataContext.Acc_AssetDepreciationDetails
                                                                 where GeneralId.Contains(s.Acc_AssetDepreciation.Id)
                                                                 select new AssetDepreciationInfo
                                                                 {
                                                                     AssetId = s.AssetId,
                                                                     AssetCode = s.Acc_Asset.Code,
                                                                     AssetName = s.Acc_Asset.Name,
                                                                     UnitName = s.Acc_Asset.ERP_Unit.Name,
                                                                     Amount = s.Amount,
                                                                     Price = s.Acc_Asset.Price * s.Acc_Asset.Quantity,
                                                                     DepreciationAmount = s.Acc_Asset.DepreciationAmount,
                                                                     DepreciationMonth = s.Acc_Asset.DepreciationMonth,
                                                                     CountMonth = s.Acc_Asset.CountMonth,
                                                                     DepartmentId = s.DepartmentId,
                                                                     DepartmentName = s.Shared_Department.Name
                                                                 }).ToList();
                        // If several live headers match, only the first id and its AutoCode are
                        // passed to the view, although the details of all of them are in the list.
                        ActionItem.UIThreadCall(() => View.showDetail(GeneralId[0], SavedDepreciationInfoList, month, General[0].AutoCode));
                        return;
                    }


                    //Tinh toan gia tri khau hao
                    DateTime NgayCuoiThang = new DateTime(year, month, DateTime.DaysInMonth(year, month));
                    // An asset qualifies if it has an ImportDate, belongs to the configured
                    // center, has months left (CountMonth null or below DepreciationMonth), and
                    // its UsingDate falls before the last day of the chosen month.
                    List<AssetDepreciationInfo> AssetDepreciationInfoList = (from c in dataContext.Acc_Assets
                                                                             where c.AssetTypeId == AssetTypeId
                                                                             && c.ImportDate != null
                                                                             && c.CenterId == SystemConfig.CenterId
                                                                             && (c.CountMonth == null || c.CountMonth < c.DepreciationMonth)
                                                                             && (c.UsingDate.Date < NgayCuoiThang.Date)
                                                                             select new AssetDepreciationInfo
                                                                             {
                                                                                 AssetId = c.Id,
                                                                                 DepartmentName = c.Shared_Department.Name,
                                                                                 DepartmentId = (int?)c.DepartmentId,
                                                                                 AssetCode = c.Code,
                                                                                 AssetName = c.Name,
                                                                                 UnitName = c.ERP_Unit.Name,
                                                                                 Price = c.Price * (decimal?)c.Quantity,
                                                                                 DepreciationAmount = c.DepreciationAmount,
                                                                                 DepreciationMonth = c.DepreciationMonth,
                                                                                 CountMonth = c.CountMonth,
                                                                                 CostAccountId = c.CostAcountId,
                                                                                 DepreciationAccountId = c.DepreciationAccountId
                                                                             }).ToList();
                    // Each amount spreads the remaining value evenly over the remaining months.
                    // Example: Price*Quantity 12,000,000, DepreciationAmount 2,000,000,
                    // DepreciationMonth 10, CountMonth 2 gives 10,000,000 / 8 = 1,250,000.
                    foreach (var item in AssetDepreciationInfoList)
                    {
                        //So tien
                        decimal P = (item.Price.HasValue) ? item.Price.Value : 0;
                        decimal D = (item.DepreciationAmount.HasValue) ? item.DepreciationAmount.Value : 0;
                        // A null CountMonth means no month has been posted yet and counts as 0.
                        int month2 = (item.CountMonth == null ? 0 : item.CountMonth.Value);
                        decimal Amount;
                        // When DepreciationMonth equals the months already counted (for example
                        // DepreciationMonth 0 with no count), the whole remaining value is taken,
                        // which avoids dividing by zero.
                        if ((item.DepreciationMonth - month2) != 0)
                            Amount = (P - D) / (item.DepreciationMonth - month2);
                        else
                            Amount = P - D;
                        // The fraction is dropped by flooring through double. Example: 1,000 over
                        // 3 months is 333.33, stored as 333.
                        item.Amount = (decimal?)Math.Floor((double)Amount);
                    }
                    ActionItem.UIThreadCall(() => this.View.showDetail(0, AssetDepreciationInfoList, month, ""));
                }
            }).Run();
        }

        /// <summary>
        /// Writes one complete voucher and appends every entity or list it creates to result, in
        /// creation order. It must run inside the caller's transaction, because it calls
        /// SubmitChanges many times and a later failure would otherwise leave part of it saved.
        /// </summary>
        private void Save(short TermId, ERPSystemDataContext data, List<AssetDepreciationInfo> sourceAll, int month, int AssetTypeId, ref List<object> result)
        {
            //Tao chung tu cha
            var c = new Acc_General();
            var b = new Acc_AccountBill();

            var year = data.ERP_AccountTerms.First(x => ((int)x.Id) == TermId).BeginDate.Year;
            c.BranchId = SystemConfig.SubBranchId;
            // The voucher is dated the last day of the chosen month in the term's starting year,
            // matching the cutoff date used in getInfoByMonth.
            c.CreateDate = new DateTime(year, month, DateTime.DaysInMonth(year, month));
            c.CreatedById = SystemConfig.UserLoginId;
            bool IsAsset = false;
            string AutoCode;
            if (AssetTypeId == 1)
            {
                // The code sequence key depends on the asset type, so the two kinds of voucher are
                // numbered separately.
                AutoCode = AutoGenerateCode.Generate(data, "PhieuKhauHaoTSCD", c.CreateDate);
                IsAsset = true;
            }
            else
                AutoCode = AutoGenerateCode.Generate(data, "PhieuPhanBoCCDC", c.CreateDate);
            c.AutoCode = AutoCode;
            c.BillTypeId = ObdaVel.Accounting.Shared.Constants.BillTypeConst.AssetDepreciation;
            c.CurrencyId = 1;
            c.ForeignRate = 1;
            if(AssetTypeId == 1)
            c.Description = String.Format("Khấu hao tài sản T{0}", month);
            else
                c.Description = String.Format("Phân bổ CCDC T{0}", month);
            c.TermId = TermId;
            c.ShiftId = SystemConfig.ShiftId;
            c.SystemDate = DateTime.Now;
            c.ChangedCount = 1;
            data.Acc_Generals.InsertOnSubmit(c);
            // Submitted at once so that c.Id is assigned; that id is then reused as the key of the
            // account bill, the depreciation record and every detail link.
            data.SubmitChanges();
            result.Add(c);
            b.Id = c.Id;
            data.Acc_AccountBills.InsertOnSubmit(b);
            result.Add(b);
            // Tao chi tiet chon tat ca
            var asset = new Acc_AssetDepreciation();
            asset.Id = c.Id;
            asset.Month = month;
            asset.IsAsset = IsAsset;
            data.Acc_AssetDepreciations.InsertOnSubmit(asset);
            data.SubmitChanges();
            result.Add(asset);
            var depreDetails = new List<Acc_AssetDepreciationDetail>();
            List<Acc_GeneralDetail> details = new List<Acc_GeneralDetail>();
            List<Acc_AccountBillDetail> details2 = new List<Acc_AccountBillDetail>();
            // Assets are grouped by department, depreciation account and cost account, so each
            // distinct combination produces exactly one debit line and one credit line.
            var groups = sourceAll.GroupBy(
                x => new
                {
                    x.DepartmentId,
                    x.DepreciationAccountId,
                    x.CostAccountId
                }).ToList();
            foreach (var item in groups)
            {
                // A null Amount counts as 0 in the group total.
                var amount = item.Sum(x => x.Amount.GetValueOrDefault());
                //No
                var genDetail = new Acc_GeneralDetail();
                genDetail.GeneralId = c.Id;
                genDetail.AccountId = item.Key.CostAccountId;
                genDetail.DepartmentId = item.Key.DepartmentId;
                genDetail.Debit = amount;
                data.Acc_GeneralDetails.InsertOnSubmit(genDetail);
                // Submitted so genDetail.Id exists, because the bill detail reuses it as its own
                // Id.
                data.SubmitChanges();
                details.Add(genDetail);
                var billDetail = new Acc_AccountBillDetail();
                billDetail.Id = genDetail.Id;
                billDetail.AccountBillId = c.Id;
                billDetail.ProductAmount = genDetail.Debit;
                data.Acc_AccountBillDetails.InsertOnSubmit(billDetail);
                data.SubmitChanges();
                details2.Add(billDetail);
                //co
                genDetail = new Acc_GeneralDetail();
                genDetail.GeneralId = c.Id;
                genDetail.DepartmentId = item.Key.DepartmentId;
                genDetail.AccountId = item.Key.DepreciationAccountId;
                genDetail.Credit = amount;
                data.Acc_GeneralDetails.InsertOnSubmit(genDetail);
                data.SubmitChanges();
                details.Add(genDetail);
                billDetail = new Acc_AccountBillDetail();
                billDetail.Id = genDetail.Id;
                billDetail.AccountBillId = c.Id;
                billDetail.ProductAmount = genDetail.Credit;
                details2.Add(billDetail);
                data.Acc_AccountBillDetails.InsertOnSubmit(billDetail);
                data.SubmitChanges();
            }
            result.Add(details2);
            result.Add(details);
            // Every asset gets its own detail row, so Amount must have a value here; Value throws
            // on null.
            foreach (var item in sourceAll)
            {
                Acc_AssetDepreciationDetail detail = new Acc_AssetDepreciationDetail();
                detail.DepreciationId = c.Id;
                detail.AssetId = item.AssetId;
                detail.DepartmentId = item.DepartmentId;
                detail.Amount = item.Amount.Value;
                depreDetails.Add(detail);
                //So thang khau hao 
                var asset2 = data.Acc_Assets.Single(x => x.Id == item.AssetId);
                // Adding the amount and incrementing CountMonth shrinks the remaining value and
                // months, so the next month's calculation in getInfoByMonth divides what is left.
                // Example: a count of 9 of 10 excludes nothing yet, while 10 of 10 drops the asset
                // from the query.
                asset2.DepreciationAmount = asset2.DepreciationAmount == null ? item.Amount : asset2.DepreciationAmount + item.Amount;
                asset2.CountMonth = (asset2.CountMonth == null) ? 1 : asset2.CountMonth + 1;
            }
            data.Acc_AssetDepreciationDetails.InsertAllOnSubmit(depreDetails);
            data.SubmitChanges();
            result.Add(depreDetails);
            // Phat sinh ledgers
            LedgerHelper.InsertLedgerBody(data, c, details, ref result);
            data.SubmitChanges();
        }

        internal void luu(short TermId, List<AssetDepreciationInfo> AssetDepreciationInfoList, int month, int AssetTypeId)
        {
            new ActionItem(View, () =>
            {
                var result = new List<object>();
                // If Save throws, Complete is never reached and disposing the scope rolls back all
                // the intermediate submits.
                using (TransactionScope scope = new TransactionScope())
                {
                    using (var data = ERPSystemHelper.CreateInstance())
                    {
                        Save(TermId, data, AssetDepreciationInfoList, month, AssetTypeId, ref result);
                    }
                    scope.Complete();
                }
                // The success message and the closing of the view happen only after the scope has
                // completed.
                ActionItem.UIThreadCall(() =>
                    {
                        MessageHelper.ShowMessage("Lưu thành công.\nĐể xem lại chứng từ, vào sổ nhật ký chung hoặc chứng từ ghi sổ.");
                        this.OnCloseView();
                    });
            }).Run();
        }

        /// <summary>
        /// Deletes a posted voucher through AccountUtility.DeleteBill, passing the header's current
        /// Timestamp and the reason given.
        /// </summary>
        internal void HuyPhieu(int generalId, string reason)
        {
            new ActionItem(View, () =>
            {
                using (var data = ERPSystemHelper.CreateInstance())
                {
                    // FirstOrDefault returns null when no header has this id, and reading
                    // Timestamp from it then throws before any delete is attempted.
                    var timeStamp = data.Acc_Generals.FirstOrDefault(c => c.Id == generalId).Timestamp;
                    AccountUtility.DeleteBill(generalId, 13, timeStamp, reason);
                }
                ActionItem.UIThreadCall(() =>
                    {
                        // The view is notified only after DeleteBill returns without throwing.
                        View.affterDelete();
                        ShowStatus("Đã xóa phiếu khấu hao/phân bổ.");
                    });
            }).Run();
        }

        #endregion
    }
}
