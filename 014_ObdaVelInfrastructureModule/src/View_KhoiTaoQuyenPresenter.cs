/*
 * Loads the stored access entries and the current command tree so that the view can show them side
 * by side. It also saves an edited access list back to the database by matching entries on Name
 * and inserting, updating or deleting rows to suit. Both operations run as ActionItem work bound
 * to the view. Each one hands its result back through ActionItem.UIThreadCall, and the database
 * writes share one TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Diagnostics;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{
    public class View_KhoiTaoQuyenPresenter : Presenter<IView_KhoiTaoQuyen>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        internal void LoadAndCreateList()
        {
            // The database read and the command-tree walk run inside ActionItem. Only the final
            // View call is marshalled back to the UI thread.
            new ActionItem(View, () =>
            {
                List<AccessTree> listOld;
                using (var agc = ERPSystem.CreateInstance())
                {
                    // ToList runs the query while the context is still open, so listOld holds
                    // plain AccessTree objects that remain usable after the context is disposed.
                    listOld = agc.ERP_Accesses
                                .Select(c => new AccessTree()
                                {
                                    Name = c.Name,
                                    Text = c.Text,
                                    Path = c.Path,
                                    Parent = c.ParentName,
                                    NotPermission = c.NotPermission,
                                    ParentText = c.ParentText,
                                    CHMFile = c.CHMFile,
                                    HTMLPath = c.HTMLPath,
                                    Description = c.Description
                                }).ToList();
                }

                List<CommandInfo> listNew = CommandInfo.ToList(CommandManagement.RootModule, false);
                if (listNew.Any(c => !string.IsNullOrEmpty(c.Description)))
                    Debug.Write("OK");
                ActionItem.UIThreadCall(() =>
                {
                    // Both lists reach the view unchanged.
                    View.ShowAccess(listNew, listOld);
                });
            }).Run();
        }

        internal void GetSave(List<AccessTree> tagetList)
        {
            // Saving depends on the target list's Name values: every stored row is classified only
            // by whether its Name appears in tagetList.
            new ActionItem(View, () =>
            {
                List<ERP_Access> accSource;
                using (var agc = ERPSystem.CreateInstance())
                {
                    accSource = agc.ERP_Accesses.ToList();
                }

                // Take stored names {A, B} and target names {B, C}. Then accNew is C, accOld is A
                // and accUpdate is B. A name repeated in tagetList but absent from storage is
                // inserted once per repeat.
                var accNew = tagetList.Where(c => !accSource.Any(s => s.Name == c.Name)).ToList();
                var accOld = accSource.Where(c => !tagetList.Any(s => s.Name == c.Name)).ToList();
                var accUpdate = accSource.Where(c => tagetList.Any(s => s.Name == c.Name)).ToList();

                var accAdd = new List<ERP_Access>();
                foreach (var ans in accNew)
                {
                    accAdd.Add(new ERP_Access
                    {
                        Name = ans.Name,
                        Text = ans.Text,
                        ParentName = ans.Parent,
                        NotPermission = ans.NotPermission,
                        Path = ans.Path,
                        ParentText = ans.ParentText,
                        CHMFile = ans.CHMFile,
                        HTMLPath = ans.HTMLPath,
                        Description = ans.Description
                    });
                }

                // Every SubmitChanges below joins this scope. If anything throws before Complete,
                // all inserts, updates and deletes are rolled back together.
                using (var ts = new TransactionScope())
                {
                    using (var agc = ERPSystem.CreateInstance())
                    {
                        if (accAdd.Count > 0)
                        {
                            agc.ERP_Accesses.InsertAllOnSubmit(accAdd);
                            agc.SubmitChanges();
                        }
                        
                        if (accUpdate.Count > 0)
                        {
                            // The rows in accUpdate came from a context that is already disposed.
                            // They are fetched again by Id so that the changes are made on
                            // entities this context tracks and will submit.
                            var accUpdateIds =  accUpdate.Select(c => c.Id).ToList();
                            accUpdate = agc.ERP_Accesses.Where(c => accUpdateIds.Contains(c.Id)).ToList();
                            foreach(var c in accUpdate)
                            {
                                // A match always exists here, because accUpdate holds only rows
                                // whose Name occurs in tagetList. When names repeat, the first
                                // matching entry wins.
                                var x = tagetList.First(s => s.Name == c.Name);
                                c.NotPermission = x.NotPermission;
                                c.ParentName = x.Parent;
                                c.ParentText = x.ParentText;
                                c.Path = x.Path;
                                c.Text = x.Text;
                                c.CHMFile = x.CHMFile;
                                c.HTMLPath = x.HTMLPath;
                                c.Description = x.Description;
                            }
                            agc.SubmitChanges();
                        }
                        
                        if (accOld.Count > 0)
                        {
                            var accDeleteId = accOld.Select(c => c.Id).ToList();
                            // Rows are removed from the bottom up: user and group ACL rows that
                            // refer to the doomed accesses through ERP_ALC go first, then the
                            // ERP_ALC rows, then the accesses. Each stage is submitted before the
                            // next.
                            agc.ERP_UserALCs.DeleteAllOnSubmit(agc.ERP_UserALCs.Where(c => accDeleteId.Contains(c.ERP_ALC.AccessId)));
                            agc.SubmitChanges();
                            agc.ERP_GroupALCs.DeleteAllOnSubmit(agc.ERP_GroupALCs.Where(c => accDeleteId.Contains(c.ERP_ALC.AccessId)));
                            agc.SubmitChanges();
                            agc.ERP_ALCs.DeleteAllOnSubmit(agc.ERP_ALCs.Where(c => accDeleteId.Contains(c.AccessId)));
                            agc.SubmitChanges();

                            // As with updates, the access rows are reloaded by Id in this context
                            // so that they can be deleted here.
                            accOld = agc.ERP_Accesses.Where(c => accDeleteId.Contains(c.Id)).ToList();
                            agc.ERP_Accesses.DeleteAllOnSubmit(accOld);
                            agc.SubmitChanges();
                        }

                    }

                    // This line is reached only after every submit has succeeded, and it commits
                    // the whole reconciliation.
                    ts.Complete();
                }

                ActionItem.UIThreadCall(() =>
                {
                    // The view is told the save finished only after the transaction has been
                    // completed.
                    View.Show_Save();
                });
            }).Run();
        }
    }
}
