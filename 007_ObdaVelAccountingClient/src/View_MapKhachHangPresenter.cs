/*
 * Links customer names taken from online orders to customer records in the accounting database,
 * storing each link as a Shared_MapContacts row keyed by company name. GetData lists the distinct
 * web customers, mapped ones first. GetDataByInfo lists every accounting contact for one of them,
 * with its current links ticked. GetSave replaces that company's links with the ticked set. Each
 * method does its database work inside an ActionItem delegate and hands the result to the view
 * through ActionItem.UIThreadCall.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Ánh xạ khách hàng web (người đặt hàng online) với khách hàng trong phần mềm; mỗi ánh xạ là
    /// một dòng Shared_MapContacts theo tên công ty.
    /// </summary>
    public class View_MapKhachHangPresenter : Presenter<IView_MapKhachHang>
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
            new ActionItem(this.View, delegate
            {
                List<ContactMapLinkWebInfo> webContacts;
                using (var webDataContext = LinkWebHelper.CreateInstance())
                {
                    // Every order row is read into memory here; removing duplicates happens
                    // afterwards in LINQ to Objects, not in the database query.
                    webContacts = webDataContext.LnkOrders.Select(c => new ContactMapLinkWebInfo
                    {
                        UserName = c.UserName,
                        CompanyName = c.CustomerName,
                        Address = c.CustomerAddress
                    }).ToList();
                }
                // Keeps one entry per company name (the first order seen for it) and sorts by
                // name; for example, orders for A, B, A, C give A, B, C.
                webContacts = webContacts.GroupBy(c => c.CompanyName).Select(c => c.First()).OrderBy(c => c.CompanyName).ToList();

                List<string> inUse;
                using (var erpSoftDataContext = ERPSystemHelper.CreateInstance())
                {
                    inUse = erpSoftDataContext.Shared_MapContacts.Select(c => c.CompanyName).ToList();
                }

                //Khách hàng đã ánh xạ trước, chưa ánh xạ sau
                var result = webContacts.Where(c => inUse.Contains(c.CompanyName)).ToList();
                // Continuing the example, if only C is mapped the view receives C, A, B, and each
                // part keeps the name order from the previous step.
                result.AddRange(webContacts.Where(c => !inUse.Contains(c.CompanyName)));
                ActionItem.UIThreadCall(() => this.View.ShowData(result));
            }).Run();
        }

        internal void GetDataByInfo(ContactMapLinkWebInfo web)
        {
            new ActionItem(this.View, delegate
            {
                var source = SharedData.ContactList(null, true);
                List<int> inUseIds;
                using (var erpSoftDataContext = ERPSystemHelper.CreateInstance())
                {
                    inUseIds = erpSoftDataContext.Shared_MapContacts.Where(c => c.CompanyName == web.CompanyName).Select(c => c.ContactId).ToList();
                }
                var result = source.Select(c => new ContactMappingInfo
                {
                    SoftId = c.Id,
                    IsSelect = inUseIds.Contains(c.Id),
                    Code = c.Code,
                    Name = c.Name,
                    Address = c.Address
                }).OrderBy(c => c.Name).OrderByDescending(c => c.IsSelect).ToList();
                ActionItem.UIThreadCall(() => this.View.ShowDataByInfo(result));
            }).Run();
        }

        internal void GetSave(string companyName, List<ContactMappingInfo> source)
        {
            new ActionItem(this.View, delegate
            {
                using (TransactionScope ts = new TransactionScope())
                {
                    using (var erpSoftDataContext = ERPSystemHelper.CreateInstance())
                    {
                        // Every existing link for the company is removed before inserting, so
                        // saving with nothing ticked leaves the company unmapped.
                        erpSoftDataContext.Shared_MapContacts.DeleteAllOnSubmit(erpSoftDataContext.Shared_MapContacts.Where(c => c.CompanyName == companyName));
                        erpSoftDataContext.SubmitChanges();
                        erpSoftDataContext.Shared_MapContacts.InsertAllOnSubmit(source.Where(c => c.IsSelect).Select(c => new Shared_MapContact
                        {
                            CompanyName = companyName,
                            ContactId = c.SoftId
                        }));
                        erpSoftDataContext.SubmitChanges();
                        // If anything throws before this line, disposing the scope rolls back the
                        // first SubmitChanges too, so the delete is never kept without the
                        // inserts.
                        ts.Complete();
                    }
                }
                ActionItem.UIThreadCall(() => this.View.ShowSave());
            }).Run();
        }
    }
}
