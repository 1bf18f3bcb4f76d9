/*
 * Presenter for a branch-editing view that reads and writes ERP_SubBranch rows and lists active
 * ERP_Center rows. Each method opens its own ERPSystemDataContext and disposes it on return, so
 * the entities it returns are no longer tracked by a live context. Saving runs inside an
 * ActionItem bound to the view, which then calls View.ShowSave through ActionItem.UIThreadCall.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library.Controls;
namespace ObdaVel.Infrastructure.Module
{
    public class View_CuaHangPresenter : Presenter<IView_CuaHang>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            CloseView();
        }

        internal ERP_SubBranch GetData(short BranchId)
        {
            using (ERPSystemDataContext _data = ERPSystem.CreateInstance())
            {
                // Returns null when no branch has the given Id.
                return _data.ERP_SubBranches.FirstOrDefault(c => c.Id == BranchId);
            }
        }

        internal List<ERP_Center> GetCenter()
        {
            using (ERPSystemDataContext _data = ERPSystem.CreateInstance())
            {
                // ToList runs the query before the context is disposed at the end of the using
                // block.
                return _data.ERP_Centers.Where(c => c.Inactive == false).ToList();
            }
        }

        internal void GetSave(ERP_SubBranch BranchMain)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext _data = ERPSystem.CreateInstance())
                {
                    // An Id greater than zero marks an existing row, so its fields are copied onto
                    // the row loaded in this context instead of attaching BranchMain. An Id of
                    // zero or less inserts BranchMain as a new row.
                    if (BranchMain.Id > 0)
                    {
                        var _error = _data.ERP_SubBranches.FirstOrDefault(c => c.Id == BranchMain.Id);
                        _error.Code = BranchMain.Code;
                        _error.Name = BranchMain.Name;
                        _error.CenterId = BranchMain.CenterId;
                        _error.DisplayName = BranchMain.DisplayName;
                        _error.DisplayPhones = BranchMain.DisplayPhones;
                        _error.DisplayAddress = BranchMain.DisplayAddress;
                        _error.Inactive = BranchMain.Inactive;
                        _data.SubmitChanges();
                    }
                    else
                    {
                        _data.ERP_SubBranches.InsertOnSubmit(BranchMain);
                        _data.SubmitChanges();
                    }
                    _data.SubmitChanges();
                }
                // Reached only after SubmitChanges returns, so ShowSave is not called when saving
                // throws.
                ActionItem.UIThreadCall(() => View.ShowSave());
            }).Run();
        }
    }
}
