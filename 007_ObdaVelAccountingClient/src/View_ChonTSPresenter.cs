using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    public class View_ChonTSPresenter : Presenter<IView_ChonTS>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Tài sản (assetType 1) hoặc công cụ (2) của trung tâm còn dùng được để chọn vào phiếu:
        /// phiếu nhập chỉ nhận cái chưa nhập (chưa có ImportDate), phiếu xuất chỉ nhận cái đã nhập
        /// và còn số lượng.
        /// </summary>
        internal void GetTSByCenter(int assetType, bool phieunhap)
        {
            new ActionItem(View, () =>
            {
                List<AssetSelectedInfo> list;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    var assets = db.Acc_Assets.Where(c => c.CenterId == SystemConfig.CenterId && c.AssetTypeId == assetType && !c.Inactive);
                    assets = phieunhap ? assets.Where(c => c.ImportDate == null) : assets.Where(c => c.ImportDate != null && c.Quantity > 0);
                    list = (from c in assets
                            orderby c.Code
                            select new AssetSelectedInfo
                            {
                                AssetId = c.Id,
                                AssetCode = c.Code,
                                AssetName = c.Name,
                                UnitName = c.ERP_Unit.Name,
                                DepreciationAccountCode = c.Acc_Account.Code,
                                ImportPrice = c.Price ?? 0,
                                DepreciationAmount = c.DepreciationAmount ?? 0
                            }).ToList();
                }
                ActionItem.UIThreadCall(() => View.ShowTSByCenter(list));
            }).Run();
        }
    }
}
