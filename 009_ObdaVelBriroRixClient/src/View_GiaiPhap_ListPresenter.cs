/*
 * Loads solution records into a list view and saves the user's edited list back to the database.
 * GetData reads every Care_Solutions row into binding items marked as unchanged and hands them to
 * the view. Save compares the edited list with the stored rows to work out which to insert, delete
 * and update. Both methods do their database work inside an ActionItem, pass results to the view
 * through ActionItem.UIThreadCall, and log any exception there instead of rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.BriroRix.Client
{
    public class View_GiaiPhap_ListPresenter : Presenter<IView_GiaiPhap_List>
    {
        #region Override

        //called after view initialization
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        //called just before closing view
        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion
        #region Controller methods
        internal void GetData()
        {
            new ActionItem(this.View, () =>
            {
                try
                {
                    using (ERPSystemDataContext erp = ERPSystemHelper.CreateInstance())
                    {
                        // Each row is marked StateItem.View, so Save leaves it alone unless the
                        // view later changes the state to Update.
                        List<BindingBySourceInfo> solutions = erp.Care_Solutions.Select(c => new BindingBySourceInfo
                        {
                            Id = c.Id,
                            Code = c.Code,
                            Name = c.Name,
                            Inactive = c.Inactive,
                            State = StateItem.View
                        }).ToList();
                        ActionItem.UIThreadCall(() =>
                        {
                            this.View.Show_Data(solutions);
                        });
                    }
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() =>
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                }
            }).Run();
        }


        /// <summary>
        /// The list is treated as the complete desired set: rows missing from it are deleted.
        /// </summary>
        internal void Save(List<BindingBySourceInfo> list)
        {
            new ActionItem(this.View, () =>
            {
                try
                {
                    using (ERPSystemDataContext erp = ERPSystemHelper.CreateInstance())
                    using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
                    {
                        // An Id of 0 marks an item not yet stored, so only these are inserted.
                        List<Care_Solution> new_solutions = (from c in list
                                                               where c.Id == 0
                                                               select new Care_Solution
                                                               {
                                                                   Code = c.Code,
                                                                   Name = c.Name,
                                                                   Inactive = c.Inactive
                                                               }).ToList();
                        List<Care_Solution> dts = erp.Care_Solutions.ToList();
                        // For example, with stored Ids 3, 5 and 7 and a list holding Ids 0, 3 and
                        // 5, only row 7 is deleted.
                        List<Care_Solution> deletes = dts.Where(c => list.Any(s => s.Id == c.Id) == false).ToList();
                        erp.Care_Solutions.DeleteAllOnSubmit(deletes);
                        erp.Care_Solutions.InsertAllOnSubmit(new_solutions);
                        // Existing items still marked View are skipped, so their fields are not
                        // copied back.
                        List<BindingBySourceInfo> updates = list.Where(c => c.Id > 0 && c.State == StateItem.Update).ToList();
                        foreach (BindingBySourceInfo item in updates)
                        {
                            // The match is looked up in the rows loaded above, so the data context
                            // tracks the edited row.
                            Care_Solution dt = dts.FirstOrDefault(c => c.Id == item.Id);
                            dt.Code = item.Code;
                            dt.Name = item.Name;
                            dt.Inactive = item.Inactive;
                        }

                        // Inserts, deletes and updates are written in one submit; if it throws,
                        // Complete is never reached and the transaction is rolled back when the
                        // scope is disposed.
                        erp.SubmitChanges();
                        scope.Complete();
                    }

                    ActionItem.UIThreadCall(() =>
                    {
                        // This runs only after the transaction has completed.
                        this.View.Show_Save();
                    });

                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() =>
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                }
            }).Run();
        }
        #endregion
    }
}
