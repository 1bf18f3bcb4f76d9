using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace VALDEVIK.Retail.Client
{
    public class View_LamGiaDSPresenter : Presenter<IView_LamGiaDS>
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
        /// Bảng giá bán sỉ (IsDistribution) hoặc bán lẻ của chi nhánh đang làm việc và các chi nhánh con,
        /// theo chi nhánh rồi ngày áp dụng mới nhất trước.
        /// </summary>
        internal void GetData(bool IsDistribution)
        {
            new ActionItem(View, () =>
            {
                var centerids = CenterHelper.GetChildList(SystemConfig.CenterId).Select(c => c.Id).ToList();
                List<PriceInfo> result;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    result = db.SO_Prices.Where(c => c.IsDistribution == IsDistribution && centerids.Contains(c.CenterId)).ToList().Select(ToInfo).ToList();
                }
                ActionItem.UIThreadCall(() => View.ShowData(result.OrderByDescending(c => c.Id).OrderByDescending(c => c.FromDate).OrderBy(c => c.CenterName).ToList()));
            }).Run();
        }

        /// <summary>
        /// Xóa bảng giá cùng giá từng vật tư của nó.
        /// </summary>
        internal void GetDelete(int PriceId)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    var price = db.SO_Prices.First(c => c.Id == PriceId);
                    db.SO_PriceDetails.DeleteAllOnSubmit(price.SO_PriceDetails);
                    db.SO_Prices.DeleteOnSubmit(price);
                    db.SubmitChanges();
                }
                ActionItem.UIThreadCall(() => View.ShowDelete());
            }).Run();
        }

        /// <summary>
        /// Dòng danh sách của một bảng giá; đọc các quan hệ nên phải gọi khi DataContext còn mở.
        /// Bảng giá không riêng cửa hàng áp dụng cho cả chi nhánh, không riêng khách hàng hay nhóm
        /// khách hàng thì áp dụng cho mọi khách hàng.
        /// </summary>
        internal static PriceInfo ToInfo(SO_Price r)
        {
            var inf = new PriceInfo
            {
                Id = r.Id,
                PriceNo = r.PriceNo,
                CenterId = r.CenterId,
                CenterName = r.ERP_Center != null ? r.ERP_Center.Name : null,
                ContactId = r.ContactId,
                ContactName = r.Shared_Contact != null ? r.Shared_Contact.Name : null,
                ContactGroupId = r.ContactGroupId,
                ContactGroupName = r.Shared_ContactGroup != null ? r.Shared_ContactGroup.Name : null,
                BranhApplyId = r.BranhApplyId,
                BranchName = r.ERP_SubBranch != null ? r.ERP_SubBranch.Name : "Toàn cửa hàng thuộc chi nhánh",
                FromDate = r.FromDate,
                ToDate = r.ToDate.GetValueOrDefault(),
                IsDistribution = r.IsDistribution,
                IsUsing = r.IsUsing
            };
            if (inf.ContactName != null) inf.Description = "Khách hàng " + inf.ContactName;
            else if (inf.ContactGroupName != null) inf.Description = "Nhóm khách hàng " + inf.ContactGroupName;
            else inf.Description = "Tất cả khách hàng";
            inf.DateTime = string.Format("Từ {0}", r.FromDate.ToString("dd/MM/yyyy"));
            if (r.ToDate.HasValue) inf.DateTime += string.Format(" đến {0}", r.ToDate.Value.ToString("dd/MM/yyyy"));
            return inf;
        }
    }
}
