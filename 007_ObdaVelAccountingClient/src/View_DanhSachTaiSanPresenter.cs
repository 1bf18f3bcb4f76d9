/*
 * Presenter for an asset list view that queries fixed-asset rows, turns them into display records
 * with derived cost and depreciation figures, and deletes single assets. Each public action wraps
 * its database work in a lambda given to an ActionItem bound to View, and results go back to the
 * view through ActionItem.UIThreadCall. GetAssetData composes a filter from its arguments,
 * preloads related department, group and account rows, then sorts and converts the results.
 */
#region
using System;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Accounting.Shared;
using System.Collections.Generic;
using System.Transactions;
#endregion
namespace ObdaVel.Accounting.Client
{
    public class View_DanhSachTaiSanPresenter : Presenter<IView_DanhSachTaiSan>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        #region Action list

        /// <summary>
        /// A zero department, assetGroup or depreciationAccount skips that filter. isAsset picks
        /// AssetTypeId 1 or 2. A null conkhauhao skips the depreciation test; true keeps imported
        /// assets whose CountMonth is below DepreciationMonth, and false keeps those at or past it.
        /// </summary>
        internal ActionItem GetAssetData(string name, bool isAsset, int department, int assetGroup, int depreciationAccount, bool? conkhauhao)
        {
            return new ActionItem(View, () =>
            {
                List<AssetInfo> list_tscd = null;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // LoadWith fetches department, group and both accounts with each asset, so the
                    // loop below reads them without a query per row; LINQ to SQL requires
                    // LoadOptions to be set before the context runs its first query.
                    var loadOptions = new DataLoadOptions();
                    loadOptions.LoadWith<Acc_Asset>(c => c.Shared_Department);
                    loadOptions.LoadWith<Acc_Asset>(c => c.Acc_AssetGroup);
                    loadOptions.LoadWith<Acc_Asset>(c => c.Acc_Account);
                    loadOptions.LoadWith<Acc_Asset>(c => c.Acc_Account1);
                    db.LoadOptions = loadOptions;

                    // Starts from an always-true predicate so each And only narrows it; the center
                    // filter is applied on every call.
                    var where = PredicateBuilder.True<Acc_Asset>();
                    where = where.And(c => c.CenterId == SystemConfig.CenterId);
                    // The name match trims and lowercases both sides, so it is a case-insensitive
                    // substring test.
                    if(!name.Trim().Equals(""))
                        where = where.And(c=>c.Name.Trim().ToLower().Contains(name.Trim().ToLower()));
                    if(isAsset)
                        where = where.And(c => c.AssetTypeId == 1);
                    else
                        where = where.And(c => c.AssetTypeId == 2);
                    if (department != 0)
                        where = where.And(c => c.DepartmentId == department);
                    if (assetGroup != 0)
                        where = where.And(c => (int) c.AssetGroupId == assetGroup);
                    if (depreciationAccount != 0)
                        where = where.And(c => (int)c.DepreciationAccountId == depreciationAccount);
                    if(conkhauhao.HasValue)
                        if (conkhauhao.Value)
                            where = where.And(c => c.ImportDate != null && c.CountMonth < c.DepreciationMonth);
                        else
                            where = where.And(c => c.ImportDate != null && c.CountMonth >= c.DepreciationMonth);
                    
                    var query = db.Acc_Assets.Where(where);
                    var list = query.ToList();

                    // LINQ to Objects sorting is stable, so the second OrderBy becomes the main
                    // key: rows end up grouped by AssetGroupId with ImportDate order kept inside
                    // each group.
                    list = list.OrderBy(c => c.ImportDate).OrderBy(c => c.AssetGroupId).ToList();
                    list_tscd = new List<AssetInfo>();
                    foreach(var item in list)
                    {
                        AssetInfo assItem = new AssetInfo();
                        assItem.Id = item.Id;
                        assItem.Code = item.Code;
                        assItem.Name = item.Name;
                        assItem.DepreciationCode = item.Acc_Account != null ? item.Acc_Account.Code : "";
                        assItem.CostAcountCode = item.Acc_Account1 != null ? item.Acc_Account1.Code : "";
                        assItem.Name = item.Name;
                        if (!String.IsNullOrEmpty(item.SeriNo))
                            assItem.SeriNo = item.SeriNo;
                        if (item.CountMonth.HasValue)
                            assItem.ThoiGianSuDung = item.DepreciationMonth.ToString() + " tháng";
                        // Short date pattern of the current culture.
                        assItem.NgaySD = item.UsingDate.ToString("d");
                        assItem.DepartmentName = item.Shared_Department.Name;
                        assItem.AssetGroupId = item.AssetGroupId;
                        assItem.AssetGroupName = item.Acc_AssetGroup.Name;
                        assItem.Quantity = item.Quantity.GetValueOrDefault(0);
                        // Missing price or quantity count as zero; for example, price 1,000,000
                        // and quantity 3 give 3,000,000.
                        assItem.NguyenGia = item.Price.GetValueOrDefault(0) * item.Quantity.GetValueOrDefault(0);
                        assItem.HaoMonLuyKe = item.DepreciationAmount.GetValueOrDefault(0);
                        assItem.GiaTriConLai = assItem.NguyenGia - assItem.HaoMonLuyKe;
                        
                        decimal MucKhauHao;
                        // Monthly charge is the remaining value over the remaining months. For
                        // example, NguyenGia 12,000,000, HaoMonLuyKe 3,000,000, DepreciationMonth
                        // 36 and CountMonth 9 give 9,000,000 / 27 = 333,333.33. When no months
                        // remain, the whole remaining value is used instead of dividing by zero.
                        if ((item.DepreciationMonth - item.CountMonth.GetValueOrDefault(0)) != 0)
                            MucKhauHao = (assItem.NguyenGia - assItem.HaoMonLuyKe) / (item.DepreciationMonth - item.CountMonth.GetValueOrDefault(0));
                        else
                            MucKhauHao = assItem.NguyenGia - assItem.HaoMonLuyKe;
                        // Floor drops the fraction, so 333,333.33 becomes 333,333.
                        assItem.MucKhauHaoThang = (decimal)Math.Floor((double)MucKhauHao);
                        list_tscd.Add(assItem);
                    }
                }
                // The list is complete and the context already disposed when the view receives it
                // on the UI thread.
                ActionItem.UIThreadCall(() =>
                {
                    View.Show_AssetData(list_tscd);
                });
            });
        }

        internal ActionItem Delete(int id)
        {
            ActionItem item = new ActionItem(View, () =>
            {
                // ShowMess is not set to true anywhere in this method, so errors take the logging
                // branch.
                bool ShowMess = false;
                try
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        using (var multiScope = new TransactionScope())
                        {
                            db.Acc_Assets.DeleteOnSubmit(db.Acc_Assets.FirstOrDefault(c => c.Id == id));
                            // Complete must run before the scope is disposed or the deletion rolls
                            // back. FailOnFirstConflict stops at the first concurrency conflict
                            // and throws into the catch below.
                            db.SubmitChanges(ConflictMode.FailOnFirstConflict);
                            multiScope.Complete();
                        }
                        // Reached only when the submit succeeded, because an exception skips
                        // straight to the catch.
                        ActionItem.UIThreadCall(() =>
                        {
                            View.Show_DeleteResult();
                        });
                    }
                }
                catch(Exception ex)
                {
                    if (ShowMess)
                        ActionItem.UIThreadCall(() =>
                        {
                            View.Show_Error(ex.Message);
                        });
                    else
                        ex.WriteLog();
                }
            });
            return item;
        }
        #endregion
    }

}
