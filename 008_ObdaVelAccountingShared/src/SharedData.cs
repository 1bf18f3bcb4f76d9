/*
 * Keeps process-wide in-memory caches of lookup tables read through ERPSystemDataContext, so
 * callers can get stores, employees, accounts, products, contacts and similar lists without
 * querying each time. Most list methods work the same way. They use the passed context or create
 * one. They reload their static cache when it is null, or when HasChangeVersion reports that the
 * table's highest Timestamp has moved. They then return a new list holding the cached items.
 * HasChangeVersion keeps one last-seen value per entity type name in LatestVersionLookup, shared
 * by every method that checks that type. Several caches read SystemConfig values such as CenterId,
 * SubBranchId and UserLoginId at load time, and ClearWhenLogout sets many caches back to null so
 * they load again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Shared
{
    public static class SharedData
    {
        public static bool IsMergerCash = true;

        public static bool AllowNegativeInventory = false;

        public static bool NotAllowBillNoEmpty = false;

        /// <summary>
        /// Holds the last seen maximum Timestamp per entity class name, written only by
        /// HasChangeVersion. Entries are keyed by name alone, so every method that checks the same
        /// entity type shares one entry. Whichever method checks first after a table change
        /// consumes it, and later checks for that type report no change. StoreList and StoreListAll
        /// handle this by clearing each other's cache.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, long> LatestVersionLookup = new System.Collections.Generic.Dictionary<string, long>();

        /// <summary>
        /// Sets a subset of the caches to null so the next call of their methods queries again,
        /// using the SystemConfig values of the next login. LatestVersionLookup, DeafultStoreId,
        /// _CurrentTermId, the Care caches, the center, method, trust and bill type caches, and the
        /// lookup dictionaries keep their current values. A cleared cache is reloaded by its null
        /// test alone, so that reload does not update the stored version.
        /// </summary>
        public static void ClearWhenLogout()
        {
            localDepartmentList = null;
            localStoreList = null;
            localStoreListAll = null;
            localEmployeeList = null;
            localEmployeeAllList = null;
            
            localContactGroupList = null;
            localAccountTermList = null;
            localLockBillList = null;
            localContactList = null;
            localERP_ProductList = null;
            localBankList = null;
            localBankAccountList = null;
            
            localForeignCurrencyList = null;
           
        }

        /// <summary>
        /// Reports whether the highest Timestamp in the table named after TEntity differs from the
        /// value stored at the last check, and stores the new value in both cases. The SQL text is
        /// built from the class name, so the class name must match the table name and the table
        /// needs a Timestamp column that casts to bigint. ISNULL turns an empty table into 0.
        /// </summary>
        private static bool HasChangeVersion<TEntity>(ERPSystemDataContext data) where TEntity : class, new()
        {
            string name = typeof(TEntity).Name;
            // A type seen for the first time starts at 0. Its first check therefore returns true
            // for any table whose MAX(Timestamp) is above 0, and false for an empty table.
            if (!LatestVersionLookup.ContainsKey(name))
                LatestVersionLookup.Add(name, 0);
            // This query runs on every call, so each cache hit of a versioned list still costs one
            // database round trip.
            var lastTimestamp = data.ExecuteQuery<long>("select ISNULL(MAX(cast([Timestamp] as bigint)),0) FROM " + typeof(TEntity).Name).ToList();
            if (lastTimestamp != null && lastTimestamp.Count > 0)
            {
                var newVal = lastTimestamp[0];
                var oldVal= LatestVersionLookup[name];
                // The new value is stored before the result is returned. Example: stored 0, query
                // returns 8000, so 8000 is stored and true is returned. On the next call the query
                // returns 8000 again and the result is false.
                LatestVersionLookup[name] = newVal;
                if(oldVal!=newVal)
                    return true;
            }
            return false;
        }

        #region ------------------------Care-------------------

        /// <summary>
        /// Active attach devices loaded by AttachDeviceList. Null means not loaded yet.
        /// </summary>
        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_AttachDevice> care_AttachDevice = null;

        /// <summary>
        /// Returns the active attach devices, reloading when the Care_AttachDevice table's version
        /// moves. A missing context is replaced by a new one from ERPSystemHelper.
        /// </summary>
        public static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_AttachDevice> AttachDeviceList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            // The null test short-circuits, so the first load does not reach HasChangeVersion and
            // no version is recorded. On the next call the stored value is still 0 (added as 0 if
            // absent), so a table with any rows reports a change and is read a second time. After
            // that, only a real Timestamp change reloads it. Every method written as "cache ==
            // null || HasChangeVersion" behaves this way.
            if (care_AttachDevice == null || HasChangeVersion<Care_AttachDevice>(data))
            {
                care_AttachDevice = data.Care_AttachDevices.Where((System.Linq.Expressions.Expression<System.Func<Care_AttachDevice, bool>>)(c => (!c.Inactive))).ToList();
            }

            // Callers get a new list on each call, so adding or removing items does not touch the
            // cache. The Care_AttachDevice objects are the cached instances, so changing their
            // properties changes what later callers see. The copy loops in the other methods work
            // the same way.
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_AttachDevice> result = new System.Collections.Generic.List<Care_AttachDevice>();
            foreach (ObdaVel.Accounting.Shared.Care_AttachDevice item in care_AttachDevice)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_AttachDevice> list = result;
            return list;
        }

        #endregion

        /// <summary>
        /// 0 means no current term is known yet. The getter treats it as a reason to load the
        /// account terms.
        /// </summary>
        private static short _CurrentTermId = 0;

        public static short CurrentTermId
        {
            get
            {
                // AccountTermList reaches AccountTermFullList, which sets CurrentTermId only while
                // it reloads terms and finds an IsCurrent term for SystemConfig.CenterId. If no
                // such term exists, the value stays 0 and each get repeats the call, running at
                // least the version query each time.
                if (_CurrentTermId == 0)
                    AccountTermList(null);
                return _CurrentTermId;
            }
            set { _CurrentTermId = value; }
        }

        /// <summary>
        /// Returns the cost method of the term of center centerId that contains date, searching the
        /// terms of all centers. A term matches when its BeginDate day is on or before date's day
        /// and its EndDate is after the start of date's day. Example: an EndDate at 23:59 on the
        /// last day still includes that day, but an EndDate at midnight excludes it. The first
        /// match in list order wins. If none matches, FirstOrDefault yields null and reading
        /// CostMethodId throws NullReferenceException.
        /// </summary>
        public static short GetCostMethodId(int centerId, DateTime date)
        {
            List<ERP_AccountTerm> list = AccountTermFullList(null);
            return list.FirstOrDefault(delegate(ERP_AccountTerm c)
            {
                if (c.CenterId == centerId && c.BeginDate.Date <= date.Date)
                    return c.EndDate > date.Date;
                return false;
            }).CostMethodId;
        }

        /// <summary>
        /// Active departments cached by DepartmentList. Null means not loaded, and ClearWhenLogout
        /// resets it.
        /// </summary>
        private static System.Collections.Generic.List<Accounting.Shared.Shared_Department> localDepartmentList = null;

        /// <summary>
        /// Returns every active department, with no center or branch filter, reloading when the
        /// Shared_Department version changes.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Shared_Department> DepartmentList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localDepartmentList == null || HasChangeVersion<Shared_Department>(data))
            {
                localDepartmentList = data.Shared_Departments.Where((System.Linq.Expressions.Expression<System.Func<Shared_Department, bool>>)(c => c.Inactive == false)).ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Department> result = new System.Collections.Generic.List<Shared_Department>();
            foreach (ObdaVel.Accounting.Shared.Shared_Department item in localDepartmentList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Department> list = result;
            return list;
        }


        /// <summary>
        /// Default store of the logged-in user, set only when StoreList reloads its cache. It is
        /// null before that load, or when the user has no default ERP_ALCStores row.
        /// </summary>
        public static short? DeafultStoreId;

        /// <summary>
        /// Active stores of SystemConfig.CenterId as of the last StoreList reload.
        /// </summary>
        private static System.Collections.Generic.List<ERP_Store> localStoreList = null;

        /// <summary>
        /// Active stores of every center as of the last StoreListAll reload, cached apart from
        /// localStoreList.
        /// </summary>
        private static System.Collections.Generic.List<ERP_Store> localStoreListAll = null;

        /// <summary>
        /// Uses a context created by StoreList itself, which eager loads ERP_SubBranch with each
        /// store.
        /// </summary>
        public static System.Collections.Generic.List<ERP_Store> StoreList(bool isAdmin)
        {
            return StoreList(null, isAdmin);
        }

        /// <summary>
        /// Returns active stores whose sub branch belongs to SystemConfig.CenterId, narrowed per
        /// user unless IsAdmin is true. HasChangeVersion is called before the null test, unlike
        /// most methods here, so even the first load records the ERP_Store version.
        /// </summary>
        public static System.Collections.Generic.List<ERP_Store> StoreList(ERPSystemDataContext data, bool IsAdmin)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
                // The center filter is translated into SQL in either case. These options only
                // decide whether ERP_SubBranch arrives with each store, and they are set only on a
                // context made here, so a passed context keeps its own options.
                System.Data.Linq.DataLoadOptions Options = new System.Data.Linq.DataLoadOptions();
                Options.LoadWith<ERP_Store>((System.Linq.Expressions.Expression<System.Func<ERP_Store, object>>)(c => c.ERP_SubBranch));
                data.LoadOptions = Options;
            }
            bool storeChanged = HasChangeVersion<ERP_Store>(data);
            // StoreListAll checks the same ERP_Store entry in LatestVersionLookup. Once this call
            // has consumed the change, StoreListAll would see none, so its cache is cleared here
            // to make it reload.
            if (storeChanged)
                localStoreListAll = null;
            if (localStoreList == null || storeChanged)
            {
                localStoreList = data.ERP_Stores.Where((System.Linq.Expressions.Expression<System.Func<ERP_Store, bool>>)(c => !c.Inactive && c.ERP_SubBranch.CenterId == SystemConfig.CenterId)).ToList();
                // DeafultStoreId is recomputed on each reload, using SystemConfig.UserLoginId at
                // that moment. If the user has several default rows, FirstOrDefault takes
                // whichever the query returns first.
                DeafultStoreId = null;
                ERP_ALCStore store = data.ERP_ALCStores.FirstOrDefault((System.Linq.Expressions.Expression<System.Func<ERP_ALCStore, bool>>)(c => c.UserId == SystemConfig.UserLoginId && c.IsDefault == true));
                if (store != null)
                    DeafultStoreId = store.StoreId;
            }
            System.Collections.Generic.List<ERP_Store> list = new System.Collections.Generic.List<ERP_Store>();
            foreach (ERP_Store item in localStoreList)
            {
                // Non-admins see only stores whose Id is in CenterHelper.StoreListId. That list is
                // read on every call, so a change to it applies without a reload. Example: the
                // cache holds stores 1, 2 and 3 and StoreListId contains 2, so only store 2 is
                // returned.
                if (IsAdmin || Infrastructure.Module.Utilities.CenterHelper.StoreListId.Contains(item.Id))
                    list.Add(item);
            }

            
            return list;
        }
        /// <summary>
        /// Defaults to the admin view, which returns every active store of every center.
        /// </summary>
        public static System.Collections.Generic.List<ERP_Store> StoreListAll(bool IsAdmin = true)
        {
            return StoreListAll(null, IsAdmin);
        }

        /// <summary>
        /// Works like StoreList but with no center filter, no load options and no default-store
        /// lookup. Clearing localStoreList mirrors StoreList, since both consume the same ERP_Store
        /// version entry.
        /// </summary>
        public static System.Collections.Generic.List<ERP_Store> StoreListAll(ERPSystemDataContext data, bool IsAdmin)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }
            bool storeChanged = HasChangeVersion<ERP_Store>(data);
            if (storeChanged)
                localStoreList = null;
            if (localStoreListAll == null || storeChanged)
            {
                // Includes stores of every center. The per-user StoreListId filter below is the
                // only narrowing for non-admins.
                localStoreListAll = data.ERP_Stores.Where((System.Linq.Expressions.Expression<System.Func<ERP_Store, bool>>)(c => !c.Inactive)).ToList();
            }
            System.Collections.Generic.List<ERP_Store> list = new System.Collections.Generic.List<ERP_Store>();
            foreach (ERP_Store item in localStoreListAll)
            {
                if (IsAdmin || Infrastructure.Module.Utilities.CenterHelper.StoreListId.Contains(item.Id))
                    list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Active import/export methods for MethodList, loaded once. There is no version check, and
        /// ClearWhenLogout does not reset it.
        /// </summary>
        private static System.Collections.Generic.List<Store_ImportExportMethod> localMethodList = null;

        /// <summary>
        /// Returns a copy of the active import/export methods, loaded on the first call and kept
        /// for the process lifetime. ImportExportMethod runs the same query into its own separate
        /// cache.
        /// </summary>
        public static System.Collections.Generic.List<Store_ImportExportMethod> MethodList(ERPSystemDataContext data)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localMethodList == null)
            {
                localMethodList = data.Store_ImportExportMethods.Where((System.Linq.Expressions.Expression<System.Func<Store_ImportExportMethod, bool>>)(c => c.Inactive == false)).ToList();
            }

            System.Collections.Generic.List<Store_ImportExportMethod> result = new System.Collections.Generic.List<Store_ImportExportMethod>();
            foreach (Store_ImportExportMethod item in localMethodList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<Store_ImportExportMethod> list = result;
            return list;
        }

        /// <summary>
        /// All bill types, inactive ones included, loaded once and never refreshed or cleared.
        /// </summary>
        private static System.Collections.Generic.List<Acc_BillType> localBillTypeList = null;

        /// <summary>
        /// Returns a copy of every bill type, read on the first call only. A table change is not
        /// seen until the process restarts.
        /// </summary>
        public static System.Collections.Generic.List<Acc_BillType> BillTypeList(ERPSystemDataContext data)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localBillTypeList == null)
            {
                localBillTypeList = data.Acc_BillTypes.ToList();
            }

            System.Collections.Generic.List<Acc_BillType> result = new System.Collections.Generic.List<Acc_BillType>();
            foreach (Acc_BillType item in localBillTypeList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<Acc_BillType> list = result;
            return list;
        }



        /// <summary>
        /// Calls EmployeeList only to refresh the caches, then returns localEmployeeAllList itself
        /// rather than a copy, so changes to the returned list change the cache. The list holds
        /// every employee of any branch, active or not.
        /// </summary>
        public static System.Collections.Generic.List<ERP_Employee> EmployeeAllList(ERPSystemDataContext data = null)
        {
            EmployeeList(data);
            return localEmployeeAllList;
        }

        /// <summary>
        /// Maps employee Id to that employee's Shared_Person. It starts empty and is rebuilt on
        /// each EmployeeList reload.
        /// </summary>
        private static System.Collections.Generic.Dictionary<int, Accounting.Shared.Shared_Person> localLookupEmployee = new System.Collections.Generic.Dictionary<int, Accounting.Shared.Shared_Person>();

        /// <summary>
        /// Returns the cached dictionary after EmployeeList has refreshed it. A reload replaces it
        /// with a new dictionary, so a reference kept from an earlier call keeps the older
        /// contents.
        /// </summary>
        public static System.Collections.Generic.Dictionary<int, Accounting.Shared.Shared_Person> LookupEmployee(ERPSystemDataContext data = null)
        {
            EmployeeList(data);
            return localLookupEmployee;
        }

        private static System.Collections.Generic.List<Accounting.Shared.ERP_Employee> localEmployeeList = null;

        private static System.Collections.Generic.List<Accounting.Shared.ERP_Employee> localEmployeeAllList = null;

        /// <summary>
        /// Returns employees of SystemConfig.SubBranchId whose person is active. The reload keys on
        /// the Shared_Person table's version, not ERP_Employee's, and rebuilds both lists and the
        /// lookup together so they stay consistent.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.ERP_Employee> EmployeeList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localEmployeeList == null || HasChangeVersion<Shared_Person>(data))
            {
                // These load options are set on a new context made for the reload, so a
                // passed-in context keeps its own options.
                System.Data.Linq.DataLoadOptions Options = new System.Data.Linq.DataLoadOptions();
                Options.LoadWith<ERP_Employee>((System.Linq.Expressions.Expression<System.Func<ERP_Employee, object>>)(c => c.Shared_Person));
                Options.LoadWith<ERP_Employee>((System.Linq.Expressions.Expression<System.Func<ERP_Employee, object>>)(c => c.Shared_Department));
                ERPSystemDataContext loadData = ERPSystemHelper.CreateInstance();
                loadData.LoadOptions = Options;

                // SubBranchId is read at load time. The cache then keeps that branch's employees
                // until the next reload or logout.
                localEmployeeList = loadData.ERP_Employees.Where((System.Linq.Expressions.Expression<System.Func<ERP_Employee, bool>>)(c => c.Shared_Person.BranchId == SystemConfig.SubBranchId && !c.Shared_Person.Inactive)).ToList();

                // A second, unfiltered query on the same context supplies EmployeeAllList and the
                // lookup.
                localEmployeeAllList = loadData.ERP_Employees.ToList();
                localLookupEmployee = new Dictionary<int, Shared_Person>();
                // Example: an employee with Id 7 gives lookup[7] equal to that employee's
                // Shared_Person. Dictionary.Add throws ArgumentException if an Id repeats.
                localEmployeeAllList.ForEach((c) => localLookupEmployee.Add(c.Id, c.Shared_Person));
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.ERP_Employee> result = new System.Collections.Generic.List<ERP_Employee>();
            foreach (ObdaVel.Accounting.Shared.ERP_Employee item in localEmployeeList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.ERP_Employee> list = result;
            return list;
        }

        /// <summary>
        /// All centers, inactive ones included. ClearWhenLogout does not reset it.
        /// </summary>
        private static System.Collections.Generic.List<ERP_Center> localCenterList = null;

        /// <summary>
        /// Returns a copy of every center. The reload follows the Shared_Contact version, the same
        /// LatestVersionLookup entry that ContactList checks.
        /// </summary>
        public static System.Collections.Generic.List<ERP_Center> CenterList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localCenterList == null || HasChangeVersion<Shared_Contact>(data))
            {
                localCenterList = data.ERP_Centers.ToList();
            }

            System.Collections.Generic.List<ERP_Center> result = new System.Collections.Generic.List<ERP_Center>();
            foreach (ERP_Center item in localCenterList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.ERP_Center> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_ProductType> localProductTypeList = null;

        /// <summary>
        /// Returns active product types sorted by Name. The sort is applied to each returned copy,
        /// so the cache itself keeps query order.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Shared_ProductType> ProductTypeList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }
            if (localProductTypeList == null || HasChangeVersion<Shared_ProductType>(data))
            {
                localProductTypeList = data.Shared_ProductTypes.Where((System.Linq.Expressions.Expression<System.Func<Shared_ProductType, bool>>)(c => c.Inactive == false)).ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_ProductType> result = new System.Collections.Generic.List<Shared_ProductType>();
            foreach (ObdaVel.Accounting.Shared.Shared_ProductType item in localProductTypeList)
            {
                result.Add(item);
            }
            result = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(result, (Shared_ProductType c) => c.Name));

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_ProductType> list = result;
            return list;
        }


        /// <summary>
        /// Active accounts ordered by Code. Null until AccountList first loads.
        /// </summary>
        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_Account> localAccountList;

        /// <summary>
        /// Returns a copy of the active accounts ordered by Code, reloading when the Acc_Account
        /// version changes. The database sorts first and the in-memory OrderBy sorts again, so the
        /// final order is that of the .NET default string comparer, not the database collation.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Acc_Account> AccountList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localAccountList == null || HasChangeVersion<Acc_Account>(data))
            {
                localAccountList = data.Acc_Accounts.Where((System.Linq.Expressions.Expression<System.Func<Acc_Account, bool>>)(c => !c.Inactive)).OrderBy((System.Linq.Expressions.Expression<System.Func<Acc_Account, string>>)(c => c.Code)).ToList().OrderBy((Acc_Account c) => c.Code).ToList();
            }

            System.Collections.Generic.List<Acc_Account> result = new System.Collections.Generic.List<Acc_Account>();
            foreach (Acc_Account item in localAccountList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<Acc_Account> list = result;
            return list;
        }

        /// <summary>
        /// Returns only leaf accounts: active accounts that no other active account names as its
        /// parent. Example: Id 1, Id 2 with ParentId 1 and Id 3 with ParentId 1 give Ids 2 and 3,
        /// and Id 1 is dropped. A parent whose children are all inactive counts as a leaf, because
        /// AccountList holds only active rows. The Any scan runs once per account, so the cost
        /// grows with the square of the count.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Acc_Account> AccountEditingList(ERPSystemDataContext data = null)
        {
            System.Collections.Generic.List<Acc_Account> localAccountList = AccountList(data);
            System.Collections.Generic.List<Acc_Account> list = new System.Collections.Generic.List<Acc_Account>();
            foreach (Acc_Account item in localAccountList)
            {
                // HasValue stops an account with a null ParentId from matching an account whose Id
                // is 0, which GetValueOrDefault alone would allow.
                if (!localAccountList.Any((Acc_Account c) => (c.ParentId.GetValueOrDefault() == item.Id && c.ParentId.HasValue)))
                    list.Add(item);
            }
            return list.OrderBy((Acc_Account c) => c.Code).ToList();
        }

        private static System.Collections.Generic.List<Store_ImportExportMethod> localImportExportMethodList = null;

        /// <summary>
        /// Returns a copy of the active import/export methods from its own cache, filled once with
        /// the same query as MethodList. The two caches never refresh each other.
        /// </summary>
        public static System.Collections.Generic.List<Store_ImportExportMethod> ImportExportMethod(ERPSystemDataContext data)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localImportExportMethodList == null)
            {
                localImportExportMethodList = data.Store_ImportExportMethods.Where((System.Linq.Expressions.Expression<System.Func<Store_ImportExportMethod, bool>>)(c => c.Inactive == false)).ToList();
            }

            System.Collections.Generic.List<Store_ImportExportMethod> result = new System.Collections.Generic.List<Store_ImportExportMethod>();
            foreach (Store_ImportExportMethod item in localImportExportMethodList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<Store_ImportExportMethod> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.ERP_Unit> localUnitList = null;

        /// <summary>
        /// Returns a copy of the active units, reloading when the ERP_Unit version changes.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.ERP_Unit> UnitList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }
            if (localUnitList == null || HasChangeVersion<ERP_Unit>(data))
            {
                localUnitList = data.ERP_Units.Where((System.Linq.Expressions.Expression<System.Func<ERP_Unit, bool>>)(c => c.Inactive == false)).ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.ERP_Unit> result = new System.Collections.Generic.List<ERP_Unit>();
            foreach (ObdaVel.Accounting.Shared.ERP_Unit item in localUnitList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.ERP_Unit> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Trust> localTrustList = null;

        /// <summary>
        /// Returns a copy of the active trusts, read on the first call only. There is no version
        /// check and logout does not clear it.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Shared_Trust> TrustList(ERPSystemDataContext data)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localTrustList == null)
            {
                localTrustList = data.Shared_Trusts.Where((System.Linq.Expressions.Expression<System.Func<Shared_Trust, bool>>)(c => c.Inactive == false)).ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Trust> result = new System.Collections.Generic.List<Shared_Trust>();
            foreach (ObdaVel.Accounting.Shared.Shared_Trust item in localTrustList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Trust> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_AssetType> localAssetTypeList = null;

        /// <summary>
        /// Returns every asset type, inactive ones included, reloading when the Acc_AssetType
        /// version changes.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Acc_AssetType> AssetTypeList(ERPSystemDataContext data)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }
            if (localAssetTypeList == null || HasChangeVersion<Acc_AssetType>(data))
            {
                localAssetTypeList = data.Acc_AssetTypes.ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_AssetType> result = new System.Collections.Generic.List<Acc_AssetType>();
            foreach (ObdaVel.Accounting.Shared.Acc_AssetType item in localAssetTypeList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_AssetType> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_AssetGroup> localAssetGroupList = null;

        /// <summary>
        /// Returns every asset group with no Inactive filter, reloading when the Acc_AssetGroup
        /// version changes.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Acc_AssetGroup> AssetGroupList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }
            if (localAssetGroupList == null || HasChangeVersion<Acc_AssetGroup>(data))
            {
                localAssetGroupList = data.Acc_AssetGroups.ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_AssetGroup> result = new System.Collections.Generic.List<Acc_AssetGroup>();
            foreach (ObdaVel.Accounting.Shared.Acc_AssetGroup item in localAssetGroupList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_AssetGroup> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_AssetMethodBill> localAssetMethodBillList = null;

        /// <summary>
        /// Returns every asset method bill, reloading when the Acc_AssetMethodBill version changes.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Acc_AssetMethodBill> AssetMethodBillList(ERPSystemDataContext data)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localAssetMethodBillList == null || HasChangeVersion<Acc_AssetMethodBill>(data))
            {
                localAssetMethodBillList = data.Acc_AssetMethodBills.ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_AssetMethodBill> result = new System.Collections.Generic.List<Acc_AssetMethodBill>();
            foreach (ObdaVel.Accounting.Shared.Acc_AssetMethodBill item in localAssetMethodBillList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_AssetMethodBill> list = result;
            return list;
        }

        private static System.Collections.Generic.List<Accounting.Shared.Shared_ProductGroup> localProductGroupList = null;

        /// <summary>
        /// Returns active product groups sorted by Name on each call. Shared_ProductType is eager
        /// loaded only when the context is created here, so a passed context follows its own load
        /// options.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Shared_ProductGroup> ProductGroupList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();

                var dataOption = new System.Data.Linq.DataLoadOptions();
                dataOption.LoadWith<Shared_ProductGroup>(p => p.Shared_ProductType);
                data.LoadOptions = dataOption;
            }
            if (localProductGroupList == null || HasChangeVersion<Shared_ProductGroup>(data))
            {
                localProductGroupList = data.Shared_ProductGroups.Where((System.Linq.Expressions.Expression<System.Func<Shared_ProductGroup, bool>>)(c => c.Inactive == false)).ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_ProductGroup> result = new List<Shared_ProductGroup>();
            foreach (ObdaVel.Accounting.Shared.Shared_ProductGroup item in localProductGroupList)
            {
                result.Add(item);
            }
            result = result.OrderBy(c=>c.Name).ToList();
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_ProductGroup> list = result;
            return list;
        }

        private static System.Collections.Generic.List<Accounting.Shared.Shared_ContactGroup> localContactGroupList = null;

        /// <summary>
        /// Returns a copy of the active contact groups, reloading when the Shared_ContactGroup
        /// version changes. The cache is also reset by ClearWhenLogout.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Shared_ContactGroup> ContactGroupList(ERPSystemDataContext data = null)
        {
            if (data == null)
                data = ERPSystemHelper.CreateInstance();
            if (localContactGroupList == null || HasChangeVersion<Shared_ContactGroup>(data))
            {
                localContactGroupList = data.Shared_ContactGroups.Where((System.Linq.Expressions.Expression<System.Func<Shared_ContactGroup, bool>>)(c => c.Inactive == false)).ToList();
            }


            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_ContactGroup> result = new System.Collections.Generic.List<Shared_ContactGroup>();
            foreach (ObdaVel.Accounting.Shared.Shared_ContactGroup item in localContactGroupList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<Shared_ContactGroup> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Country> localCountryList = null;

        /// <summary>
        /// Returns a copy of the active countries, reloading when the Shared_Country version
        /// changes.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Shared_Country> CountryList(ERPSystemDataContext data = null)
        {
            if (data == null)
                data = ERPSystemHelper.CreateInstance();
            if (localCountryList == null || HasChangeVersion<Shared_Country>(data))
            {
                localCountryList = data.Shared_Countries.Where((System.Linq.Expressions.Expression<System.Func<Shared_Country, bool>>)(c => c.Inactive == false)).ToList();
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Country> result = new System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Country>();
            foreach (ObdaVel.Accounting.Shared.Shared_Country item in localCountryList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Country> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Province> localProvinceList = null;

        public static System.Collections.Generic.List<Accounting.Shared.Shared_Province> ProvinceList(ERPSystemDataContext data = null)
        {
            if (data == null)
                data = ERPSystemHelper.CreateInstance();
            if (localProvinceList == null || HasChangeVersion<Shared_Province>(data))
            {
                // Inactive is nullable here. GetValueOrDefault makes a null flag count as active,
                // so those provinces are kept.
                localProvinceList = data.Shared_Provinces.Where((System.Linq.Expressions.Expression<System.Func<Shared_Province, bool>>)(c => c.Inactive.GetValueOrDefault() == false)).ToList();
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Province> result = new System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Province>();
            foreach (ObdaVel.Accounting.Shared.Shared_Province item in localProvinceList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_Province> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_District> localDistrictList = null;

        /// <summary>
        /// The context has no default value, but passing null still works because a new context is
        /// created.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Shared_District> DistrictList(ERPSystemDataContext data)
        {
            if (data == null)
                data = ERPSystemHelper.CreateInstance();
            if (localDistrictList == null || HasChangeVersion<Shared_District>(data))
            {
                localDistrictList = data.Shared_Districts.Where((System.Linq.Expressions.Expression<System.Func<Shared_District, bool>>)(c => c.Inactive == false)).ToList();
            }



            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_District> result = new System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_District>();
            foreach (ObdaVel.Accounting.Shared.Shared_District item in localDistrictList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Shared_District> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ContactTypeInfo> localContactTypeList = null;

        /// <summary>
        /// Returns contact types as ContactTypeInfo, with IsDefault taken from the IsDeafult
        /// column. There is no version check: only IsRefesh true reloads, and the reload always
        /// uses its own context, disposed once the query has run.
        /// </summary>
        public static System.Collections.Generic.List<ContactTypeInfo> ContactTypeList(bool IsRefesh = false)
        {
            if (localContactTypeList == null || IsRefesh)
            {
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    localContactTypeList = data.Shared_ContactTypes.Select((System.Linq.Expressions.Expression<System.Func<Shared_ContactType, ContactTypeInfo>>)(c => new ContactTypeInfo
                    {
                        Id = c.Id,
                        Name = c.Name,
                        IsDefault = c.IsDeafult
                    })).ToList();
                }
            }

            System.Collections.Generic.List<ContactTypeInfo> result = new System.Collections.Generic.List<ContactTypeInfo>();
            foreach (ContactTypeInfo item in localContactTypeList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ContactTypeInfo> list = result;
            return list;
        }

        private static System.Collections.Generic.List<PaymentTypeInfo> localPaymentTypeList = null;

        /// <summary>
        /// Returns two fixed entries with Ids 0 and 1, built in memory on the first call and never
        /// read from the database.
        /// </summary>
        public static System.Collections.Generic.List<PaymentTypeInfo> PaymentTypeList()
        {
            if (localPaymentTypeList == null)
            {
                localPaymentTypeList = new System.Collections.Generic.List<PaymentTypeInfo>();
                localPaymentTypeList.Add(new PaymentTypeInfo
                {
                    Id = 0,
                    Name = "Công nợ"
                });
                localPaymentTypeList.Add(new PaymentTypeInfo
                {
                    Id = 1,
                    Name = "Tiền mặt"
                });
            }
            System.Collections.Generic.List<PaymentTypeInfo> result = new System.Collections.Generic.List<PaymentTypeInfo>();
            foreach (PaymentTypeInfo item in localPaymentTypeList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<PaymentTypeInfo> list = result;
            return list;
        }

        private static System.Collections.Generic.List<OrderStateInfo> localOrderStateList = null;

        /// <summary>
        /// Returns ten fixed states with Ids 0 to 9 in ascending order, built in memory once, so
        /// the index of each entry in the list equals its Id.
        /// </summary>
        public static System.Collections.Generic.List<OrderStateInfo> OrderStateList()
        {
            if (localOrderStateList == null)
            {
                localOrderStateList = new System.Collections.Generic.List<OrderStateInfo>();
                localOrderStateList.Add(new OrderStateInfo
                {
                    Id = 0,
                    Name = "Vừa tạo"
                });
                localOrderStateList.Add(new OrderStateInfo
                {
                    Id = 1,
                    Name = "Chờ duyệt giá"
                });
                localOrderStateList.Add(new OrderStateInfo
                {
                    Id = 2,
                    Name = "Chờ duyệt công nợ"
                });
                localOrderStateList.Add(new OrderStateInfo
                {
                    Id = 3,
                    Name = "Đã duyệt giá"
                });
                localOrderStateList.Add(new OrderStateInfo
                {
                    Id = 4,
                    Name = "Đã duyệt công nợ"
                });
                localOrderStateList.Add(new OrderStateInfo
                {
                    Id = 5,
                    Name = "Chờ bảo lãnh"
                });
                localOrderStateList.Add(new OrderStateInfo
                {
                    Id = 6,
                    Name = "Đã bảo lãnh"
                });
                localOrderStateList.Add(new OrderStateInfo
                {
                    Id = 7,
                    Name = "Từ chối"
                });
                localOrderStateList.Add(new OrderStateInfo
                {
                    Id = 8,
                    Name = "Đã tạo phiếu"
                });
                localOrderStateList.Add(new OrderStateInfo
                {
                    Id = 9,
                    Name = "Hoàn thành"
                });
            }
            System.Collections.Generic.List<OrderStateInfo> result = new System.Collections.Generic.List<OrderStateInfo>();
            foreach (OrderStateInfo item in localOrderStateList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<OrderStateInfo> list = result;
            return list;
        }

        /// <summary>
        /// All account terms of every center, shared by AccountTermList, AccountTermFullList,
        /// GetCostMethodId and the CurrentTermId getter.
        /// </summary>
        private static System.Collections.Generic.List<Accounting.Shared.ERP_AccountTerm> localAccountTermList = null;

        /// <summary>
        /// Filters the full list to SystemConfig.CenterId on each call, so a change of CenterId
        /// applies without a reload.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.ERP_AccountTerm> AccountTermList(ERPSystemDataContext data = null)
        {
            List<ERP_AccountTerm> term = AccountTermFullList(data);
            return term.Where((ERP_AccountTerm c) => c.CenterId == SystemConfig.CenterId).ToList();
        }

        /// <summary>
        /// Returns the terms of every center. A reload also sets CurrentTermId to the first term of
        /// SystemConfig.CenterId that has IsCurrent set. If none has it, CurrentTermId keeps its
        /// previous value.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.ERP_AccountTerm> AccountTermFullList(ERPSystemDataContext data = null)
        {
            if (data == null)
                data = ERPSystemHelper.CreateInstance();
            if(localAccountTermList==null || HasChangeVersion<ERP_AccountTerm>(data))
            {
                localAccountTermList = data.ERP_AccountTerms.ToList();
                List<ERP_AccountTerm> term = localAccountTermList.Where((ERP_AccountTerm c) => c.CenterId == SystemConfig.CenterId).ToList();
                ERP_AccountTerm term2 = term.FirstOrDefault(delegate(ERP_AccountTerm c)
                {
                    if (c.IsCurrent)
                        return true;
                    return false;
                });
                if (term2 != null)
                {
                    // Goes through the property setter. This is the only step in this class that
                    // sets CurrentTermId from data, and the getter triggers this path while the
                    // value is 0.
                    CurrentTermId = term2.Id;
                }
            }

            System.Collections.Generic.List<ERP_AccountTerm> result = new System.Collections.Generic.List<ERP_AccountTerm>();
            foreach (ERP_AccountTerm item in localAccountTermList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ERP_AccountTerm> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_LockBill> localLockBillList = null;

        /// <summary>
        /// Returns a copy of every lock bill row, reloading when the Acc_LockBill version changes.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Acc_LockBill> LockBillList(ERPSystemDataContext data = null)
        {
            if (data == null)
                data = ERPSystemHelper.CreateInstance();

            if (localLockBillList == null || HasChangeVersion<Acc_LockBill>(data))
            {
                localLockBillList = data.Acc_LockBills.ToList();
            }

            System.Collections.Generic.List<Acc_LockBill> result = new System.Collections.Generic.List<Acc_LockBill>();
            foreach (Acc_LockBill item in localLockBillList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<Acc_LockBill> list = result;
            return list;
        }




        private static System.Collections.Generic.List<Infrastructure.Shared.Shared_Contact> localContactList = null;

        /// <summary>
        /// Uses a context created by ContactList, which eager loads Acc_Contact, Shared_Trust and
        /// Shared_ContactGroup.
        /// </summary>
        public static System.Collections.Generic.List<Infrastructure.Shared.Shared_Contact> ContactList(bool isAdmin)
        {
            return ContactList(null, isAdmin);
        }

        /// <summary>
        /// Returns the contacts of the current center, contacts with no center, and the own contact
        /// of each center. Non-admins get only those linked to them as sale staff. The cache is
        /// shared by admins and non-admins; only the final filter differs.
        /// </summary>
        public static System.Collections.Generic.List<Infrastructure.Shared.Shared_Contact> ContactList(ERPSystemDataContext data, bool IsAdmin)
        {
            System.Collections.Generic.List<int> staffContactId = null;
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
                System.Data.Linq.DataLoadOptions options = new System.Data.Linq.DataLoadOptions();
                options.LoadWith<Shared_Contact>((System.Linq.Expressions.Expression<System.Func<Shared_Contact, object>>)(c => c.Acc_Contact));
                options.LoadWith<Shared_Contact>((System.Linq.Expressions.Expression<System.Func<Shared_Contact, object>>)(c => c.Shared_Trust));
                options.LoadWith<Shared_Contact>((System.Linq.Expressions.Expression<System.Func<Shared_Contact, object>>)(c => c.Shared_ContactGroup));
                data.LoadOptions = options;
            }
            // For non-admins the ids of contacts linked to the logged-in user in
            // Acc_SaleStaffContacts are read fresh on every call, not cached, from whichever
            // context this call uses.
            if (!IsAdmin)
            {
                staffContactId = data.Acc_SaleStaffContacts.Where((System.Linq.Expressions.Expression<System.Func<Acc_SaleStaffContact, bool>>)(c => c.StaffId == SystemConfig.UserLoginId)).Select((System.Linq.Expressions.Expression<System.Func<Acc_SaleStaffContact, int>>)(c => c.ContactId)).ToList();
            }

            if (localContactList == null || HasChangeVersion<Shared_Contact>(data))
            {
                // Operator precedence matters here. Contacts with no CenterId are kept whether or
                // not they are active, while contacts with a CenterId must match
                // SystemConfig.CenterId and be active. Example: CenterId null and Inactive true is
                // kept; CenterId 2 while SystemConfig.CenterId is 1 is dropped.
                localContactList = data.Shared_Contacts.Where((System.Linq.Expressions.Expression<System.Func<Shared_Contact, bool>>)(c => !c.CenterId.HasValue || (c.CenterId.Value == SystemConfig.CenterId && !c.Inactive))).ToList();
                // Each center's own contact is appended when no contact with its Id is already
                // present. It is therefore included even if it belongs to another center or is
                // inactive.
                var ctList = data.ERP_Centers.Select(c=>c.Shared_Contact).ToList();
                foreach (var center in ctList)
                    if (!localContactList.Any(s => s.Id == center.Id))
                        localContactList.Add(center);
            }


            System.Collections.Generic.List<ObdaVel.Infrastructure.Shared.Shared_Contact> result = new System.Collections.Generic.List<Shared_Contact>();
            foreach (ObdaVel.Infrastructure.Shared.Shared_Contact item in localContactList)
            {
                // A null staffContactId means the admin path, so every cached contact is returned.
                // An empty id list for a non-admin returns no contacts.
                if (staffContactId == null || staffContactId.Contains(item.Id))
                    result.Add(item);
            }
            return result;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.ERP_Product> localERP_ProductList = null;

        /// <summary>
        /// Builds a new Caches_ProductFull for each active product on every call, reading related
        /// rows that ERP_ProductList eager loads. A missing VAT becomes 10, and missing
        /// IsHasPriceIMEI and IsAllowOrderOver become false.
        /// </summary>
        public static System.Collections.Generic.List<Caches_ProductFull> ProductList(ERPSystemDataContext data = null)
        {
            
            var ie = ERP_ProductList(data);
            // The second OrderBy re-sorts the whole list by ProductTypeName. LINQ's OrderBy is
            // stable, so items of the same type keep the Name order from the first sort. Example:
            // (B, X), (A, Y), (C, X) ends as B, C, A.
            var oie = ie.Select((ERP_Product c) => new Accounting.Shared.Caches_ProductFull
            {
                Code = c.Shared_Product.Code,
                Name = c.Shared_Product.Name,
                Id = c.Id,
                Inactive = c.Shared_Product.Inactive,
                ProductTypeId = c.Shared_Product.ProductTypeId,
                ProductGroupId = c.Shared_Product.ProductGroupId,
                ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                ProductAcountId = c.ProductAccountId,
                ProductAcountCode = c.Acc_Account1.Code,
                CostAccountId = c.CostAccountId,
                UnitId = c.Shared_Product.UnitId,
                UnitName = c.Shared_Product.ERP_Unit.Name,
                Model = c.Model,
                Serial = c.Serial,
                IsStock = c.IsStock,
                IsHasPriceIMEI = c.Shared_Product.Shared_ProductType.IsHasPriceIMEI.GetValueOrDefault(false),
                IsFireIMEI = c.Shared_Product.Shared_ProductType.IsFireIMEI,
                IsAllowOrderOver = c.Shared_Product.Shared_ProductType.IsAllowOrderOver.GetValueOrDefault(false),
                VAT = c.Shared_Product.VAT.GetValueOrDefault(10),
                AllowChangeRetailPrice = c.Shared_Product.AllowChangeRetailPrice,
            }).OrderBy((Caches_ProductFull c) => c.Name).OrderBy((Caches_ProductFull c) => c.ProductTypeName).ToList();

            return oie;
        }

        /// <summary>
        /// Returns products whose Shared_Product is active. The reload keys on the Shared_Product
        /// version, not ERP_Product's, and the passed context is used only for that check.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.ERP_Product> ERP_ProductList(ERPSystemDataContext data = null)
        {
            if (data == null)
                data = ERPSystemHelper.CreateInstance();
            if (localERP_ProductList == null || HasChangeVersion<Shared_Product>(data))
            {
                // These options eager load the related rows ProductList reads. They are set on a
                // new context made for the reload, so a passed-in context keeps its own options.
                System.Data.Linq.DataLoadOptions dataOption = new System.Data.Linq.DataLoadOptions();
                dataOption.LoadWith<ERP_Product>((System.Linq.Expressions.Expression<System.Func<ERP_Product, object>>)(p => p.Shared_Product));
                dataOption.LoadWith<ERP_Product>((System.Linq.Expressions.Expression<System.Func<ERP_Product, object>>)(p => p.Acc_Account1));
                dataOption.LoadWith<Shared_Product>((System.Linq.Expressions.Expression<System.Func<Shared_Product, object>>)(c => c.ERP_Unit));
                dataOption.LoadWith<Shared_Product>((System.Linq.Expressions.Expression<System.Func<Shared_Product, object>>)(p => p.Shared_ProductGroup));
                dataOption.LoadWith<Shared_Product>((System.Linq.Expressions.Expression<System.Func<Shared_Product, object>>)(p => p.Shared_ProductType));
                ERPSystemDataContext loadData = ERPSystemHelper.CreateInstance();
                loadData.LoadOptions = dataOption;

                localERP_ProductList = loadData.ERP_Products.Where((System.Linq.Expressions.Expression<System.Func<ERP_Product, bool>>)(c => !c.Shared_Product.Inactive)).ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.ERP_Product> result = new System.Collections.Generic.List<ERP_Product>();
            foreach (ObdaVel.Accounting.Shared.ERP_Product item in localERP_ProductList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.ERP_Product> list = result;
            return list;
        }


        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_Bank> localBankList = null;

        /// <summary>
        /// Returns a copy of the active banks, reloading when the Acc_Bank version changes.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Acc_Bank> Banks(ERPSystemDataContext data = null)
        {
            if (data == null)
                data = ERPSystemHelper.CreateInstance();
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_Bank> list = new System.Collections.Generic.List<Acc_Bank>();

            if (localBankList == null || HasChangeVersion<Acc_Bank>(data))
            {
                localBankList = data.Acc_Banks.Where((System.Linq.Expressions.Expression<System.Func<Acc_Bank, bool>>)(c => c.Inactive == false)).ToList();
            }
            foreach (ObdaVel.Accounting.Shared.Acc_Bank result in localBankList)
            {
                list.Add(result);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Acc_Bank> list2 = list;
            return list2;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.ClientClass.BankAccount> localBankAccountList = null;

        /// <summary>
        /// Returns bank accounts of SystemConfig.CenterId, inactive ones included. The query
        /// projects them into ClientClass.BankAccount, carrying the linked account's Code as
        /// AccountCode.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.ClientClass.BankAccount> BankAccount(ERPSystemDataContext data = null)
        {
            if (data == null)
                data = ERPSystemHelper.CreateInstance();
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.ClientClass.BankAccount> list = new System.Collections.Generic.List<ClientClass.BankAccount>();
            
            if (localBankAccountList == null || HasChangeVersion<Acc_BankAccount>(data))
            {
                localBankAccountList = data.Acc_BankAccounts.Where((System.Linq.Expressions.Expression<System.Func<Acc_BankAccount, bool>>)(c => c.CenterId == SystemConfig.CenterId)).Select((System.Linq.Expressions.Expression<System.Func<Acc_BankAccount, ObdaVel.Accounting.Shared.ClientClass.BankAccount>>)(c => new ClientClass.BankAccount
                {
                    AccountCode = c.Acc_Account.Code,
                    AccountId = c.AccountId,
                    BankAccountCode = c.BankAccountCode,
                    BankId = c.BankId,
                    CenterId = c.CenterId,
                    Id = c.Id,
                    Inactive = c.Inactive,
                    RegisteredAddress = c.RegisteredAddress,
                    RegisteredBankName = c.RegisteredBankName
                })).ToList();
            }
            foreach (ObdaVel.Accounting.Shared.ClientClass.BankAccount result in localBankAccountList)
            {
                list.Add(result);
            }

            return list;
        }


        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.ERP_ForeignCurrency> localForeignCurrencyList = null;

        /// <summary>
        /// Returns every foreign currency, read once with no version check. Only ClearWhenLogout
        /// makes it load again.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.ERP_ForeignCurrency> ForeignCurrencyList(ERPSystemDataContext data = null)
        {
            if (data == null)
                data = ERPSystemHelper.CreateInstance();
            if (localForeignCurrencyList == null)
            {
                localForeignCurrencyList = data.ERP_ForeignCurrencies.ToList();
            }
            System.Collections.Generic.List<ERP_ForeignCurrency> result = new System.Collections.Generic.List<ERP_ForeignCurrency>();
            foreach (ERP_ForeignCurrency item in localForeignCurrencyList)
            {
                result.Add(item);
            }

            return result;
        }

        // CSKH
        private static System.Collections.Generic.Dictionary<int, ObdaVel.Accounting.Shared.Care_State> localLookupState = new Dictionary<int, Care_State>();

        /// <summary>
        /// Returns the cached dictionary after StateList has refreshed it. Unlike the list, it
        /// holds inactive states too.
        /// </summary>
        public static System.Collections.Generic.Dictionary<int, Accounting.Shared.Care_State> LookupState(ERPSystemDataContext data = null)
        {
            StateList(data);
            return localLookupState;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_State> localStateList = null;

        /// <summary>
        /// Returns active care states. The dictionary is built from all states before the list
        /// drops the inactive ones. Example: state 1 active and state 2 inactive give a list with 1
        /// and a lookup with 1 and 2, so old records that point at inactive states still resolve.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Care_State> StateList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localStateList == null || HasChangeVersion<Care_State>(data))
            {
                localStateList = data.Care_States.ToList();
                // A new dictionary replaces the old one instead of being cleared, so dictionaries
                // already handed out by LookupState keep their earlier contents.
                localLookupState = new Dictionary<int, Care_State>();
                localStateList.ForEach((c) => localLookupState.Add(c.Id, c));
                localStateList = localStateList.Where((Care_State c) => !c.Inactive).ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_State> result = new System.Collections.Generic.List<Care_State>();
            foreach (ObdaVel.Accounting.Shared.Care_State item in localStateList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_State> list = result;
            return list;
        }


        private static System.Collections.Generic.Dictionary<int, ObdaVel.Accounting.Shared.Care_Level> localLookupLevel = new System.Collections.Generic.Dictionary<int, Care_Level>();

        /// <summary>
        /// Returns the level dictionary, which includes inactive levels, after LevelList has
        /// refreshed it.
        /// </summary>
        public static System.Collections.Generic.Dictionary<int, Accounting.Shared.Care_Level> LookupLevel(ERPSystemDataContext data = null)
        {
            LevelList(data);
            return localLookupLevel;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_Level> localLevelList;

        /// <summary>
        /// Returns active care levels, filling the Id lookup from all levels first in the same way
        /// as StateList.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Care_Level> LevelList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localLevelList == null || HasChangeVersion<Care_Level>(data))
            {
                localLevelList = data.Care_Levels.ToList();
                localLookupLevel = new Dictionary<int, Care_Level>();
                localLevelList.ForEach((c) => localLookupLevel.Add(c.Id, c));
                localLevelList = localLevelList.Where((Care_Level c) => !c.Inactive).ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_Level> result = new System.Collections.Generic.List<Care_Level>();
            foreach (ObdaVel.Accounting.Shared.Care_Level item in localLevelList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_Level> list = result;
            return list;
        }


        private static System.Collections.Generic.Dictionary<int, ObdaVel.Accounting.Shared.Care_Solution> localLookupSolution = new System.Collections.Generic.Dictionary<int, Care_Solution>();

        /// <summary>
        /// Returns the solution dictionary, which includes inactive solutions, after SolutionList
        /// has refreshed it.
        /// </summary>
        public static System.Collections.Generic.Dictionary<int, Accounting.Shared.Care_Solution> LookupSolution(ERPSystemDataContext data = null)
        {
            SolutionList(data);
            return localLookupSolution;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_Solution> localSolutionList = null;

        /// <summary>
        /// Returns active care solutions. The lookup is rebuilt from every solution before the
        /// inactive ones are removed from the list.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Care_Solution> SolutionList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }
            if (localSolutionList == null || HasChangeVersion<Care_Solution>(data))
            {
                localSolutionList = data.Care_Solutions.ToList();
                localLookupSolution = new Dictionary<int, Care_Solution>();
                localSolutionList.ForEach((c) => localLookupSolution.Add(c.Id, c));
                localSolutionList = localSolutionList.Where((Care_Solution c) => !c.Inactive).ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_Solution> result = new System.Collections.Generic.List<Care_Solution>();
            foreach (ObdaVel.Accounting.Shared.Care_Solution item in localSolutionList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_Solution> list = result;
            return list;
        }



        private static System.Collections.Generic.Dictionary<int, ObdaVel.Accounting.Shared.Care_Error> localLookupError = new System.Collections.Generic.Dictionary<int, Care_Error>();

        /// <summary>
        /// Returns the error dictionary, which includes inactive errors, after ErrorList has
        /// refreshed it.
        /// </summary>
        public static System.Collections.Generic.Dictionary<int, Accounting.Shared.Care_Error> LookupError(ERPSystemDataContext data = null)
        {
            ErrorList(data);
            return localLookupError;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_Error> localErrorList = null;

        /// <summary>
        /// Returns active care errors, building the Id lookup from all errors before filtering, as
        /// StateList does.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Care_Error> ErrorList(ERPSystemDataContext data = null)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localErrorList == null || HasChangeVersion<Care_Error>(data))
            {
                localErrorList = data.Care_Errors.ToList();
                localLookupError = new Dictionary<int, Care_Error>();
                localErrorList.ForEach((c) => localLookupError.Add(c.Id, c));
                localErrorList = localErrorList.Where((Care_Error c) => !c.Inactive).ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_Error> result = new System.Collections.Generic.List<Care_Error>();
            foreach (ObdaVel.Accounting.Shared.Care_Error item in localErrorList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_Error> list = result;
            return list;
        }

        private static System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_ErrorGroup> localErrorGroupList = null;

        /// <summary>
        /// Returns every error group with no Inactive filter and no lookup dictionary, reloading
        /// when the Care_ErrorGroup version changes.
        /// </summary>
        public static System.Collections.Generic.List<Accounting.Shared.Care_ErrorGroup> ErrorGroupList(ERPSystemDataContext data)
        {
            if (data == null)
            {
                data = ERPSystemHelper.CreateInstance();
            }

            if (localErrorGroupList == null || HasChangeVersion<Care_ErrorGroup>(data))
            {
                localErrorGroupList = data.Care_ErrorGroups.ToList();
            }

            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_ErrorGroup> result = new System.Collections.Generic.List<Care_ErrorGroup>();
            foreach (ObdaVel.Accounting.Shared.Care_ErrorGroup item in localErrorGroupList)
            {
                result.Add(item);
            }
            System.Collections.Generic.List<ObdaVel.Accounting.Shared.Care_ErrorGroup> list = result;
            return list;
        }
    }
}
