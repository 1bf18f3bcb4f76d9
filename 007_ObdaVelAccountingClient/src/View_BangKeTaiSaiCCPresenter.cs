/*
 * Builds a per-asset report of cost and depreciation figures for a date range and hands it to the
 * view. GetData loads assets, non-replaced asset bill lines and depreciation lines for the current
 * SystemConfig.CenterId in one data context, then does all the arithmetic in memory on those
 * lists. Each asset gets an opening cost, an in-period cost, in-period depreciation, and an
 * opening depreciation worked backwards from its stored total. Inactive assets whose figures are
 * all zero are dropped. The rest are sorted with asset group as the primary key, then depreciation
 * account, cost account and name as tie-breakers, because each stable OrderBy re-sorts the
 * previous order.
 */
namespace ObdaVel.Accounting.Client
{
    using DevExpress.XtraEditors;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.ObjectBuilder;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.Transactions;
    using System.Windows.Forms;
    using ObdaVel.Infrastructure.Interface;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.Infrastructure.Shared;
    using ObdaVel.Accounting.Shared;
    using ObdaVel.Infrastructure.Library.InterLinq;
 

    /// <summary>
    /// GetData is internal, and its only output is the list passed to View.ShowData.
    /// </summary>
    public class View_BangKeTaiSaiCCPresenter : Presenter<IView_BangKeTaiSaiCC>
    {
        #region Method
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
 
        public override void OnCloseView()
        {
            this.CloseView();
        }
        #endregion


