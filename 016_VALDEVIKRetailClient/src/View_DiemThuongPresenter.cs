using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace VALDEVIK.Retail.Client
{
    public class View_DiemThuongPresenter : Presenter<IView_DiemThuong>
    {
        #region IViewPresenter Members

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        #endregion

        /// <summary>
        /// Mức thưởng nhân viên của từng vật tư vào ngày date tại cửa hàng branchId (null: cả chi
        /// nhánh), lấy từ các bảng giá bán lẻ chung (không riêng khách hàng) đang áp dụng.
        /// </summary>
        internal void GetData(DateTime date, short? branchId)
        {
            new ActionItem(View, () =>
            {
                List<AnalysPriceInfo> result;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    var loadOptions = new DataLoadOptions();
                    loadOptions.LoadWith<SO_Price>(c => c.SO_PriceDetails);
                    db.LoadOptions = loadOptions;
                    DateTime day = date.Date;
                    var prices = db.SO_Prices.Where(c => c.CenterId == SystemConfig.CenterId && c.IsUsing && !c.IsDistribution
                        && c.FromDate.Date <= day && (!c.ToDate.HasValue || c.ToDate.Value.Date >= day)
                        && !c.ContactId.HasValue && (!c.ContactGroupId.HasValue || c.ContactGroupId == 0)).ToList();
                    // Vật tư đang dùng, theo thứ tự đọc từ cơ sở dữ liệu, lấy từ bộ nhớ đệm dùng chung.
                    var products = SharedData.ERP_ProductList().Select(c => new AnalysPriceInfo
                    {
                        ProductId = c.Id,
                        ProductCode = c.Shared_Product.Code,
                        ProductName = c.Shared_Product.Name,
                        UnitName = c.Shared_Product.ERP_Unit.Name,
                        ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                    }).ToList();
                    result = GetRewards(prices, branchId, products);
                }
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }

        /// <summary>
        /// Mỗi vật tư lấy giá và mức thưởng của bảng giá riêng cửa hàng trước bảng giá chung của chi
        /// nhánh, rồi của bảng có ngày áp dụng gần nhất; bảng giá riêng cửa hàng khác bị bỏ qua, vật
        /// tư không có trong bảng giá nào không được liệt kê.
        /// </summary>
        internal static List<AnalysPriceInfo> GetRewards(List<SO_Price> prices, short? branchId, List<AnalysPriceInfo> products)
        {
            var details = prices.Where(c => !c.BranhApplyId.HasValue || c.BranhApplyId == branchId)
                .OrderByDescending(c => c.BranhApplyId.HasValue).ThenByDescending(c => c.FromDate)
                .SelectMany(c => c.SO_PriceDetails).GroupBy(c => c.ProductId).ToDictionary(g => g.Key, g => g.First());
            var result = new List<AnalysPriceInfo>();
            foreach (var pro in products)
            {
                SO_PriceDetail d;
                if (!details.TryGetValue(pro.ProductId, out d)) continue;
                pro.Id = d.Id;
                pro.PriceId = d.PriceId;
                pro.Price = d.Price;
                pro.RewardSale = d.RewardSale;
                pro.RewardCash = d.RewardCash;
                pro.RewardTech = d.RewardTech;
                pro.RewardStock = d.RewardStock;
                pro.RewardManager = d.RewardManager;
                result.Add(pro);
            }
            return result;
        }
    }
}
