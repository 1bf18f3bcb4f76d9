/*
 * Loads the warranty history for one IMEI and hands a display-ready list to the view. Inside an
 * ActionItem it reads the matching service rows and all sub-branches in one short-lived data
 * context. It then fills branch, center, employee, state, level and product names from in-memory
 * lookups. Finally it passes the list to View.show_result through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Lịch sử bảo hành của một IMEI: mọi phiếu chưa xóa của mọi trung tâm, mới nhất trước.
    /// </summary>
    public class View_LichSuBaoHanhPresenter : Presenter<IView_LichSuBaoHanh>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        internal void search(long imei)
        {
            new ActionItem(View, () =>
            {
                var usersLookup = SharedData.LookupEmployee(null);
                var stateLookup = SharedData.LookupState(null);
                var levelLookup = SharedData.LookupLevel(null);
                List<DSDichVuInfo> list;
                Dictionary<int, ERP_SubBranch> branches;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var options = new DataLoadOptions();
                    // The center is loaded together with each sub-branch because ERP_Center.Name
                    // is read in the loop after the context is disposed, when a deferred load
                    // could no longer reach the database.
                    options.LoadWith<ERP_SubBranch>(c => c.ERP_Center);
                    db.LoadOptions = options;
                    // Rows soft-deleted through DeleteByName are left out. Sorting by Id
                    // descending happens in memory after the first ToList, so a higher Id comes
                    // first.
                    list = db.Care_Services.Where(c => c.IMEI == imei && c.DeleteByName == null).Select(c => new DSDichVuInfo
                    {
                        Id = c.Id,
                        AutoCode = c.AutoCode,
                        CreatedDate = c.CreatedDate,
                        ContactName = c.ContactName,
                        BranchId = c.BranchId,
                        IsCare = c.IsCare,
                        ReceptionCount = c.ReceptionCount,
                        IMEI = c.IMEI,
                        ReceptionId = c.ReceptionId,
                        TechnicalId = c.TechnicalId,
                        LastStateId = c.LastStateId,
                        LevelId = c.LevelId,
                        ProductId = c.ProductId,
                        LastUpdateName = c.LastUpdateName
                    }).ToList().OrderByDescending(c => c.Id).ToList();
                    // Every sub-branch is read and keyed by its Id cast to int, so the key matches
                    // BranchId in the loop below.
                    branches = db.ERP_SubBranches.ToList().ToDictionary(c => (int)c.Id);
                }
                var products = SharedData.ProductList(null).ToDictionary(c => c.Id);
                foreach (var obj in list)
                {
                    obj.Imei = string.Format("{0}", obj.IMEI);
                    // Each lookup is checked before use. A reference missing from its lookup
                    // leaves the branch, center, reception, technician and product names unset,
                    // while the state and level names fall back to an empty string.
                    if (branches.ContainsKey(obj.BranchId))
                    {
                        obj.BranchName = branches[obj.BranchId].Name;
                        obj.CenterName = branches[obj.BranchId].ERP_Center.Name;
                    }
                    if (usersLookup.ContainsKey(obj.ReceptionId))
                        obj.ReceptionName = usersLookup[obj.ReceptionId].FullName;
                    // TechnicalId and LevelId are nullable; a row without them gets no technician
                    // name and an empty level name.
                    if (obj.TechnicalId.HasValue && usersLookup.ContainsKey(obj.TechnicalId.Value))
                        obj.TechnicalName = usersLookup[obj.TechnicalId.Value].FullName;
                    obj.LastStateName = stateLookup.ContainsKey(obj.LastStateId) ? stateLookup[obj.LastStateId].Name : "";
                    obj.LevelName = obj.LevelId.HasValue && levelLookup.ContainsKey(obj.LevelId.Value) ? levelLookup[obj.LevelId.Value].Name : "";
                    if (products.ContainsKey(obj.ProductId))
                    {
                        obj.ProductName = products[obj.ProductId].Name;
                        obj.ProductCode = products[obj.ProductId].Code;
                    }
                }
                ActionItem.UIThreadCall(() =>
                {
                    View.show_result(list);
                });
            }).Run();
        }
    }
}