        #region Data
        /// <summary>
        /// IsAsset selects assets whose AssetTypeId equals 1, or every other type when false. Both
        /// dates are compared by calendar date only, so times of day are ignored.
        /// </summary>
        internal void GetData(bool IsAsset,  DateTime fromdate, DateTime todate)
        {
            // The load and the calculation run inside this ActionItem, which Run starts at the
            // end. The view is touched only through ActionItem.UIThreadCall once the list is
            // complete.
            new ActionItem(this, () =>
            {
                // These lists are declared outside the using block so they stay usable after the
                // data context is disposed.
                List<AssetElementInfo> result;
                List<Acc_AssetBillDetail> Details;
                List<Acc_AssetDepreciationDetail> DepDetails;
                List<Acc_AssetDepreciationDetail> LaterDepDetails;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Eager loading of the bill, depreciation and general-record parents is needed
                    // because the filters below read CreateDate and IsImportBill through these
                    // navigation properties. They do so after the context is disposed, where lazy
                    // loading would fail.
                    DataLoadOptions LoadStuffOpts = new DataLoadOptions();
                    LoadStuffOpts.LoadWith<Acc_AssetBillDetail>(c => c.Acc_AssetBill);
                    LoadStuffOpts.LoadWith<Acc_AssetBill>(c => c.Acc_General);
                    LoadStuffOpts.LoadWith<Acc_AssetDepreciationDetail>(c => c.Acc_AssetDepreciation);
                    LoadStuffOpts.LoadWith<Acc_AssetDepreciation>(c => c.Acc_AccountBill);
                    LoadStuffOpts.LoadWith<Acc_AccountBill>(c => c.Acc_General);
                    db.LoadOptions = LoadStuffOpts;

                    // Starts from an always-true predicate so the type and center conditions can
                    // be ANDed on one at a time.
                    var predicate = PredicateBuilder.True<Acc_Asset>();
                    if (IsAsset) 
                        predicate = predicate.And(c => c.AssetTypeId==1);
                    else 
                        predicate = predicate.And(c => c.AssetTypeId!=1);

                    predicate = predicate.And(c=>c.CenterId == SystemConfig.CenterId);
                    // The projection runs in the database. The asset's DepreciationAmount is
                    // copied into AssetDepreciationAmount as the stored total, while the report's
                    // own DepreciationAmount is computed later.
                    result=db.Acc_Assets
                        .Where(predicate)
                        .Select(c => 
                            new AssetElementInfo
                                {
                                    AssetId=c.Id,
                                    AssetCode = c.Code,
                                    AssetName=c.Name,
                                    Quantity=c.Quantity,
                                    DepreciationMonth=c.DepreciationMonth,
                                    DepreciationAccountCode=c.Acc_Account.Code,
                                    CostAcountCode=c.Acc_Account1.Code,
                                    UsingDate=c.UsingDate,
                                    AssetGroupName = c.Acc_AssetGroup.Name,
                                    DepartmentName = c.Shared_Department.Name,
                                    UnitName = c.ERP_Unit.Name,
                                    AssetDepreciationAmount=c.DepreciationAmount,
                                    Inactive=c.Inactive                                    
                                }
                        ).ToList();

                    // Bill lines are excluded if their general record was replaced, belongs to
                    // another center or is dated after todate. Everything up to todate is kept, so
                    // one list serves both the opening and the in-period sums.
                    Details = db.Acc_AssetBillDetails.Where(c => !c.Acc_AssetBill.Acc_General.ReplaceById.HasValue
                                 && c.Acc_AssetBill.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId
                                 && c.Acc_AssetBill.Acc_General.CreateDate.Date <= todate.Date
                                 ).ToList();
                    DepDetails = db.Acc_AssetDepreciationDetails.Where(c => !c.Acc_AssetDepreciation.Acc_AccountBill.Acc_General.ReplaceById.HasValue
                                 && c.Acc_AssetDepreciation.Acc_AccountBill.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId
                                 && c.Acc_AssetDepreciation.Acc_AccountBill.Acc_General.CreateDate.Date <= todate.Date
                                 ).ToList();
                    // Depreciation booked after todate is loaded separately, only to be subtracted
                    // from the stored total when working out the opening depreciation.
                    LaterDepDetails = db.Acc_AssetDepreciationDetails.Where(c => !c.Acc_AssetDepreciation.Acc_AccountBill.Acc_General.ReplaceById.HasValue
                                 && c.Acc_AssetDepreciation.Acc_AccountBill.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId
                                 && c.Acc_AssetDepreciation.Acc_AccountBill.Acc_General.CreateDate.Date > todate.Date
                                 ).ToList();
                }

                // Tinh cac chi tieu theo dieu kien
                foreach (var asset in result)
                {
                    // Opening cost is the import bill lines before fromdate minus the non-import
                    // lines before fromdate. Each line is valued at ProductAmount, or at Quantity
                    // times Price when that is null. For example, an import of 2 at 500 and a
                    // non-import line with ProductAmount 300 give 1000 minus 300, which is 700.
                    asset.BeginAmount = Details.Where(c => c.Acc_AssetBill.Acc_General.CreateDate.Date < fromdate.Date
                                                                           && c.AssetId == asset.AssetId
                                                                           && c.Acc_AssetBill.IsImportBill
                                                                             ).Sum(c => c.ProductAmount.GetValueOrDefault(c.Quantity * c.Price))
                                             - Details.Where(c => c.Acc_AssetBill.Acc_General.CreateDate.Date < fromdate.Date
                                                                           && c.AssetId == asset.AssetId
                                                                           && !c.Acc_AssetBill.IsImportBill
                                                                             ).Sum(c => c.ProductAmount.GetValueOrDefault(c.Quantity * c.Price));
                    // Uses the same netting as the opening cost, but only for bills dated from
                    // fromdate through todate inclusive.
                    asset.Amount = Details.Where(c => c.Acc_AssetBill.Acc_General.CreateDate.Date >= fromdate.Date
                                                                           && c.Acc_AssetBill.Acc_General.CreateDate.Date <= todate.Date
                                                                           && c.AssetId == asset.AssetId
                                                                           && c.Acc_AssetBill.IsImportBill
                                                                             ).Sum(c => c.ProductAmount.GetValueOrDefault(c.Quantity * c.Price))
                                             - Details.Where(c => c.Acc_AssetBill.Acc_General.CreateDate.Date >= fromdate.Date
                                                                           && c.Acc_AssetBill.Acc_General.CreateDate.Date <= todate.Date
                                                                           && c.AssetId == asset.AssetId
                                                                           && !c.Acc_AssetBill.IsImportBill
                                                                             ).Sum(c => c.ProductAmount.GetValueOrDefault(c.Quantity * c.Price));
                    // Sums this asset's depreciation lines dated inside the period; an asset with
                    // no lines gets 0.
                    asset.DepreciationAmount = DepDetails.Where(c => c.Acc_AssetDepreciation.Acc_AccountBill.Acc_General.CreateDate.Date >= fromdate.Date
                                                                           && c.Acc_AssetDepreciation.Acc_AccountBill.Acc_General.CreateDate.Date <= todate.Date
                                                                           && c.AssetId == asset.AssetId
                                                                             ).Sum(c => c.Amount);
                    // Opening depreciation is the asset's stored depreciation total minus what was
                    // depreciated inside and after the period, with a null total treated as 0. For example,
                    // a total of 500 with 120 booked in the period gives an opening value of 380.
                    asset.BeginDepreciationAmount = asset.AssetDepreciationAmount.GetValueOrDefault(0) - asset.DepreciationAmount
                                             - LaterDepDetails.Where(c => c.AssetId == asset.AssetId).Sum(c => c.Amount);
                }
                // Only inactive assets with all four figures at zero are removed; active assets
                // stay even when they had no movement.
                result.RemoveAll(c => c.Inactive
                                            && c.BeginAmount == 0
                                            && c.BeginDepreciationAmount == 0
                                            && c.DepreciationAmount == 0
                                            && c.Amount == 0
                                    )
                             ;
                // Sap xep
                result = result.OrderBy(c => c.AssetName)
                          .OrderBy(c => c.CostAcountCode)
                          .OrderBy(c => c.DepreciationAccountCode)
                          .OrderBy(c => c.AssetGroupName)
                          .ToList();

                // Do Du Lieu
                ActionItem.UIThreadCall(() =>
                {

                    // Hien thi
                    this.View.ShowData(result);
                });

            }).Run();
        }
        #endregion

    }
}
