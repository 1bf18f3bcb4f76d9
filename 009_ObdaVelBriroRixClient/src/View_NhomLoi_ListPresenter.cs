/*
 * Loads error groups from the database into the list view and writes the edited list back. GetData
 * and Save hand their work to an ActionItem bound to the view. The matching background method
 * opens an ERPSystemDataContext, and any result reaches the view only through
 * ActionItem.UIThreadCall. Save reconciles the whole table against the list in one transaction:
 * rows with Id 0 are inserted, database rows whose Id is absent from the list are deleted, and
 * rows with Id above 0 marked Update are overwritten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using System.Transactions;


namespace ObdaVel.BriroRix.Client
{
    public class View_NhomLoi_ListPresenter : Presenter<IView_NhomLoi_List>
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
            new ActionItem(View, delegate { GetData_BackGround(); }).Run();
        }

        private void GetData_BackGround()
        {
            try
            {
                using (ERPSystemDataContext dc = ERPSystemHelper.CreateInstance())
                {
                    // Each row starts in State View, so Save writes it back only after the view
                    // changes it to Update.
                    var errorGroups = dc.Care_ErrorGroups.Select(c => new BindingBySourceInfo
                    {
                        Id = c.Id,
                        Code = c.Code,
                        Name = c.Name,
                        Inactive = c.Inactive,
                        State = StateItem.View
                    }).ToList();

                    ActionItem.UIThreadCall(delegate
                    {
                        View.Show_Data(errorGroups);
                    }
                    );
                }
            }
            catch (Exception ex)
            {
                // Load errors are logged and shown on the UI thread; the grid keeps its previous
                // contents.
                ActionItem.UIThreadCall(delegate { ExceptionHelper.WriteLog(ex); });
            }
        }

        internal void Save(List<BindingBySourceInfo> list)
        {
            new ActionItem(View, delegate { Save_BackGround(list); }).Run();
        }

        private void Save_BackGround(List<BindingBySourceInfo> list)
        {
            try
            {
                var solutions = new List<BindingBySourceInfo>();
                using (ERPSystemDataContext dc = ERPSystemHelper.CreateInstance())
                {
                    using (TransactionScope scope = new TransactionScope())
                    {
                        //Xóa giải pháp.
                        var solutionsInsert = list.Where(c => c.Id == 0).Select(c => new Care_ErrorGroup { Code = c.Code, Name = c.Name, Inactive = c.Inactive }).ToList();
                        // Existing rows are loaded once and used both to find deletions and to
                        // look up the rows to update.
                        var solutionsBC = dc.Care_ErrorGroups.ToList();
                        // Example: the database holds Ids 1, 2, 3 and the list holds Ids 1, 3, 0;
                        // row 2 is deleted and the Id 0 row is inserted.
                        var solutionsDelete = solutionsBC.Where(c => !list.Any(s => s.Id == c.Id)).ToList();
                        dc.Care_ErrorGroups.DeleteAllOnSubmit(solutionsDelete);

                        dc.Care_ErrorGroups.InsertAllOnSubmit(solutionsInsert);

                        //Cập nhật giải pháp.
                        var solutionsUpdate = list.Where(c => c.Id > 0 && c.State == StateItem.Update).ToList();
                        foreach (var it in solutionsUpdate)
                        {
                            // The row comes from the same context, so its changed properties are
                            // tracked and written by SubmitChanges.
                            var solution = solutionsBC.FirstOrDefault(c => c.Id == it.Id);
                            solution.Code = it.Code;
                            solution.Name = it.Name;
                            solution.Inactive = it.Inactive;
                        }

                        // Deletes, inserts and updates go out in one submit; if anything throws
                        // before scope.Complete, the transaction is rolled back.
                        dc.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
                        scope.Complete();
                    }
                }
                // Show_Save reloads the data, so inserted rows receive their database Ids and
                // every state returns to View.
                ActionItem.UIThreadCall(delegate { View.Show_Save(); });
            }
            catch (Exception ex)
            {
                ActionItem.UIThreadCall(delegate { ExceptionHelper.WriteLog(ex); });
            }
        }
    }
}
