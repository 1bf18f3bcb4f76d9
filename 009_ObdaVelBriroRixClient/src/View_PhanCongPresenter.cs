/*
 * Builds, for one branch, the list of active staff with how many unfinished service jobs each is
 * assigned, and hands it to the view. get_phancong does its work inside an ActionItem, reads two
 * tables through one data context, merges the job counts into the staff rows in memory, sorts
 * them, and passes the result to View.show_result through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.BriroRix.Client
{
    public class View_PhanCongPresenter : Presenter<IView_PhanCong>
    {

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }


        internal void get_phancong(int BranchId)
        {
            new ActionItem(this.View, () =>
            {
                List<DVDangSua> list = new List<DVDangSua>();
                List<PhanCongInfo> list_service = new List<PhanCongInfo>();
                // Both queries end in ToList, so their rows are in memory before this block
                // disposes the context.
                using (ERPSystemDataContext dbServices = ERPSystemHelper.CreateInstance())
                {
                    var p = PredicateBuilder.True<Care_Service>();
                    // Open means a technician is set, there is no finish date, no deleting user,
                    // and the job is in this branch; jobs for technicians 5, 5 and 7 give counts
                    // 5→2 and 7→1.
                    p = p.And(c => c.TechnicalId.HasValue && !c.FinishDate.HasValue && c.DeleteByName == null && c.BranchId==BranchId);
                    list = dbServices
                        .Care_Services
                        .Where(p)
                        .GroupBy(c => c.TechnicalId.Value)
                        .Select(c => new DVDangSua
                        {
                            TechnicalId = c.Key,
                            TotalQuantity = c.Count()
                        })
                        .ToList();


                    var p_nv = PredicateBuilder.True<Shared_Person>();
                    p_nv = p_nv.And(c => c.BranchId == BranchId && !c.Inactive);
                    list_service = dbServices
                        .Shared_Persons
                        .Where(p_nv)
                        .Select(c => new PhanCongInfo
                        {
                            TechnicalId = c.Id,
                            Code = c.Code,
                            Name = c.FullName,
                            PhongBan=c.ERP_Employee.Shared_Department.Name
                        })
                        .ToList();

                }


                foreach (DVDangSua pc in list)
                {
                    // Counted technicians who are not among this branch's active staff find no
                    // row, so their counts are dropped; staff without open jobs keep
                    // PhanCongInfo's initial TotalQuantity.
                    PhanCongInfo get_info = list_service.FirstOrDefault(c => c.TechnicalId == pc.TechnicalId);
                    if (get_info != null)
                        get_info.TotalQuantity = pc.TotalQuantity;
                }

                // Each OrderBy re-sorts the whole list, and LINQ's OrderBy is stable, so the final
                // order is by TotalQuantity, with ties by Name and then by PhongBan.
                list_service = list_service.OrderBy(c => c.PhongBan).OrderBy(c => c.Name).OrderBy(c => c.TotalQuantity).ToList();

                ActionItem.UIThreadCall(() =>
                {
                    View.show_result(list_service);
                });
            }).Run();
        }
    }

    public class DVDangSua
    {
        int _TechnicalId;
        public int TechnicalId
        {
            get { return _TechnicalId; }
            set { _TechnicalId = value; }
        }
        int _TotalQuantity;
        public int TotalQuantity
        {
            get { return _TotalQuantity; }
            set { _TotalQuantity = value; }
        }
    }
}
