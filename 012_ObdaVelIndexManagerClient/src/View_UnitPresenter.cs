/*
 * Reads unit rows from the ERP data context into UnitInfo objects for the view, and deletes one
 * unit by id inside a transaction. Each operation runs as an ActionItem bound to the view.
 * Database work happens in the action body, and view updates go back through
 * ActionItem.UIThreadCall. After a successful delete, the view's grid is refreshed rather than
 * reloaded here.
 */
using System;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using System.Transactions;
using DevExpress.XtraEditors;

namespace ObdaVel.IndexManager.Client
{
    public class View_UnitPresenter : Presenter<IView_Unit>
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

        internal void GetAllData()
        {
            new ActionItem(View as IXSATORUserControl, () =>
            {
                using (var erpService = ERPSystemHelper.CreateInstance())
                {
                    // Rows are ordered by Name and projected to UnitInfo. ToList runs inside the
                    // using block, so the query executes while the data context is still open.
                    var unit = (from c in erpService.ERP_Units orderby c.Name select new UnitInfo
                    {
                        Id = c.Id,
                        Code = c.Code,
                        Name = c.Name,
                        Inactive = c.Inactive

                    }).ToList();


                    // The view is updated through UIThreadCall rather than directly from the
                    // action body.
                    ActionItem.UIThreadCall(() => View.Show_Unit(unit));
                }
            }).Run();
        }

        /// <summary>
        /// Name is used only in the error message; the lookup matches on Id alone.
        /// </summary>
        public void Delete(decimal Id, string Name)
        {
            new ActionItem(View as IXSATORUserControl, () =>
                {
                    try
                    {
                        // The scope wraps the data context, so the delete commits only if Complete
                        // is reached.
                        using (var scope = new TransactionScope())
                        {
                            using (var erpService = ERPSystemHelper.CreateInstance())
                            {
                                var unit = erpService.ERP_Units.FirstOrDefault(c => c.Id == Id);

                                if (unit != null)
                                {
                                    erpService.ERP_Units.DeleteOnSubmit(unit);
                                    erpService.SubmitChanges();

                                }
                                else
                                {
                                    // This throw skips Complete, so the scope rolls back and the
                                    // catch logs and shows it without refreshing the grid.
                                    throw new Exception("Đơn vị tính " + Name + " này không tồn tại" + "\n Bạn hãy nạp lại dữ liệu");
                                }
                            }
                            scope.Complete();
                        }
                        // The grid refresh and status message run only after the scope has
                        // committed and been disposed.
                        ActionItem.UIThreadCall(() => View.RefreshGrid());
                        ShowStatus("Xóa dữ liệu thành công");

                    }
                    catch (Exception ex)
                    {
                        // Failures are logged and shown to the user; no success status is shown.
                        ExceptionHelper.WriteLog(ex);
                    }

                }).Run();
        }
    }
}
