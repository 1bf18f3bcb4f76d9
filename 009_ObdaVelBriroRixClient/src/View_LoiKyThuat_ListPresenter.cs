/*
 * Loads and saves the error list (Care_Errors rows) shown by an IView_LoiKyThuat_List view.
 * GetData reads every row into ErrorInfo items and hands them to Show_Data. Save takes the edited
 * list back and makes the table match it in one transaction. GetInitData supplies the active error
 * groups. GetData and Save each wrap their work in an ActionItem, open their own data context, and
 * pass results or exceptions back through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using System.Transactions;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.BriroRix.Client
{
    public class View_LoiKyThuat_ListPresenter : Presenter<IView_LoiKyThuat_List>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData()
        {
            ActionItem a = new ActionItem(this.View, () =>
            {
                try
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        // Every loaded row starts in State View, so Save later writes back only
                        // the rows the view marks Update. Id is carried over so Save can match
                        // each item to its stored row.
                        List<ErrorInfo> errors = db.Care_Errors.Select(c => new ErrorInfo()
                        {
                            ErrorGroupId = c.ErrorGroupId,
                            Id = c.Id,
                            Code = c.Code,
                            Name = c.Name,
                            Inactive = c.Inactive,
                            State = StateItem.View

                        }).ToList();
                        ActionItem.UIThreadCall(() => this.View.Show_Data(errors));
                    }
                }
                catch (Exception ex)
                {
                    // A failed load goes to ExceptionHelper.WriteLog, and Show_Data is not called.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            });
            a.Run();
        }

        internal void Save(List<ErrorInfo> list)
        {
            ActionItem a = new ActionItem(this.View, () =>
            {
                try
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        using (TransactionScope scope = new TransactionScope())
                        {
                            // Items with Id 0 count as new rows and are inserted without an Id.
                            List<Care_Error> inserts = list.Where(c => c.Id == 0).Select(c => new Care_Error()
                            {
                                ErrorGroupId = c.ErrorGroupId,
                                Code = c.Code,
                                Name = c.Name,
                                Inactive = c.Inactive

                            }).ToList();

                            List<Care_Error> olds = db.Care_Errors.ToList();
                            // Any stored row whose Id no longer appears in the list is deleted.
                            // Example: stored Ids 1, 2 and 3 with a list holding Ids 1, 3 and 0
                            // deletes row 2 and inserts the Id 0 item. Row 1 is left alone unless
                            // it is marked Update.
                            List<Care_Error> rems = olds.Where(c => !list.Any(s => s.Id == c.Id)).ToList();
                            db.Care_Errors.DeleteAllOnSubmit(rems);
                            db.Care_Errors.InsertAllOnSubmit(inserts);

                            // Only existing items marked Update are written, and an item with Id >
                            // 0 in any other state keeps its stored values. The changes are made
                            // on the tracked rows taken from olds, so SubmitChanges sends them as
                            // updates.
                            List<ErrorInfo> updates = list.Where(c => c.Id > 0 && c.State == StateItem.Update).ToList();
                            foreach (ErrorInfo it in updates)
                            {
                                Care_Error error = olds.FirstOrDefault(c => c.Id == it.Id);
                                error.ErrorGroupId = it.ErrorGroupId;
                                error.Code = it.Code;
                                error.Name = it.Name;
                                error.Inactive = it.Inactive;
                            }

                            // All changes go out in one submit; if it throws, Complete is skipped
                            // and the scope rolls the transaction back, and ExceptionHelper.WriteLog
                            // logs the error and shows it.
                            db.SubmitChanges();
                            scope.Complete();
                        }
                    }
                    // Show_Save is reached only after SubmitChanges and Complete have both
                    // returned.
                    ActionItem.UIThreadCall(() => this.View.Show_Save());
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            });
            a.Run();
        }

        internal List<Care_ErrorGroup> GetInitData()
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // This runs directly on the caller, not inside an ActionItem. ToList reads the
                // groups before the using block disposes the context, and inactive groups are left
                // out.
                List<Care_ErrorGroup> list = db.Care_ErrorGroups.Where(c=>!c.Inactive).ToList();
                return list;
            }
        }
    }
}
