/*
 * Loads and saves report configuration rows for IView_ReportConfig. Both operations run their
 * database work inside an ActionItem and then hand results back to the view through
 * ActionItem.UIThreadCall. GetAll shows copies of every ERP_ReportConfigs row. GetSave reconciles
 * the view's bound list with the table by Id, then tells the view the save finished.
 */
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    public class View_ReportConfigPresenter : Presenter<IView_ReportConfig>
    {
        #region Init
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion

        #region Method
        internal void GetAll()
        {
            new ActionItem(base.View, () =>
            {
                using (ERPSystemDataContext dataContext = ERPSystem.CreateInstance())
                {
                    // The rows are copied into new objects, so the view receives entities that are
                    // not tied to the data context disposed at the end of this block.
                    List<ERP_ReportConfig> reportConfigs = dataContext.ERP_ReportConfigs.ToList().Select(c => new ERP_ReportConfig
                    {
                        Description = c.Description,
                        Id = c.Id,
                        ReportKey = c.ReportKey,
                        ReportName = c.ReportName,
                        ReportSubKey = c.ReportSubKey,
                    }).ToList();

                    ActionItem.UIThreadCall(() => View.ShowAll(reportConfigs));
                }
            }).Run();
        }

        internal void GetSave(System.ComponentModel.BindingList<ERP_ReportConfig> source)
        {
            new ActionItem(base.View, () =>
            {
                using (ERPSystemDataContext dataContext = ERPSystem.CreateInstance())
                {
                    List<ERP_ReportConfig> reportConfigs = dataContext.ERP_ReportConfigs.ToList();

                    // Source rows whose Id is not in the table are inserted. For example, with
                    // table Ids {1, 2} and source Ids {2, 3}, Id 3 is inserted, Id 1 is deleted
                    // and Id 2 is updated below.
                    var added = source.Where(c => !reportConfigs.Any(s => s.Id == c.Id)).ToList();

                    dataContext.ERP_ReportConfigs.InsertAllOnSubmit(added);
                    // Inserts and deletes are each submitted on their own, so the inserts are
                    // committed before any deletion is attempted.
                    dataContext.SubmitChanges();

                    var deleted = reportConfigs.Where(c => !source.Any(s => s.Id == c.Id)).ToList();

                    dataContext.ERP_ReportConfigs.DeleteAllOnSubmit(deleted);
                    dataContext.SubmitChanges();

                    // This loop also visits rows that were just deleted, but they have no match in
                    // source, so they are skipped.
                    foreach (var item in reportConfigs)
                    {
                        var rp = source.FirstOrDefault(c => c.Id == item.Id);
                        // Each field is copied only when it differs, so the final SubmitChanges
                        // writes only rows that actually changed.
                        if (rp != null)
                        {
                            if (item.ReportSubKey != rp.ReportSubKey)
                            {
                                item.ReportSubKey = rp.ReportSubKey;
                            }

                            if (item.ReportName != rp.ReportName)
                            {
                                item.ReportName = rp.ReportName;
                            }

                            if (item.ReportKey != rp.ReportKey)
                            {
                                item.ReportKey = rp.ReportKey;
                            }

                            if (item.Description != rp.Description)
                            {
                                item.Description = rp.Description;
                            }
                        }
                    }

                    dataContext.SubmitChanges();
                }

                // Runs after the using block has disposed the context, so the view is told only
                // after all three submits have finished.
                ActionItem.UIThreadCall(() => View.ShowSave());
            }).Run();
        }
        #endregion
    }
}
