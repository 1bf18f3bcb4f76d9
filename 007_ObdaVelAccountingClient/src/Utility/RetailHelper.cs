using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Bảng giá áp dụng khi bán.
    /// </summary>
    public static class RetailHelper
    {
        /// <summary>
        /// Giá từng vật tư của các bảng giá đang áp dụng cho chi nhánh vào ngày date (bán sỉ khi
        /// isDistribution). Mỗi vật tư lấy giá của bảng cụ thể nhất: riêng khách hàng, rồi nhóm
        /// khách hàng, rồi riêng chi nhánh, rồi bảng có ngày hiệu lực gần nhất.
        /// </summary>
        public static List<SO_PriceDetail> GetPriceList(short branchId, DateTime date, bool isDistribution, int? contactId = null, short? contactGroupId = null)
        {
            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
            {
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<SO_Price>(c => c.SO_PriceDetails);
                data.LoadOptions = options;
                DateTime day = date.Date;
                var prices = data.SO_Prices.Where(c => c.CenterId == SystemConfig.CenterId && c.IsUsing && c.IsDistribution == isDistribution
                    && c.FromDate.Date <= day && (!c.ToDate.HasValue || c.ToDate.Value.Date >= day)
                    && (!c.BranhApplyId.HasValue || c.BranhApplyId == branchId)
                    && (!c.ContactId.HasValue || c.ContactId == contactId)
                    && (!c.ContactGroupId.HasValue || c.ContactGroupId == 0 || c.ContactGroupId == contactGroupId)).ToList();
                var result = new List<SO_PriceDetail>();
                var products = new HashSet<int>();
                foreach (var price in prices.OrderByDescending(c => c.ContactId.HasValue)
                    .ThenByDescending(c => c.ContactGroupId.GetValueOrDefault() != 0)
                    .ThenByDescending(c => c.BranhApplyId.HasValue)
                    .ThenByDescending(c => c.FromDate))
                {
                    foreach (var detail in price.SO_PriceDetails)
                        if (products.Add(detail.ProductId)) result.Add(detail);
                }
                return result;
            }
        }
    }
}
