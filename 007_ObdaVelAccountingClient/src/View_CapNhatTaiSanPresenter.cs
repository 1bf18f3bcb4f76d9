/*
 * Loads, inserts and updates fixed-asset rows for an asset-editing view, opening a new LINQ to SQL
 * data context for each operation. Each public method returns an ActionItem that wraps the work
 * instead of running it, and results reach the view only through ActionItem.UIThreadCall
 * callbacks. Insert and Update reject duplicate codes or names inside a TransactionScope, so a
 * failed check or save rolls back. Their errors are logged, and the view only receives false.
 */
using System;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Data.SqlClient;
using ObdaVel.Accounting.Shared;
using System.Windows.Markup;
using System.Transactions;
using System.Data.Linq;

namespace ObdaVel.Accounting.Client
{
    public class View_CapNhatTaiSanPresenter : Presenter<IView_CapNhatTaiSan>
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
            // Unlike Insert and Update, nothing here catches exceptions, so a failed query never
            // triggers a Show_AssetById call.
            return new ActionItem(this.View as IXSATORUserControl, delegate
            {
                using (ObdaVel.Accounting.Shared.ERPSystemDataContext ct = ObdaVel.Accounting.Shared.ERPSystemHelper.CreateInstance())
                {
                    DataLoadOptions loadOptions = new DataLoadOptions();
                    // Loads the related ERP_Unit in the same query as the asset, so the view can
                    // read the unit without the context fetching it later.
                    loadOptions.LoadWith<Acc_Asset>(c => c.ERP_Unit);
                    ct.LoadOptions = loadOptions;
                    // FirstOrDefault gives null when no asset has this id, and that null is passed
                    // to the view unchanged.
                    ObdaVel.Accounting.Shared.Acc_Asset asset = ct.GetTable<ObdaVel.Accounting.Shared.Acc_Asset>().FirstOrDefault(c => c.Id == id);
                    ActionItem.UIThreadCall(delegate()
                    {
                        this.View.Show_AssetById(asset);
                    });
                }
            }
            );
        }

        public ActionItem Insert(ObdaVel.Accounting.Shared.Acc_Asset asset)
        {
            return new ActionItem(this.View as IXSATORUserControl, delegate
            {
                // thực hiện cập nhật tài sản
                try
                {
                    using (ObdaVel.Accounting.Shared.ERPSystemDataContext context = ObdaVel.Accounting.Shared.ERPSystemHelper.CreateInstance())
                    {
                        // The duplicate checks and the insert share one transaction. If anything
                        // throws before Complete, disposing the scope rolls it back.
                        using (TransactionScope scope = new TransactionScope())
                        {
                            // Codes and names must each be unique across all assets. The code is
                            // checked first, so an asset that clashes on both is rejected for its
                            // code. The exception text reaches only the log, never the view.
                            if (context.Acc_Assets.Any(c => c.Code == asset.Code))
                            {
                                throw new Exception("Mã này đã có.");
                            }
                            if (context.Acc_Assets.Any(c => c.Name == asset.Name))
                            {
                                throw new Exception("Tên này đã có.");
                            }
                            context.Acc_Assets.InsertOnSubmit(asset);
                            context.SubmitChanges();
                            // Complete is reached only after SubmitChanges succeeds, and success
                            // is reported only after the scope has been disposed.
                            scope.Complete();
                        }
                        ActionItem.UIThreadCall(delegate()
                        {
                            this.View.Show_InsertResult(true);
                        });
                    }
                }
                catch (Exception ex)
                {

                    // Logging and the failure callback go to the UI thread as two separate calls.
                    ActionItem.UIThreadCall(delegate()
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                    ActionItem.UIThreadCall(delegate()
                    {
                        this.View.Show_InsertResult(false);
                    });

                }
            });
        }

        public ActionItem Update(ObdaVel.Accounting.Shared.Acc_Asset asset)
        {
            return new ActionItem(this.View as IXSATORUserControl, delegate
            {
                // thực hiện cập nhật tài sản
                try
                {
                    using (ObdaVel.Accounting.Shared.ERPSystemDataContext context = ObdaVel.Accounting.Shared.ERPSystemHelper.CreateInstance())
                    {
                        using (TransactionScope scope = new TransactionScope())
                        {
                            // The asset's own Id is excluded, so saving it with its current code
                            // or name passes. For example, asset 5 keeping code A01 passes, but
                            // taking asset 7's code fails.
                            if (context.Acc_Assets.Any(c => c.Code == asset.Code && c.Id != asset.Id))
                            {
                                throw new Exception("Mã này đã có.");
                            }
                            if (context.Acc_Assets.Any(c => c.Name == asset.Name && c.Id != asset.Id))
                            {
                                throw new Exception("Tên này đã có.");
                            }
                            // The stored row is loaded and changed field by field, so only the
                            // fields copied below are saved. If no row has asset.Id, this is null
                            // and the next assignment throws, which ends in
                            // Show_UpdateResult(false).
                            ObdaVel.Accounting.Shared.Acc_Asset assetCurrent = context.GetTable<ObdaVel.Accounting.Shared.Acc_Asset>().FirstOrDefault(c => c.Id == asset.Id);
                            // CenterId comes from SystemConfig, not from the incoming asset.
                            assetCurrent.CenterId = SystemConfig.CenterId;
                            assetCurrent.DepreciationAccountId = asset.DepreciationAccountId;
                            assetCurrent.CostAcountId = asset.CostAcountId;
                            assetCurrent.AssetTypeId = asset.AssetTypeId;
                            assetCurrent.AssetGroupId = asset.AssetGroupId;
                            assetCurrent.DepartmentId = asset.DepartmentId;
                            assetCurrent.SeriNo = asset.SeriNo;
                            assetCurrent.MadeFromId = asset.MadeFromId;
                            assetCurrent.MadeDate = asset.MadeDate;
                            // Once the stored row has a CountMonth, the incoming count may not
                            // exceed the incoming depreciation period. CountMonth 14 with
                            // DepreciationMonth 12 throws, while a null incoming CountMonth
                            // compares as false and passes. Fields assigned above are then never
                            // saved, because SubmitChanges is not reached.
                            if (assetCurrent.CountMonth != null && asset.CountMonth > asset.DepreciationMonth)
                            {
                                throw new Exception("Không cập nhật lại số tháng đã khấu hao.");
                            }
                            assetCurrent.DepreciationMonth = asset.DepreciationMonth;
                            assetCurrent.ImportDate = asset.ImportDate;
                            assetCurrent.UsingDate = asset.UsingDate;
                            assetCurrent.Description = asset.Description;
                            assetCurrent.DepreciationAmount = asset.DepreciationAmount;
                            assetCurrent.CountMonth = asset.CountMonth;
                            assetCurrent.Code = asset.Code;
                            assetCurrent.Name = asset.Name;
                            assetCurrent.UnitId = asset.UnitId;
                            // Writes the changed columns. Complete follows, so the transaction
                            // commits only when the write succeeds.
                            context.SubmitChanges();
                            scope.Complete();
                        }
                        ActionItem.UIThreadCall(delegate()
                        {
                            this.View.Show_UpdateResult(true);
                        });
                    }
                }
                catch (Exception ex)
                {

                    ActionItem.UIThreadCall(delegate()
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                    ActionItem.UIThreadCall(delegate()
                    {
                        this.View.Show_UpdateResult(false);
                    });

                }
            });
        }
    }
}
