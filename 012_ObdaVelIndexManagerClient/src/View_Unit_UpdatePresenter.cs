/*
 * Backs the unit edit dialog: each public action returns an ActionItem that wraps a delegate, and
 * that delegate opens its own data context from ERPSystemHelper, does the database work and
 * reaches the view through ActionItem.UIThreadCall. Insert and Update run inside a
 * TransactionScope and reject a name already used by another unit by throwing. Their catch blocks
 * log through ExceptionHelper.WriteLog and do not rethrow. ShowObject only reads one unit and
 * hands it to the view, with no transaction or catch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using System.Transactions;
using Microsoft.Practices.ObjectBuilder;

namespace ObdaVel.IndexManager.Client
{
    public class View_Unit_UpdatePresenter : Presenter<IView_Unit_Update>
    {        
        public override void  OnViewReady()
        {            
            base.OnViewReady();
        }

        public override void  OnCloseView()
        {            
 	        base.CloseView();
        }

        /// <summary>
        /// Thêm mới Đơn vị tính
        /// </summary>
        /// <param name="obj">Đối tượng Đơn vị tính hoàn chỉnh</param>
        /// <returns></returns>
        public ActionItem Insert(ERP_Unit obj)
        {
            // Only builds the ActionItem; when the delegate runs is decided by ActionItem.
            return new ActionItem(View, delegate
            {
                try
                {
                    using (var scope = new TransactionScope())
                    {
                        using (var erpDataContext = ERPSystemHelper.CreateInstance())
                        {
                            // All units are loaded into memory and compared in C#, so the name
                            // check is ordinal and case-sensitive: "Kg" and "kg" count as
                            // different names here.
                            List<ERP_Unit> Unitlst = erpDataContext.ERP_Units.ToList();
                            var query = from c in Unitlst
                                        where c.Name == obj.Name
                                        select c;
                            if (query.Count() > 0)
                            {
                                // Throwing here skips scope.Complete, so the scope rolls back when
                                // disposed; the catch below logs the error and shows it to the user.
                                throw new Exception("Đơn vị tính " + obj.Name + " này đã tồn tại");
                            }

                            erpDataContext.ERP_Units.InsertOnSubmit(obj);
                            // FailOnFirstConflict stops at the first change conflict and throws,
                            // which skips scope.Complete.
                            erpDataContext.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
                        }
                        // Reached only when nothing above threw; the commit happens as the scope
                        // is disposed.
                        scope.Complete();
                    }
                    // Runs after the commit, so the dialog's fields are cleared only for a saved
                    // unit.
                    ActionItem.UIThreadCall(delegate
                        {
                            View.ClearText();
                        });

                    this.ShowStatus("Thêm mới dữ liệu thành công");
                }
                catch (Exception ex)
                {
                    // Exceptions end here without being rethrown, so a failed insert or a
                    // duplicate name sets no success status and leaves the fields as they are.
                    ExceptionHelper.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// Cập nhật Đơn vị tính
        /// </summary>
        /// <param name="obj">Đối tượng Đơn vị tính hoàn chỉnh</param>
        /// <returns></returns>
        public ActionItem Update(ERP_Unit obj)
        {
            return new ActionItem(View, delegate
            {
                try
                {
                    using (var scope = new TransactionScope())
                    {
                        using (var erpDataContext = ERPSystemHelper.CreateInstance())
                        {
                            // The entity is loaded from this context, so assignments to it are
                            // change-tracked and SubmitChanges writes only the changed columns.
                            var obj1 = (from c in erpDataContext.ERP_Units where c.Id == obj.Id select c).FirstOrDefault();
                            if (obj1 != null)
                            {
                                // Excluding the unit's own Id lets it be saved with its current
                                // name; this check runs in the database, so that database's
                                // collation decides name equality.
                                var query = (from c in erpDataContext.ERP_Units where c.Name == obj.Name && c.Id != obj.Id select c).Any();
                                if (query)
                                {
                                    throw new Exception("Đơn vị tính " + obj.Name + " này đã tồn tại");
                                }

                                // Only Name and Inactive are copied; other values on obj are not
                                // written.
                                obj1.Name = obj.Name;
                                obj1.Inactive = obj.Inactive;
                                erpDataContext.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
                            }
                            else
                            {
                                // A unit deleted elsewhere after the dialog opened ends here, and
                                // the error is logged and shown to the user.
                                throw new Exception("Đơn vị tính " + obj.Name + " này không tồn tại");
                            }
                        }
                        scope.Complete();
                    }
                    ActionItem.UIThreadCall(delegate
                    {
                        View.ClearText();
                    });

                    this.ShowStatus("Cập nhật dữ liệu thành công");
                }
                catch (Exception ex)
                {
                    ExceptionHelper.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// Without a try/catch, a database error escapes the delegate to whatever runs the
        /// ActionItem.
        /// </summary>
        internal ActionItem ShowObject(int ID)
        {
            return new ActionItem(View, delegate
            {
                ERP_Unit obj;
                using (var erpDataContext = ERPSystemHelper.CreateInstance())
                {
                    // FirstOrDefault loads the entity before the context is disposed; an ID with
                    // no match gives null, which is still passed to SetObject.
                    obj = erpDataContext.ERP_Units.Where(c => c.Id == ID).FirstOrDefault();
                }
                ActionItem.UIThreadCall(delegate
                {
                    View.SetObject(obj);
                });
            });
        }
    }
}
