/*
 * Builds a fixed-asset report list from Acc_Asset rows and hands it to the view. search keeps only
 * rows for the configured center with AssetTypeId 1, and can also filter by a department list and
 * an asset group. Each row becomes a BaoCaoTSCDInfo with its NguyenGia, HaoMonLuyKe, GiaTriConLai,
 * SoThangConLai and MucKhauHaoThang computed. The query work runs in an ActionItem started with
 * Run, and the finished list reaches View.show_result through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library.InterLinq;

namespace ObdaVel.Accounting.Client
{
    public class View_BaoCaoTS_CCDCPresenter : Presenter<IView_BaoCaoTS_CCDC>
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
        /// An empty departmentids means no department filter, and an assetgroupid of zero or less
        /// means no group filter; departmentids must not be null, because Count is read.
        /// </summary>
        internal void search(List<int> departmentids, int assetgroupid)
        {
            new ActionItem(View as IXSATORUserControl, () =>
            {
                List<BaoCaoTSCDInfo> list_tscd = null;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // LoadWith fetches department, group and country with each asset in the same
                    // query, since the loop below reads them for every row.
                    var option = new System.Data.Linq.DataLoadOptions();
                    option.LoadWith<Acc_Asset>(c => c.Shared_Department);
                    option.LoadWith<Acc_Asset>(c => c.Acc_AssetGroup);
                    option.LoadWith<Acc_Asset>(c => c.Shared_Country);
                    db.LoadOptions = option;
                    // The filter starts from an always-true predicate so that each optional
                    // condition can be appended with And.
                    var filter = PredicateBuilder.True<Acc_Asset>();
                    filter = filter.And(c => c.CenterId == SystemConfig.CenterId && c.AssetTypeId == 1);

                    if (departmentids.Count > 0)
                    {
                        filter = filter.And(c => departmentids.Contains(c.DepartmentId));
                    }
                    if (assetgroupid > 0)
                    {
                        filter = filter.And(c => (Int32)c.AssetGroupId == assetgroupid);
                    }

                    var em = db.Acc_Assets
                            .Where(filter).ToList();

                    list_tscd = new List<BaoCaoTSCDInfo>();
                    foreach (var c in em)
                    {
                        var ccdc = new BaoCaoTSCDInfo();
                        ccdc.Id = c.Id;
                        ccdc.Code = c.Code;
                        ccdc.Name = c.Name;
                        if (!String.IsNullOrEmpty(c.SeriNo))
                            ccdc.SeriNo = c.SeriNo;
                        ccdc.NgaySD = c.UsingDate.ToString("d");
                        if (c.MadeDate.HasValue)
                        {
                            ccdc.MadeDate = c.MadeDate.Value.Year;
                            ccdc.NgaySX = c.MadeDate.Value.ToString("d");
                        }

                        if (c.MadeFromId != null )
                            ccdc.CountryName = c.Shared_Country.Name;
                        ccdc.DepartmentId = c.DepartmentId;
                        ccdc.DepartmentName = c.Shared_Department.Name;
                        ccdc.AssetGroupName = c.Acc_AssetGroup.Name;
                        // For example, DepreciationMonth 36 and CountMonth 10 give 26 months left;
                        // a null CountMonth counts as 0.
                        ccdc.SoThangConLai = c.DepreciationMonth - c.CountMonth.GetValueOrDefault(0);
                        // A null Price or Quantity counts as 0, which makes NguyenGia 0.
                        ccdc.NguyenGia = c.Price.GetValueOrDefault(0) * c.Quantity.GetValueOrDefault(0);

                        ccdc.HaoMonLuyKe = c.DepreciationAmount.GetValueOrDefault(0);
                        ccdc.GiaTriConLai = ccdc.NguyenGia - ccdc.HaoMonLuyKe;

                        decimal muc_kh;
                        // When no months remain, the whole remaining value becomes the monthly
                        // amount, which avoids dividing by zero; for example, NguyenGia 1200,
                        // HaoMonLuyKe 200 and 26 months give 1000/26 ≈ 38.46.
                        if ((c.DepreciationMonth - c.CountMonth.GetValueOrDefault(0)) != 0)
                            muc_kh = (ccdc.NguyenGia - ccdc.HaoMonLuyKe) / (c.DepreciationMonth - c.CountMonth.GetValueOrDefault(0));
                        else
                            muc_kh = (ccdc.NguyenGia - ccdc.HaoMonLuyKe);
                        // The value is floored through double, so 38.46 becomes 38 and -2.5
                        // becomes -3.
                        ccdc.MucKhauHaoThang = (decimal)Math.Floor((Double)muc_kh);
                        list_tscd.Add(ccdc);
                    }

                }
                // list_tscd is complete and the context is disposed before the list is passed to
                // the view.
                ActionItem.UIThreadCall(() =>
                {
                    View.show_result(list_tscd);
                });

            }).Run();
        }
    }
}
