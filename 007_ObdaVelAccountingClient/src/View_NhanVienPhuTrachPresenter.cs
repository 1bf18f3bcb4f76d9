/*
 * Loads and saves which customer contacts each employee of the current center is assigned to,
 * using Acc_SaleStaffContacts rows that pair a StaffId with a ContactId. GetData fills the view's
 * employee list. GetDataByEmployee loads the center's customer contacts for one employee, with
 * that employee's assignments flagged. GetSave replaces that employee's assignment rows with a
 * submitted list. Each method wraps its work in an ActionItem, opens its own database context from
 * ERPSystemHelper, and returns results to the view through ActionItem.UIThreadCall.
 */
using System;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;
using System.Transactions;
namespace ObdaVel.Accounting.Client
{
    public class View_NhanVienPhuTrachPresenter : Presenter<IView_NhanVienPhuTrach>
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
            ActionItem item = new ActionItem(View, delegate
            {
                var result = new List<Employee>();
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // Staff ids assigned to any contact of this center; an employee appears once
                    // per contact, so ids can repeat, which Contains tolerates.
                    var EmployeeInUseIds = (from c in db.Acc_SaleStaffContacts
                                            where (c.Shared_Contact.CenterId == SystemConfig.CenterId)
                                            select c.StaffId).ToList();
                    var list = (from c in db.ERP_Employees
                                where (c.Shared_Person.ERP_SubBranch.CenterId == SystemConfig.CenterId)
                                select new Employee()
                                {
                                    Id = c.Id,
                                    Code = c.Shared_Person.Code,
                                    Name = c.Shared_Person.FullName,
                                    Inactive = c.Shared_Person.Inactive,
                                    DepartmentName = c.Shared_Department.Name
                                }).ToList();
                    // Inactive employees stay listed only while they still hold contacts, so their
                    // existing assignments remain reachable.
                    list = list
                        .Where(c => EmployeeInUseIds.Contains(c.Id) || c.Inactive == false)
                        .ToList();
                    // The second OrderBy re-sorts the whole list and is stable, so department is
                    // the primary key and name breaks ties: (Sales, An), (IT, Binh) comes out as
                    // IT Binh, then Sales An.
                    list = list
                        .OrderBy(c => c.Name)
                        .OrderBy(c => c.DepartmentName)
                        .ToList();
                    // Employees with assignments come first; each group keeps the
                    // department-then-name order.
                    result.AddRange(list.Where(c => EmployeeInUseIds.Contains(c.Id)));
                    result.AddRange(list.Where(c => !EmployeeInUseIds.Contains(c.Id)));
                }
                ActionItem.UIThreadCall(() => this.View.ShowData(result));
            });
            item.Run();
        }
        internal void GetDataByEmployee(Employee emp)
        {
            ActionItem item = new ActionItem(View, delegate
            {
                var result = new List<SaleContactInfo>();
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var ContactIdInUseIds = db.Acc_SaleStaffContacts.Where(c => c.StaffId == emp.Id).Select(c => c.ContactId).ToList();
                    // Only contacts of this center whose type is Customer or CustomerSupplier are
                    // offered.
                    result = (from c in db.Acc_Contacts
                              where (c.Shared_Contact.CenterId == SystemConfig.CenterId && (c.Shared_Contact.ContactType == (int)ContactType.Customer || c.Shared_Contact.ContactType == (int)ContactType.CustomerSupplier))
                              select new SaleContactInfo()
                              {
                                  Address = c.Shared_Contact.Address,
                                  ContactCode = c.Shared_Contact.Code,
                                  ContactId = c.Id,
                                  ContactName = c.Shared_Contact.Name,
                                  DistrictName = c.Shared_District.Name,
                                  IsSelect = false,
                                  ProvinceName = c.Shared_Province.Name
                              }).ToList();
                    // Flags the contacts the chosen employee already holds, so the view can show
                    // them as selected.
                    result.ForEach(c => c.IsSelect = ContactIdInUseIds.Contains(c.ContactId));
                    // The last ordering dominates: selected contacts first, then province,
                    // district and name, each earlier key breaking ties because the sort is
                    // stable.
                    result = result
                       .OrderBy(c => c.ContactName)
                       .OrderBy(c => c.DistrictName)
                       .OrderBy(c => c.ProvinceName)
                       .OrderByDescending(c => c.IsSelect)
                       .ToList();
                }
                ActionItem.UIThreadCall(() => this.View.ShowDataByEmployee(result));
            });
            item.Run();
        }
        internal void GetSave(int empId, List<SaleContactInfo> source)
        {
            ActionItem item = new ActionItem(View, delegate
            {
                // Delete and insert commit together; if anything throws before Complete, the scope
                // rolls back and the old assignments remain.
                using (var scope = new TransactionScope())
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        db.Acc_SaleStaffContacts.DeleteAllOnSubmit(db.Acc_SaleStaffContacts.Where(c => c.StaffId == empId));
                        db.SubmitChanges();
                        // Every entry in source becomes a row, whatever its IsSelect value; an
                        // empty source leaves the employee with no contacts.
                        var list = source.Select(c => new Acc_SaleStaffContact()
                        {
                            ContactId = c.ContactId,
                            StaffId = empId
                        }).ToList();
                        db.Acc_SaleStaffContacts.InsertAllOnSubmit(list);
                        db.SubmitChanges();
                    }
                    scope.Complete();
                }
                // Reached only after the transaction has completed.
                ActionItem.UIThreadCall(() => this.View.ShowSave());
            });
            item.Run();
        }
    }
}
