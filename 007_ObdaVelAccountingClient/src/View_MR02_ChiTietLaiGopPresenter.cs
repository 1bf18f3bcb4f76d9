/*
 * Fetches ManagementReportDetailInfo rows from AccClient.Proxy.ChiTietLaiGop for the caller's
 * filters, then fills in codes and names from lookups of products, contacts, employees, stores and
 * departments. GetData runs the static ChiTietLaiGop inside an ActionItem and hands the filled
 * list to View.Show_Data through ActionItem.UIThreadCall. The static method reads only SharedData
 * and SystemConfig, not presenter state, so it can also be called without a view.
 */
using System;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class View_MR02_ChiTietLaiGopPresenter : Presenter<IView_MR02_ChiTietLaiGop>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Loading and display are split in two: the fetch and enrichment run in the ActionItem
        /// delegate, while Show_Data is reached only through UIThreadCall.
        /// </summary>
        public void GetData(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId, List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            new ActionItem(View, delegate
            {
                var storeBillDetails = ChiTietLaiGop(branchIds, storeIds, productGroupIds, productTypeIds, productId, contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate, IsAdmin);
                ActionItem.UIThreadCall(delegate { View.Show_Data(storeBillDetails); });
            }).Run();
        }

        /// <summary>
        /// Each filter argument is passed unchanged to the proxy.
        /// </summary>
        public static List<ManagementReportDetailInfo> ChiTietLaiGop(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId, List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            // All five lookups are rebuilt from SharedData on every call, before the proxy
            // request, so each row can be resolved by Id.
            var LookupProduct = new Dictionary<int, Caches_ProductFull>();
            // Dictionary.Add throws if two cached entries share an Id, which would abort the whole
            // report.
            SharedData.ProductList(null).ForEach(c => LookupProduct.Add(c.Id, c));

            var LookupContact = new Dictionary<int, Shared_Contact>();
            SharedData.ContactList(null, true).ForEach(c => LookupContact.Add(c.Id, c));

            var LookupEmployee = new Dictionary<int, ERP_Employee>();
            SharedData.EmployeeList(null).ForEach(c => LookupEmployee.Add(c.Id, c));

            var LookupStore = new Dictionary<short, ERP_Store>();
            SharedData.StoreList(null, true).ForEach(c => LookupStore.Add(c.Id, c));

            var LookupDepartment = new Dictionary<int, Shared_Department>();
            SharedData.DepartmentList(null).ForEach(c => LookupDepartment.Add(c.Id, c));

            // Session and tenant come from SystemConfig.CustomerCode, Synchronization.SessionId
            // and SystemConfig.CenterId, so these must be set before calling.
            var storeBillDetails = AccClient.Proxy.ChiTietLaiGop(SystemConfig.CustomerCode, Synchronization.SessionId, SystemConfig.CenterId, branchIds, storeIds, productGroupIds, productTypeIds, productId, contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate, IsAdmin);
            foreach (var c in storeBillDetails)
            {
                // Rows with an Id of zero or less, or one not in the cache, keep whatever product
                // fields the server returned.
                if (c.ProductId > 0 && LookupProduct.ContainsKey(c.ProductId))
                {
                    c.ProductCode = LookupProduct[c.ProductId].Code;
                    c.ProductName = LookupProduct[c.ProductId].Name;
                    c.ProductGroupId = LookupProduct[c.ProductId].ProductGroupId;
                    c.ProductGroupName = LookupProduct[c.ProductId].ProductGroupName;
                    c.ProductTypeId = (int)LookupProduct[c.ProductId].ProductTypeId;
                    c.ProductTypeName = LookupProduct[c.ProductId].ProductTypeName;
                    c.UnitName = LookupProduct[c.ProductId].UnitName;
                }
                if (c.ContactId > 0 && LookupContact.ContainsKey(c.ContactId))
                {
                    c.ContactCode = LookupContact[c.ContactId].Code;
                    c.ContactName = LookupContact[c.ContactId].Name;
                    // Province is filled only when both Acc_Contact and its Shared_Province are
                    // present; ProvinceId alone is not copied.
                    if (LookupContact[c.ContactId].Acc_Contact != null && LookupContact[c.ContactId].Acc_Contact.Shared_Province != null)
                    {
                        c.ContactProvinceId = LookupContact[c.ContactId].Acc_Contact.ProvinceId;
                        c.ContactProvinceName = LookupContact[c.ContactId].Acc_Contact.Shared_Province.Name;
                    }
                    c.ContactGroupId = LookupContact[c.ContactId].ContactGroupId;
                    if (LookupContact[c.ContactId].Shared_ContactGroup != null)
                        c.ContactGroupName = LookupContact[c.ContactId].Shared_ContactGroup.Name;

                    if (LookupContact[c.ContactId].Shared_ContactType != null)
                        c.ContactTypeName = LookupContact[c.ContactId].Shared_ContactType.Name;

                }
                // For a null SaleStaffId the lifted comparison with 0 is false, so .Value is
                // reached only for a positive Id; the same holds for StoreId and DepartmentId
                // below.
                if (c.SaleStaffId > 0 && LookupEmployee.ContainsKey(c.SaleStaffId.Value) && LookupEmployee[c.SaleStaffId.Value].Shared_Person != null)
                    c.SaleStaffName = LookupEmployee[c.SaleStaffId.Value].Shared_Person.FullName;

                if (c.StoreId > 0 && LookupStore.ContainsKey(c.StoreId.Value))
                    c.StoreName = LookupStore[c.StoreId.Value].Name;

                if (c.DepartmentId > 0 && LookupDepartment.ContainsKey(c.DepartmentId.Value))
                    c.DepartmentName = LookupDepartment[c.DepartmentId.Value].Name;
            }
            // The returned list is the proxy's own list, changed in place.
            return storeBillDetails;
        }
    }
}
