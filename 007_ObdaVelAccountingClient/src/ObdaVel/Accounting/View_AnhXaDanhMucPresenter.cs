/*
 * Links local entries (accounts, contacts or products) with entries from the list returned by
 * AccClient.Proxy.GetAccIndexList, and stores each link as a Tax_MapIndex row whose TaxKey is the
 * local Id and AccKey the other list's Id. LoadMapping reads the stored links and the local
 * candidates. Get_MappingList adds the proxy list, deletes links whose keys are in neither list,
 * and shows all three lists. Get_Save and GetAutoMapping both end in SaveData, which reconciles
 * the stored rows with the caller's list inside one transaction and then rebuilds the TaxManager
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Utility;
using System.Transactions;

namespace ObdaVel.Accounting
{
    public class View_AnhXaDanhMucPresenter : Presenter<IView_AnhXaDanhMuc>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Returns both lists through out parameters. For a MappingIndexType not handled by the
        /// switch, TaxList stays empty while MapIndexes is still loaded.
        /// </summary>
        void LoadMapping(MappingIndexType IndexType, out List<Tax_MapIndex> MapIndexes, out List<ViewAccIndexItem> TaxList)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                TaxList = new List<ViewAccIndexItem>();
                var indextype = (int)IndexType;
                // Only contact links are limited to the current center; other types load the rows
                // of every center.
                if (IndexType == MappingIndexType.Contact)
                    MapIndexes = db.Tax_MapIndexes.Where(c => (c.CenterId == SystemConfig.CenterId && c.MapType == indextype)).ToList<Tax_MapIndex>();
                else
              MapIndexes = db.Tax_MapIndexes.Where(c => (c.MapType == indextype)).ToList<Tax_MapIndex>();

                switch (IndexType)
                { 
                    case MappingIndexType.Acc_Account:
                        TaxList = db.Acc_Accounts.Where(c => c.Inactive == false)
                            .Select(c => new ViewAccIndexItem() { Id = c.Id, Code = c.Code, Name = c.Name }).OrderBy(c => c.Code).ToList<ViewAccIndexItem>();
                        break;
                    case MappingIndexType.Contact:
                        TaxList = db.Shared_Contacts.Where(c => c.CenterId == SystemConfig.CenterId && c.Inactive == false)
                            .Select(c => new ViewAccIndexItem() { Id = c.Id, Code = c.Code, Name = c.Name, Descripton = c.Address }).OrderBy(c => c.Name).ToList<ViewAccIndexItem>();
                        break;
                    case MappingIndexType.ERP_Product:
                        TaxList = db.ERP_Products.Where(c => c.Shared_Product.Inactive == false).OrderBy(c => c.Shared_Product.ProductTypeId)
                            .Select(c => new ViewAccIndexItem() { Id = c.Id, Code = c.Shared_Product.Code, Name = c.Shared_Product.Name }).OrderBy(c => c.Name).ToList<ViewAccIndexItem>();
                        break;

                }
            }
        }

        internal void Get_MappingList(MappingIndexType IndexType)
        {
            // The work is wrapped in an ActionItem bound to the view, and results reach the view
            // only through ActionItem.UIThreadCall.
            new ActionItem(View, () =>
                {
                    List<Tax_MapIndex> MapIndexes;
                    List<ViewAccIndexItem> TaxList = new List<ViewAccIndexItem>();
                    LoadMapping(IndexType, out MapIndexes, out TaxList);
                    List<ViewAccIndexItem> AccList = AccClient.Proxy.GetAccIndexList(SystemConfig.CustomerCode, Synchronization.SessionId, IndexType, SystemConfig.CenterId);
                    // A stored link is stale when either key is missing. For example, TaxKey 7
                    // with no local entry of Id 7 is deleted even if its AccKey still exists.
                    List<int> taxId = TaxList.Select(c => c.Id).ToList<int>();
                    List<int> accId = AccList.Select(c => c.Id).ToList<int>();
                    //Kiem tra mapping index cu neu ko ton tai thi xoa bo
                    List<int> oldList = MapIndexes.Where(c => (!taxId.Contains(c.TaxKey) || !accId.Contains(c.AccKey))).Select(c => c.Id).ToList<int>();
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    { 
                        db.Tax_MapIndexes.DeleteAllOnSubmit(db.Tax_MapIndexes.Where(c => oldList.Contains(c.Id)));
                        db.SubmitChanges();
                    }
                    ActionItem.UIThreadCall(() => View.Show_MappingList(AccList, TaxList, MapIndexes));
                }).Run();

        }

        /// <summary>
        /// Uses a diff, not a full rewrite. Stored rows for this center and type that the list no
        /// longer matches are deleted. List items with Id 0 are inserted, and items with a known Id
        /// update the row they point to.
        /// </summary>
        void SaveData(MappingIndexType IndexType, List<Tax_MapIndex> LocalMapIndexes)
        {
            int mapType = (int)IndexType;
            using (TransactionScope sc = new TransactionScope())
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    List<Tax_MapIndex> origin = db.Tax_MapIndexes.Where(c => c.CenterId == SystemConfig.CenterId && c.MapType == mapType).ToList();
                    List<Tax_MapIndex> deleteList = new List<Tax_MapIndex>();
                    foreach (var old in origin)
                    {
                        // A stored row is kept only when the user's list still has a link with the
                        // same Id, or with the same CenterId, AccKey and TaxKey. Otherwise the user
                        // removed it.
                        if (old.Id > 0 && !LocalMapIndexes.Any(s => s.Id == old.Id || (s.CenterId == old.CenterId && s.AccKey == old.AccKey && s.TaxKey == old.TaxKey)))
                        {
                            //Xoa do nguoi dung thay doi
                            deleteList.Add(old);
                        }
                    }
                    //xoa nhung cai ko ap dung
                    LocalMapIndexes.RemoveAll(c => deleteList.Any(s => s.Id == c.Id));

                    // The deletions are submitted first, so the updates and inserts below run
                    // against the already-reduced table.
                    db.Tax_MapIndexes.DeleteAllOnSubmit(deleteList);
                    db.SubmitChanges();

                    //Insert nhung index moi vao trong
                    List<Tax_MapIndex> insertList = new List<Tax_MapIndex>();
                    foreach (var item in LocalMapIndexes)
                    {
                        // Id 0 marks a link not yet stored. Duplicates are only checked within
                        // insertList. Two new items with TaxKey 20 and AccKey 10 give one insert,
                        // but a new item equal to a kept stored row is still inserted.
                        if (item.Id == 0)
                        {
                            if (!insertList.Any(c => c.TaxKey == item.TaxKey && c.AccKey == item.AccKey))
                                insertList.Add(new Tax_MapIndex() { CenterId = item.CenterId, MapType = item.MapType, AccKey = item.AccKey, TaxKey = item.TaxKey });
                        }
                        else
                        {
                            // The row is taken from origin, which the data context tracks, so the
                            // changed keys are written by the next SubmitChanges. Ids not found in
                            // origin are ignored.
                            Tax_MapIndex mapIndex = origin.FirstOrDefault(c => c.Id == item.Id);
                            if (mapIndex != null)
                            {
                                mapIndex.AccKey = item.AccKey;
                                mapIndex.TaxKey = item.TaxKey;
                            }
                        }
                    }
                    db.SubmitChanges();
                    db.Tax_MapIndexes.InsertAllOnSubmit(insertList);
                    db.SubmitChanges();
                }
                // Without Complete, the scope rolls back on dispose, so an exception anywhere
                // above undoes the deletes, updates and inserts together.
                sc.Complete();
            }
            // Runs only after the commit, so the rebuilt dictionary reflects the saved rows.
            TaxManager.InitDictionary();
        }

        internal void Get_Save(MappingIndexType IndexType, List<Tax_MapIndex> LocalMapIndexes)
        {
            new ActionItem(View, () =>
                {
                    SaveData(IndexType, LocalMapIndexes);
                    ActionItem.UIThreadCall(() => View.Show_Save());
                }).Run();
        }

        /// <summary>
        /// First drops links whose keys no longer exist. It then pairs a local and a proxy entry
        /// when their Code values are equal and neither is linked yet, and saves the result as a
        /// normal save would.
        /// </summary>
        internal void GetAutoMapping(MappingIndexType IndexType)
        {
            new ActionItem(View, () =>
            {
                List<ViewAccIndexItem> TaxList = new List<ViewAccIndexItem>();
                List<Tax_MapIndex> MapIndexes;
                LoadMapping(IndexType, out MapIndexes, out TaxList);
                List<ViewAccIndexItem> AccList = AccClient.Proxy.GetAccIndexList(SystemConfig.CustomerCode, Synchronization.SessionId, IndexType, SystemConfig.CenterId);

                //Xoa het nhung mapping ko ton tai
                MapIndexes.RemoveAll(c => !TaxList.Any(s => c.TaxKey == s.Id));
                // With both removals, only links whose TaxKey and AccKey both still exist reach
                // the pairing loop.
                MapIndexes.RemoveAll(c => !AccList.Any(s => c.AccKey == s.Id));

                foreach (var tax in TaxList)
                {
                    foreach (var acc in AccList)
                    {
                        // Each local entry gets at most one link. If local codes A1 (Id 3) and
                        // proxy A1 (Id 9) match and Id 9 is still free, a link 3 to 9 is added. A
                        // later local entry with code A1 then finds Id 9 taken and is skipped.
                        if (tax.Code == acc.Code && !MapIndexes.Any(c => c.TaxKey == tax.Id))
                        {
                            if (!MapIndexes.Any(c => c.AccKey == acc.Id))
                                MapIndexes.Add(new Tax_MapIndex()
                                {
                                    AccKey = acc.Id,
                                    CenterId = SystemConfig.CenterId,
                                    MapType = (byte)IndexType,
                                    TaxKey = tax.Id,
                                });
                        }
                    }
                }
                // New links carry Id 0, so SaveData inserts them, and the existing ones are kept
                // by Id.
                SaveData(IndexType, MapIndexes);
                ActionItem.UIThreadCall(() => View.Show_AutoMapp());
            }).Run();
        }
    }
}
