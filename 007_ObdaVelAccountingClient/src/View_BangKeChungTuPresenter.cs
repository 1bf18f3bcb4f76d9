/*
 * Loads filter options, namely active employees and bill types, and then the general accounting
 * records that match the chosen filters. Each load runs inside an ActionItem bound to the view and
 * hands its finished list back through ActionItem.UIThreadCall. GetDataConfig feeds the filter
 * choices to Show_DataConfig. GetData turns Acc_General records into InvoiceItem rows, adds
 * creator and replacer names, and passes them to ShowData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using System.Windows;
using System.Windows.Controls;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Accounting.Shared;
using System.Windows.Forms;
namespace ObdaVel.Accounting.Client
{
    public class View_BangKeChungTuPresenter:Presenter<IView_BangKeChungTu>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }
        /// <summary>
        /// GetData calls Run on its ActionItem, but this one is returned instead, so the caller
        /// decides when it runs.
        /// </summary>
        internal ActionItem GetDataConfig()
        {
            return new ActionItem(this.View, new Action(() =>
            {
                List<ERP_Employee> employeeList;

               
                employeeList = SharedData.EmployeeList(null);
                List<Employee> EmployeeList = new List<Employee>();
                foreach (var m in employeeList)
                {
                    // Only people whose Shared_Person is not inactive become selectable employees,
                    // so each added item carries Inactive false.
                    if (!m.Shared_Person.Inactive)
                    {
                        EmployeeList.Add(new Employee { BranchId = m.Shared_Person.BranchId, Id = m.Id, Code = m.Shared_Person.Code, Name = m.Shared_Person.FullName, Inactive = m.Shared_Person.Inactive });
                    }
                }
                List<Acc_BillType> billTypeList = SharedData.BillTypeList(null);
                // The view is updated through UIThreadCall rather than directly from inside the
                // action.
                ActionItem.UIThreadCall(() =>
                {
                    View.Show_DataConfig(EmployeeList, billTypeList);
                });
            }));
        }
        internal void GetData(DateTime fromDate, DateTime toDate, List<byte> BillTypeList, CheckState checkStateReplace, 
            string autoCode, List<int> CreatedByList,bool IsAdmin)
        {
            new ActionItem(this.View, new Action(() =>
            {
                List<Acc_General> rs;

                List<InvoiceItem> result = new List<InvoiceItem>();
                var SubBranchId = SystemConfig.SubBranchId;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // The related log, currency and bill type are loaded eagerly with each record
                    // and set up before the query, so the mapping loop below can read them.
                    db.LoadOptions = new System.Data.Linq.DataLoadOptions();
                    db.LoadOptions.LoadWith<Acc_General>(c => c.Acc_GeneralLog);
                    db.LoadOptions.LoadWith<Acc_General>(c => c.ERP_ForeignCurrency);
                    db.LoadOptions.LoadWith<Acc_General>(c => c.Acc_BillType);
                    var predicate = PredicateBuilder.True<Acc_General>();
                    // Both sides compare only the date part, so the range covers whole days. A
                    // toDate of day B at 09:00 still includes records created late on day B.
                    predicate = predicate.And(c => c.BranchId == SubBranchId && c.CreateDate.Date >= fromDate.Date && c.CreateDate.Date <= toDate.Date);
                    if (BillTypeList != null && BillTypeList.Count > 0)
                        predicate = predicate.And(c => BillTypeList.Contains(c.BillTypeId));
                    // Checked keeps only replaced records and Unchecked keeps only records that
                    // were not replaced. Any other state, such as Indeterminate, adds no filter.
                    if (checkStateReplace == CheckState.Checked)
                        predicate = predicate.And(c => c.ReplaceById.HasValue);
                    else if (checkStateReplace == CheckState.Unchecked)
                        predicate = predicate.And(c => !c.ReplaceById.HasValue);
                    if (!String.IsNullOrWhiteSpace(autoCode))
                        predicate = predicate.And(c => c.AutoCode.Contains(autoCode));
                    // Users who are not admins see only records they created themselves; a
                    // CreatedByList then narrows the result further.
                    if (!IsAdmin)
                        predicate = predicate.And(c => c.CreatedById==SystemConfig.UserLoginId);
                    if (CreatedByList != null && CreatedByList.Count > 0)
                        predicate = predicate.And(c => CreatedByList.Contains(c.CreatedById));
                    rs = db.Acc_Generals.Where(predicate).ToList();
                    List<Shared_Person> personList = db.Shared_Persons.ToList();
                    Dictionary<int, Shared_Person> lookupEmp = new Dictionary<int, Shared_Person>();
                    // Add throws if two people share an Id.
                    personList.ForEach(c => lookupEmp.Add(c.Id, c));

                    foreach (var rArr in rs)
                    {

                        var row = new InvoiceItem();
                        row.Id = rArr.Id;
                        row.BranchId = rArr.BranchId;
                        row.CreatedById = rArr.CreatedById;
                        // The indexer throws if a record's creator Id is not among the loaded
                        // persons.
                        row.CreatedByName = lookupEmp[rArr.CreatedById].FullName;
                        row.CreateDate = rArr.CreateDate.Date;
                        row.AutoCode = rArr.AutoCode;
                        row.BillTypeId = rArr.BillTypeId;
                        row.BillTypeCode = rArr.Acc_BillType.Code;
                        row.Description = rArr.Description;
                        row.CurrencyName = rArr.ERP_ForeignCurrency.Name;
                        row.ChangedCount = rArr.ChangedCount;
                        row.Timestamp = rArr.Timestamp;
                        row.SystemDate = rArr.SystemDate;
                        // Replacement details are filled only when a log exists, and otherwise
                        // stay at their defaults.
                        if (rArr.Acc_GeneralLog != null)
                        {
                            row.Reasion = rArr.Acc_GeneralLog.Reasion;
                            row.ReplaceById = rArr.Acc_GeneralLog.ReplaceBy;
                            row.ReplaceByName = lookupEmp[rArr.Acc_GeneralLog.ReplaceBy].FullName;
                            row.ReplaceDate = rArr.Acc_GeneralLog.ReplaceDate;
                        }
                        
                        result.Add(row);

                    }
                    // LINQ's OrderBy is stable, so the rows end up newest CreateDate first. Within
                    // one date they keep BillTypeCode ascending order.
                    result = result.OrderBy(c => c.BillTypeCode).OrderByDescending(c => c.CreateDate).ToList();
                    ActionItem.UIThreadCall(() => View.ShowData(result));
                }
            })).Run();


        }
    }
}
