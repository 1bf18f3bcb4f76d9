/*
 * Loads and saves the attach-device list shown by IView_ThietBiKemTheo_List. GetData reads every
 * Care_AttachDevices row into a BindingBySourceInfo marked StateItem.View and passes the list to
 * View.Show_Data. Save matches the edited list against the table in one transaction: rows with Id
 * 0 are inserted, stored rows whose Id is missing from the list are deleted, and rows with Id > 0
 * and State Update have their fields copied over. Each operation runs inside an ActionItem bound
 * to the view, and results and errors go back through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Transactions;
using System.Data.Linq.SqlClient;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.BriroRix.Client
{
    public class View_ThietBiKemTheo_ListPresenter : Presenter<IView_ThietBiKemTheo_List>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        
        public override void OnCloseView()
        {
            CloseView();
        }

        internal void GetData()
        {
            new ActionItem(View, () =>
            {
                try
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        // Every loaded row starts as View, so Save's update pass skips it until
                        // the view sets its State to Update.
                        List<BindingBySourceInfo> attachDevices = db.Care_AttachDevices.Select(c => new BindingBySourceInfo()
                        {
                            Id = c.Id,
                            Name = c.Name,
                            Inactive = c.Inactive,
                            State = StateItem.View,
                        }).ToList<BindingBySourceInfo>();

                        ActionItem.UIThreadCall(() => View.Show_Data(attachDevices));

                    }
                }
                catch (Exception ex)
                {
                    // Load failures are logged and shown to the user, and the view keeps its previous data.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();
        }

        internal void Save(List<BindingBySourceInfo> list)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    List<Care_AttachDevice> lstAdd = new List<Care_AttachDevice>();
                    using (ERPSystemDataContext erp = ERPSystemHelper.CreateInstance())
                    {
                        using (TransactionScope scope = new TransactionScope())
                        {
                            // Id 0 marks a row that is not yet stored; for example, a list with
                            // Ids {0, 3, 5} against a table holding {3, 4, 5} gives one insert and
                            // deletes row 4.
                            lstAdd = list.Where(c => c.Id == 0).Select(c => new Care_AttachDevice()
                            {
                                Name = c.Name,
                                Inactive = c.Inactive
                            }).ToList();

                            // The whole table is read once, and these tracked instances are used
                            // both to pick deletions and to find rows to update.
                            List<Care_AttachDevice> LstAttachDevice = erp.Care_AttachDevices.ToList();
                            List<Care_AttachDevice> lstDelete = LstAttachDevice.Where(c => !list.Any(s => s.Id == c.Id)).ToList();

                            erp.Care_AttachDevices.DeleteAllOnSubmit(lstDelete);
                            erp.Care_AttachDevices.InsertAllOnSubmit(lstAdd);

                            List<BindingBySourceInfo> lstUpdate = list.Where(c => c.Id > 0 && c.State == StateItem.Update).ToList();

                            foreach (BindingBySourceInfo it in lstUpdate)
                            {
                                // If no stored row has this Id, att is null and the next line
                                // throws, which the catch below logs before the scope is
                                // completed.
                                Care_AttachDevice att = LstAttachDevice.FirstOrDefault(c => c.Id == it.Id);
                                att.Name = it.Name;
                                att.Inactive = it.Inactive;
                            }

                            // Deletes, inserts and updates go out in one submit; any exception
                            // here skips scope.Complete, so the transaction is rolled back.
                            erp.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);

                            // Without Complete, disposing the scope rolls the changes back.
                            scope.Complete();
                        }
                    }

                    // Reached only after the scope has completed and been disposed.
                    ActionItem.UIThreadCall(View.Show_Save);
                }
                catch (Exception ex)
                {
                    // The view is not told to reload, so its grid keeps the unsaved edits.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();
        }
    }
}
