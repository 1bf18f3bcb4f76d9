/*
 * Manages a list of product replacement pairs: loads each pair with both products' codes and
 * names, saves the edited list back as inserts, deletes and updates, and supplies the active
 * products to choose from. GetData and Save run their database work inside an ActionItem bound to
 * the view and return results or errors through ActionItem.UIThreadCall, while GetInitData runs
 * directly on the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using System.Transactions;

namespace ObdaVel.BriroRix.Client
{
    public class View_LinhKienThayThe_ListPresenter : Presenter<IView_LinhKienThayThe_List>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            this.CloseView();
        }

        internal void GetData()
        {
            new ActionItem(this.View, () =>
            {   
                try
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        // ERP_Product supplies the original product and ERP_Product1 the
                        // replacement; every row starts in State View so Save can tell edited rows
                        // from untouched ones.
                        var replaceProducts = db.Care_ReplaceProducts.Select(c => new ReplaceProductInfo()
                        {
                            Id = c.Id,
                            ProductId = c.ProductId,
                            ProductCode = c.ERP_Product.Shared_Product.Code,
                            ProductName = c.ERP_Product.Shared_Product.Name,
                            CanReplaceById = c.CanReplaceById,
                            CanReplaceByCode = c.ERP_Product1.Shared_Product.Code,
                            CanReplaceByName = c.ERP_Product1.Shared_Product.Name,
                            State = StateItem.View
                        }).ToList();
                        // The query is materialised by ToList while the context is still open, and
                        // only then handed to the view on the UI thread.
                        ActionItem.UIThreadCall(() =>
                        {
                            View.Show_Data(replaceProducts);
                        });

                    }
                }
                catch (Exception ex)
                {
                    // On failure the error is logged and shown to the user, and the view is not refreshed.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                } 
            }).Run();
        }

        /// <summary>
        /// The passed list is treated as the complete desired set, not as a list of changes.
        /// </summary>
        internal void Save(List<ReplaceProductInfo> list)
        {
            new ActionItem(this.View, () =>
            {
                try
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        using (var ts = new TransactionScope())
                        {
                            //add
                            var add = list.Where(c => c.Id == 0).Select(c => new Care_ReplaceProduct()
                            {
                                ProductId = c.ProductId,
                                CanReplaceById = c.CanReplaceById
                            }).ToList();

                            //delete
                            var replaceProducts = db.Care_ReplaceProducts.ToList();
                            // Example: the database holds Ids 1, 2 and 3, and the list holds Ids 1
                            // and 3 plus a new row with Id 0; row 2 is deleted and one row is
                            // inserted.
                            var delete = replaceProducts.Where(c => !list.Any(s => s.Id == c.Id)).ToList();
                            db.Care_ReplaceProducts.DeleteAllOnSubmit(delete);

                            //save
                            db.Care_ReplaceProducts.InsertAllOnSubmit(add);
                            var update = list.Where(c => c.Id > 0 && c.State == StateItem.Update).ToList();
                            foreach (var c in update)
                            {
                                // The row comes from the entities loaded above, so the context
                                // tracks the changed fields and SubmitChanges writes them.
                                var col = replaceProducts.FirstOrDefault(s => s.Id == c.Id);
                                col.ProductId = c.ProductId;
                                col.CanReplaceById = c.CanReplaceById;
                            }
                            db.SubmitChanges();
                            // Complete is reached only after SubmitChanges succeeds; if anything
                            // throws first, disposing the scope rolls back all inserts, deletes
                            // and updates together.
                            ts.Complete();
                        }
                    }
                    ActionItem.UIThreadCall(() =>
                    {
                        View.Show_Save();
                    });

                }
                catch (Exception ex)
                {
                    // Show_Save is skipped on failure, so the view gets no save confirmation.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();
        }

        internal List<ERP_Product> GetInitData()
        {
            using (var db = ERPSystemHelper.CreateInstance())
            {
                // Load options must be set before the context's first query; they fetch each
                // product's shared record with its unit, group and type, so callers can read these
                // after the context is disposed.
                var loadOptions = new System.Data.Linq.DataLoadOptions();
                loadOptions.LoadWith<ERP_Product>(c => c.Shared_Product);
                loadOptions.LoadWith<Shared_Product>(c => c.ERP_Unit);
                loadOptions.LoadWith<Shared_Product>(c => c.Shared_ProductGroup);
                loadOptions.LoadWith<Shared_Product>(c => c.Shared_ProductType);
                db.LoadOptions = loadOptions;
                // Only products whose shared record is not marked Inactive are returned.
                var list = db.ERP_Products.Where(c => !c.Shared_Product.Inactive).ToList();
                return list;
            }

        }

    }
}
