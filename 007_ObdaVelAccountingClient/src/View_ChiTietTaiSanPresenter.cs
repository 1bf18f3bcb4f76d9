/*
 * Loads one asset by id together with its depreciation history and passes both to
 * View.Show_AssetById through ActionItem.UIThreadCall. The asset comes with its unit, department,
 * group, type, account and country loaded eagerly. GetAssetById only builds the ActionItem and
 * returns it, so the caller has to start it.
 */
using System.Linq;
using System.Windows.Forms;

using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class View_ChiTietTaiSanPresenter : Presenter<IView_ChiTietTaiSan>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }

        public ActionItem GetAssetById(int id)
        {
            var item = new ActionItem(View as IXSATORUserControl,
                () =>
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        var option = new System.Data.Linq.DataLoadOptions();
                        option.LoadWith<Acc_Asset>(c => c.ERP_Unit);
                        option.LoadWith<Acc_Asset>(c => c.Shared_Department);
                        option.LoadWith<Acc_Asset>(c => c.Acc_AssetGroup);
                        option.LoadWith<Acc_Asset>(c => c.Acc_AssetType);
                        option.LoadWith<Acc_Asset>(c => c.Acc_Account);
                        option.LoadWith<Acc_Asset>(c => c.Shared_Country);
                        db.LoadOptions = option;
                        // FirstOrDefault gives null when no asset has this id, and that null still
                        // reaches the view.
                        var asset = db.GetTable<Acc_Asset>()
                            .FirstOrDefault(c => c.Id == id);
                        // Only detail rows whose general record has no ReplaceById are kept. The
                        // ToList before Select ends the database query, so the projection and the
                        // ordering by CreateDate run in memory.
                        var depreciation = db.Acc_AssetDepreciationDetails
                            .Where(c => c.Acc_AssetDepreciation.Acc_AccountBill.Acc_General.ReplaceById == null
                                && c.AssetId == id).ToList()
                            .Select(c => new DepreciationInfo()
                            {
                                depreciationDate = c.Acc_AssetDepreciation.Acc_AccountBill.Acc_General.CreateDate,
                                Amount = c.Amount
                            })
                            .OrderBy(c => c.depreciationDate)
                            .ToList();
                        // The view call is made inside the using block, while the context is still
                        // open.
                        ActionItem.UIThreadCall(() =>
                        {
                            View.Show_AssetById(asset, depreciation);
                        });
                    }
                });
            // Nothing is loaded until the caller runs the returned item.
            return item;
        }
    }
}
