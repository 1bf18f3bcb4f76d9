/*
 * Loads and saves the Care_Levels records behind the list view. Both operations run inside an
 * ActionItem bound to the view and reach the view only through UIThreadCall. GetData turns each
 * stored record into a BindingBySourceInfo in the View state. Save reconciles the full grid list
 * with the table in one transaction: rows with Id 0 are inserted, stored rows missing from the
 * list are deleted, and rows marked Update are overwritten. Afterward it calls the view's
 * Show_Save; any failure is logged instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Accounting.Shared;
using System.Transactions;

namespace ObdaVel.BriroRix.Client
{
    public class View_MucDoLoi_ListPresenter : Presenter<IView_MucDoLoi_List>
    {
        /// <summary>
        /// Khởi tạo.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Đóng view
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Hàm lấy dữ liệu.
        /// </summary>
        internal void GetData()
        {
            new ActionItem(View, () =>
                {
                    try
                    {
                        using (ERPSystemDataContext dc = ERPSystemHelper.CreateInstance())
                        {
                            // Inactive records are loaded too, and each row starts in the View
                            // state so only later edits mark it for update.
                            var levels = (from c in dc.Care_Levels
                                         select new BindingBySourceInfo
                                         {
                                             Id = c.Id,
                                             Name = c.Name,
                                             Description = c.Description,
                                             Inactive = c.Inactive,
                                             State = StateItem.View
                                         }).ToList();
                            // ToList has already run the query, so the view gets plain objects
                            // that outlive the disposed data context.
                            ActionItem.UIThreadCall(() =>
                            {
                                View.Show_Data(levels);
                            });
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed load is logged and shown; the grid keeps whatever it showed before.
                        ActionItem.UIThreadCall(() =>
                        {
                            ExceptionHelper.WriteLog(ex);
                        });
                    }
                }).Run();
        }

        /// <summary>
        /// Hàm lưu.
        /// </summary>
        /// <param name="list"></param>
        internal void Save(List<BindingBySourceInfo> list)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    using (ERPSystemDataContext dc = ERPSystemHelper.CreateInstance())
                    {
                        // The scope makes deletes, inserts and updates commit together; if
                        // Complete is not reached, disposing the scope rolls them all back.
                        using (var scope = new TransactionScope())
                        {
                            // New rows are found only by Id 0; their State is ignored.
                            List<Care_Level> newList = (from c in list
                                                where c.Id == 0
                                                select new Care_Level
                                                {
                                                    Name = c.Name,
                                                    Description = c.Description,
                                                    Inactive = c.Inactive
                                                }).ToList();
                            // Stored records are read once and serve both to find deletions and as
                            // the tracked entities that updates change.
                            List<Care_Level> listBefore = (from c in dc.Care_Levels
                                                           select c).ToList();
                            // A stored record is deleted when no list row has its Id: with stored
                            // Ids 1, 2 and 3 and a list holding 1, 3 and one new row, record 2 is
                            // deleted and one record is inserted.
                            List<Care_Level> listRemove = (from c in listBefore
                                                           where (from s in list
                                                                  where s.Id == c.Id
                                                                  select s).Count() == 0
                                                           select c).ToList();
                            dc.Care_Levels.DeleteAllOnSubmit(listRemove);
                            dc.Care_Levels.InsertAllOnSubmit(newList);
                            // Rows whose edits did not set State to Update are not written back.
                            List<BindingBySourceInfo> listUpdate = (from c in list
                                                                    where c.Id > 0 && c.State == StateItem.Update
                                                                    select c).ToList();
                            foreach (BindingBySourceInfo it in listUpdate)
                            {
                                // Setting properties on the tracked entity is what makes
                                // SubmitChanges issue an update for it.
                                Care_Level update = listBefore.FirstOrDefault(c => c.Id == it.Id);
                                update.Name = it.Name;
                                update.Description = it.Description;
                                update.Inactive = it.Inactive;
                            }
                            // Stops at the first concurrency conflict and throws, so Complete is
                            // skipped and the whole save rolls back.
                            dc.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
                            scope.Complete();
                        }
                    }
                    // Reached only after the transaction and context are disposed without an
                    // exception.
                    ActionItem.UIThreadCall(() =>
                    {
                        View.Show_Save();
                    });
                }
                catch (Exception ex)
                {
                    // A failed save is logged and shown; no success message is shown and the grid keeps
                    // the unsaved edits.
                    ActionItem.UIThreadCall(() =>
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                }
            }).Run();
        }
    }
}
