/*
 * Reads and edits the special IMEI list for the current center (SystemConfig.CenterId).
 * Init_Combo, Search and Delete each run their work in an ActionItem bound to the view and open
 * their own ERPSystemDataContext. Each one turns its query results into lists before the context
 * is disposed, then hands the results to the view through ActionItem.UIThreadCall. Init_Combo
 * fills the filter combos, Search turns Store_Imeis rows into DanhSachImeiDacBietInfo rows and
 * filters them, and Delete removes one IMEI that has no log entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library.InterLinq;
using System.Data.SqlClient;
using System.Data;
using System.Data.Linq;

namespace ObdaVel.Accounting.Client
{
    public class View_WH09_DSImeiDacBietPresenter : Presenter<IView_WH09_DSImeiDacBiet>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void Init_Combo()
        {
            ActionItem action = new ActionItem(this.View, () =>
            {
                List<Shared_ProductGroup> list_factory = null;
                List<Shared_Person> list_person = null;

                using (ERPSystemDataContext dc = ERPSystemHelper.CreateInstance())
                {
                    // ToList runs both queries while dc is still open; deferred LINQ to SQL
                    // queries would fail once the using block disposes the context.
                    list_factory = dc.Shared_ProductGroups.Where(c => !c.Inactive).ToList();
                    list_person = dc.Shared_Persons.Where(c => !c.Inactive
                        && c.ERP_SubBranch.CenterId == SystemConfig.CenterId).ToList();
                }

                ActionItem.UIThreadCall(() =>
                {
                    this.View.ShowCombo(list_factory, list_person);
                });
            });

            action.Run();
        }

        internal void Search(int factory, bool daxuat)
        {
            ActionItem action = new ActionItem(this.View, () =>
            {
                List<Shared_Product> lstProduct = new List<Shared_Product>();
                List<Shared_ProductGroup> lstProductGroup = new List<Shared_ProductGroup>();
                List<Store_Imei> lstImei = new List<Store_Imei>();
                List<DanhSachImeiDacBietInfo> list = new List<DanhSachImeiDacBietInfo>();

                using (ERPSystemDataContext dc = ERPSystemHelper.CreateInstance())
                {
                    // LoadOptions must be set before the context runs its first query, so this
                    // comes ahead of the queries below; it loads ERP_Product together with each
                    // Shared_Product.
                    DataLoadOptions options = new DataLoadOptions();
                    options.LoadWith<Shared_Product>(c => c.ERP_Product);

                    dc.LoadOptions = options;
                    var predicate = PredicateBuilder.True<Store_Imei>();

                    // Keeps IMEIs with a non-null AddByUser whose LastCenterId is the current
                    // center.
                    predicate = predicate.And(c => c.AddByUser != null &&
                        c.LastCenterId == SystemConfig.CenterId);

                    // Active products and groups are loaded once and then searched in memory for
                    // each IMEI, so only the Store_LogImeis check below goes back to the database
                    // per IMEI.
                    lstProduct = dc.Shared_Products.Where(c => !c.Inactive).ToList();
                    lstProductGroup = dc.Shared_ProductGroups.Where(c => !c.Inactive).ToList();

                    lstImei = dc.Store_Imeis.Where(predicate).ToList();

                    foreach (Store_Imei imei in lstImei)
                    {
                        DanhSachImeiDacBietInfo obj = new DanhSachImeiDacBietInfo();
                        obj.ImeiId = imei.Id;
                        obj.ProductId = imei.LastProductId;

                        Shared_Product product = lstProduct.FirstOrDefault(c => c.Id == imei.LastProductId);
                        if (product != null)
                        {
                            obj.Model = product.Code;
                            obj.FactoryId = product.ProductGroupId;

                            Shared_ProductGroup group = lstProductGroup.FirstOrDefault(c => c.Id == obj.FactoryId);
                            if (group != null) obj.FactoryName = group.Name;
                            else obj.FactoryName = "";
                        }
                        else
                        {
                            // An IMEI whose product is not found gets FactoryId 0, so it is
                            // dropped whenever a factory above zero is chosen.
                            obj.FactoryId = 0;
                            obj.Model = "";
                            obj.FactoryName = "";
                        }

                        obj.Exported = dc.Store_LogImeis.Any(c => c.ImeiId == imei.Id);
                        
                        list.Add(obj);

                        // The filter runs after each add, so a row stays only if Exported equals
                        // daxuat and, when factory > 0, FactoryId equals factory; with factory 3
                        // and daxuat false, a group-3 IMEI with no log entry stays and one with a
                        // log entry is dropped.
                        var bcb = PredicateBuilder.True<DanhSachImeiDacBietInfo>();
                        bcb = bcb.And(c => c.Exported == daxuat);
                        if (factory > 0)
                        {
                            bcb = bcb.And(c => c.FactoryId == factory);
                        }

                        list = list.Where(bcb.Compile()).ToList();
                    }

                    ActionItem.UIThreadCall(() =>
                    {
                        this.View.ShowList(list);
                    });
                }

            });

            action.Run();
        }

        internal void Delete(long imei)
        {
            ActionItem action = new ActionItem(this.View, () =>
            {
                try
                {
                    using (ERPSystemDataContext dc = ERPSystemHelper.CreateInstance())
                    {
                        // An IMEI with any Store_LogImeis row is refused before the lookup, so
                        // exported IMEIs are never deleted.
                        if (dc.Store_LogImeis.Any(c => c.ImeiId == imei))
                            throw new Exception("Imei này đã được xuất.");

                        // The center check means an IMEI now held by another center is treated the
                        // same as a missing one.
                        Store_Imei obj = dc.Store_Imeis.FirstOrDefault(c => c.Id == imei
                            && c.LastCenterId == SystemConfig.CenterId);
                        if (obj == null) throw new Exception("Dữ liệu đã bị thay đổi.");

                        dc.Store_Imeis.DeleteOnSubmit(obj);
                        // Show_Message is reached only after SubmitChanges succeeds.
                        dc.SubmitChanges();

                        ActionItem.UIThreadCall(() =>
                        {
                            this.View.Show_Message();
                        });
                    }
                }
                catch (Exception ex)
                {
                    // On any failure, including the two checks above, the only handling is writing
                    // the exception to the log on the UI thread; the view is not refreshed.
                    ActionItem.UIThreadCall(() =>
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                }
            });

            action.Run();
        }
    }
}
