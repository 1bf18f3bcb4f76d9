/*
 * Presenter for the product group list of an IIDX02_NhomVatTu view, reading and writing
 * Shared_ProductGroups through a new ERPSystemDataContext for each operation. GetData, DeleteItem
 * and SaveData do their work inside an ActionItem and hand results back to View through
 * ActionItem.UIThreadCall. SaveData keeps the tree's level rule: a group's Level is its parent's
 * Level plus one, or 1 at the top. SaveImportFile and GetLastSource run directly on the caller's
 * thread, and the import runs inside one TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using System.Transactions;

namespace ObdaVel.IndexManager.Client
{
    public class IDX02_NhomVatTuPresenter : Presenter<IIDX02_NhomVatTu>
    {
        #region Methods
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closes the view through CloseView instead of calling the base OnCloseView.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        void ViewData()
        {
            List<Shared_ProductGroup> sourceProductGroups;

            using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
            {
                // ToList runs the query before the context is disposed at the end of the using
                // block, so the list is already loaded when it is handed on.
                sourceProductGroups = dataContext.Shared_ProductGroups.OrderBy(c => c.Name).OrderBy(c => c.Shared_ProductType.Name).ToList();
            }

            // The list is built inside the action, and only the call that shows it is passed
            // through UIThreadCall.
            ActionItem.UIThreadCall(() => View.ShowData(sourceProductGroups));
        }

        internal void GetData()
        {
            ActionItem action = new ActionItem(View, ViewData);
            action.Run();
        }

        internal void DeleteItem(int Id)
        {
            ActionItem action = new ActionItem(View,
                () =>
                {
                    using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
                    {
                        // A group that has child groups cannot be deleted, so every ParentId keeps
                        // pointing at an existing row. This lambda has no catch, so the exception
                        // is left to ActionItem.
                        if (dataContext.Shared_ProductGroups.Any(c => c.ParentId == Id))
                        {
                            throw new Exception("Không thể xóa vì nhóm này có cấp con.");
                        }

                        // First throws InvalidOperationException when no group has this Id, so a
                        // stale Id also fails the action.
                        dataContext.Shared_ProductGroups.DeleteOnSubmit(dataContext.Shared_ProductGroups.First(c => c.Id == Id));
                        dataContext.SubmitChanges();
                    }

                    ActionItem.UIThreadCall(() => View.ShowSave());
                });

            action.Run();
        }

        internal void SaveData(Shared_ProductGroup selectItem)
        {
            ActionItem action = new ActionItem(View,
                () =>
                    {
                        try
                        {
                            using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
                            {
                                // A positive Id means an existing row to update; 0 or less means a
                                // new group to insert.
                                if (selectItem.Id > 0)
                                {
                                    // The fields are copied onto the tracked row, so SubmitChanges
                                    // writes only this row.
                                    Shared_ProductGroup oldProductGroupTemp = dataContext.Shared_ProductGroups.First(c => c.Id == selectItem.Id);

                                    oldProductGroupTemp.Code = selectItem.Code;
                                    oldProductGroupTemp.Name = selectItem.Name;
                                    oldProductGroupTemp.ProductTypeId = selectItem.ProductTypeId;
                                    oldProductGroupTemp.Inactive = selectItem.Inactive;

                                    //update parentId
                                    if (oldProductGroupTemp.ParentId != selectItem.ParentId)
                                    {
                                        // The parent may change only for a group with no children.
                                        // Only this row's Level is recalculated below, so child
                                        // rows would otherwise keep a depth based on the old
                                        // parent.
                                        if (dataContext.Shared_ProductGroups.Any(c => c.ParentId == selectItem.Id) == false)
                                        {
                                            oldProductGroupTemp.ParentId = selectItem.ParentId;
                                        }
                                        else
                                        {
                                            throw new Exception("Không thể thay đổi cấp trên vì nhóm này có cấp con.");
                                        }
                                    }

                                    //update level
                                    Shared_ProductGroup parentLevel = dataContext.Shared_ProductGroups.FirstOrDefault(c => c.Id == selectItem.ParentId);

                                    if (parentLevel != null)
                                    {
                                        // For example, a parent at Level 2 gives 3. The byte cast
                                        // wraps in unchecked arithmetic, so a parent at 255 would
                                        // give 0.
                                        selectItem.Level = (byte)(parentLevel.Level + 1);
                                    }
                                    else
                                    {
                                        selectItem.Level = 1;
                                    }

                                    // Level is set on selectItem as well, so the caller's object
                                    // holds the same value as the stored row.
                                    oldProductGroupTemp.Level = selectItem.Level;

                                    dataContext.SubmitChanges();
                                }
                                else
                                {
                                    // 0 marks a level that is not yet set; below it is replaced by
                                    // the parent's level plus one, or by 1.
                                    selectItem.Level = 0;

                                    if (selectItem.ParentId.HasValue)
                                    {
                                        var parent = dataContext.Shared_ProductGroups.FirstOrDefault(c => c.Id == selectItem.ParentId);

                                        // A new group may not be added under a parent that already
                                        // holds products. The update path does not make the same
                                        // check.
                                        if (parent != null && dataContext.Shared_Products.Any(c => c.ProductGroupId == parent.Id))
                                            throw new Exception("Không thể thêm vật tư vào nhóm vật tư cấp trên này.");

                                        if (parent != null) selectItem.Level = (byte)(parent.Level+1);
                                    }

                                    // Covers a missing ParentId, a ParentId that matches no row,
                                    // and a byte cast that wrapped to 0.
                                    if (selectItem.Level == 0) selectItem.Level = 1;

                                    // selectItem itself is inserted, so LINQ to SQL can write
                                    // database-generated values back onto the caller's object.
                                    dataContext.Shared_ProductGroups.InsertOnSubmit(selectItem);
                                }

                                dataContext.SubmitChanges();
                            }

                            ActionItem.UIThreadCall(() => View.ShowSave());
                        }
                        catch (Exception ex)
                        {
                            // Every failure in this action, including the rule checks above, is
                            // logged and reported through Show_Error instead of leaving the
                            // action.
                            ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                            ActionItem.UIThreadCall(() => View.Show_Error());
                        }
                    });

            action.Run();
        }

        internal void SaveImportFile(List<GroupItemInfo> listProductGroupInfo)
        {
            try
            {
                List<Shared_ProductGroup> listProductGroup = new List<Shared_ProductGroup>();
                // All groups are written in one transaction. If SubmitChanges throws, Complete is
                // skipped, and disposing the scope rolls back the whole import.
                using (TransactionScope transScope = new TransactionScope())
                {
                    using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
                    {
                        Shared_ProductGroup productGroup;

                        foreach (GroupItemInfo item in listProductGroupInfo)
                        {
                            // Level and ParentId are taken from the import as given; the parent
                            // and level rules of SaveData are not applied here. An empty list
                            // submits nothing.
                            productGroup = new Shared_ProductGroup
                            {
                                Code = item.Code,
                                Name = item.Name,
                                Level = item.Level,
                                ParentId = item.ParentProductId,
                                ProductTypeId = item.ProductTypeId
                            };
                            listProductGroup.Add(productGroup);
                        }

                        dataContext.Shared_ProductGroups.InsertAllOnSubmit(listProductGroup);
                        dataContext.SubmitChanges();
                    }
                    transScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Import errors are logged and then passed on, so the caller sees that the import
                // failed.
                ExceptionHelper.WriteLog(ex);
                throw;
            }
        }

        /// <summary>
        /// Runs synchronously, outside any ActionItem, and returns the whole table with no ordering
        /// applied.
        /// </summary>
        internal List<Shared_ProductGroup> GetLastSource()
        {
            using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
            {
                return dataContext.Shared_ProductGroups.ToList();
            }
        }

        #endregion
    }
}
