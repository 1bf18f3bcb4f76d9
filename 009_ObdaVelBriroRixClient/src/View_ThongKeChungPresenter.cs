/*
 * Builds a statistics table that counts service records per target (product, level, contact or
 * technical employee) over a run of months ending at a chosen month of the current year, and shows
 * it in the view. GetData picks one of four builders by TargetType and runs it inside an
 * ActionItem tied to the view, then hands the table to View.Show_Data through
 * ActionItem.UIThreadCall. Each builder follows the same steps: list the months counting
 * backwards, load undeleted Care_Service rows for the given branches plus a lookup list, count
 * rows per id and month, merge months that share a header into one column, and fill one row per
 * id.
 */
using System;
using System.Data;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Interface;
using System.Collections.Generic;
using System.Linq;

namespace ObdaVel.BriroRix.Client
{
    public class View_ThongKeChungPresenter : Presenter<IView_ThongKeChung>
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
        /// Only the four TargetType values tested below fill the table; any other code still calls
        /// Show_Data, with an empty DataTable that has no columns.
        /// </summary>
        public ActionItem GetData(int centerId, TargetType code, StatisticType statisticType, int tagetTerm, int countTerm, List<short> branchIds)
        {
            return new ActionItem((WUserControl)View, delegate()
            {
                DataTable result = new DataTable();
                if (code == TargetType.LinhKien) result = GetDataByModel(centerId, statisticType, tagetTerm, countTerm, branchIds);
                else if (code == TargetType.MucDoLoi) result = GetDataByLevel(centerId, statisticType, tagetTerm, countTerm, branchIds);
                else if (code == TargetType.KhachHang) result = GetDataByContact(centerId, statisticType, tagetTerm, countTerm, branchIds);
                else if (code == TargetType.NhanVienKT) result = GetDataByEmployee(centerId, statisticType, tagetTerm, countTerm, branchIds);

                // The table is built in the ActionItem delegate, and only the call that touches
                // the view goes through UIThreadCall.
                ActionItem.UIThreadCall(delegate()
                {
                    View.Show_Data(result);
                });
            });
        }

        /// <summary>
        /// Rows are products, labelled with Shared_Product.Name. Columns are period headers in
        /// ascending year order. centerId is passed in but never read here.
        /// </summary>
        private DataTable GetDataByModel(int centerId, StatisticType statisticType, int tagetTerm, int countTerm, List<short> branchIds)
        {
            var data = new List<ThongKeChungPlusInfo>();
            var result = new List<ThongKeChungInfo>();

            List<ERP_Product> models = new List<ERP_Product>();
            List<MonthAndYearWcf> configs = new List<MonthAndYearWcf>();

            // With no matching StatisticType, end stays 0, no months are listed, and result[0]
            // later throws. Month mode also expects tagetTerm between 1 and 12 and countTerm of at
            // least 1.
            int month = 0; int year = 0; int end = 0;
            if (statisticType == StatisticType.Month)
            {
                month = tagetTerm;
                year = DateTime.Now.Year;
                end = countTerm;
            }
            else if (statisticType == StatisticType.Quarter)
            {
                // Quarter q ends at month q*3 and covers three months per quarter. For example,
                // tagetTerm 2 and countTerm 2 start at June and list six months, June back to
                // January.
                month = tagetTerm * 3;
                year = DateTime.Now.Year;
                end = countTerm * 3;
            }
            else if (statisticType == StatisticType.Year)
            {
                // Year mode always starts at December of the current year and steps back 12 months
                // per counted year. countTerm 2 gives 24 months, from December this year to
                // January of last year.
                month = 12;
                year = DateTime.Now.Year;
                end = countTerm * 12;
            }

            // Steps backwards one month at a time. When it passes January, it borrows a year. For
            // example, start month 2 with end 4 gives Feb, Jan, Dec of the previous year and Nov
            // of the previous year.
            for (int i = 0; i < end; i++)
            {
                configs.Add(new MonthAndYearWcf()
                {
                    Year = year,
                    Month = month,
                });
                month--;
                if (month <= 0)
                {
                    year--;
                    month += 12;
                }
            }

            // Both queries are materialised with ToList inside the using block, so nothing reads
            // the data context after it is disposed.
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                var where = PredicateBuilder.True<Care_Service>();
                where = where.And(c => c.DeleteByName == null);
                where = where.And(c => branchIds.Contains(c.BranchId));
                // Only the product id and the month and year of CreatedDate are kept. Grouping by
                // month happens in memory afterwards.
                data = db.GetTable<Care_Service>().Where(where).Select(c => new ThongKeChungPlusInfo()
                {
                    Id = c.ProductId,
                    Month = c.CreatedDate.Month,
                    Year = c.CreatedDate.Year,
                }).ToList();

                // Shared_Product is loaded together with each product so that
                // model.Shared_Product.Name can still be read after the context is disposed.
                // LoadOptions are set before the ERP_Products query runs.
                var loadOptions = new System.Data.Linq.DataLoadOptions();
                loadOptions.LoadWith<ERP_Product>(c => c.Shared_Product);
                db.LoadOptions = loadOptions;
                models = db.ERP_Products.ToList();
            }
            // The distinct ids set the row order. Every month's Items list is filled in this same
            // order, so Items[row] always refers to the same id in every month.
            var ids = data.Select(c=>c.Id).Distinct().ToList();
            foreach (var config in configs)
            {
                var item = new ThongKeChungInfo();
                item.Month = config.Month;
                item.Year = config.Year;
                item.Header = config.GetHeader(statisticType);
                foreach (var it in ids)
                {
                    var itemt = new ThongKeChungItem();
                    itemt.Id = it;
                    // Each count scans all of data again, so the work grows with months × ids ×
                    // records. Ids with no rows in a month still get a zero entry.
                    itemt.Count = data.Count(c=>c.Year == config.Year && c.Month == config.Month && c.Id == it);
                    item.Items.Add(itemt);
                }                
                result.Add(item);
            }

            DataTable workTable = new DataTable();
            workTable.Columns.Add("Targets", typeof(string));
            // OrderBy is a stable sort, so the second OrderBy makes Year the main key and keeps
            // month order within a year. GroupBy then keeps the first-seen order of headers, so
            // columns run from oldest to newest. Months whose GetHeader text is the same share one
            // column.
            var configt = result.OrderBy(c=>c.Month).OrderBy(c => c.Year).GroupBy(c => c.Header).ToList();
            foreach (var con in configt)
            {
                workTable.Columns.Add(con.Key, typeof(int));
            }

            // The number of rows equals the number of distinct ids. The loop below adds one row
            // per Items entry of the first month, which is the same count.
            int line = ids.Count;
            foreach (var it in result[0].Items)
            {
                // First throws if a service refers to a product id that has no ERP_Product row.
                // The other builders use FirstOrDefault and a fallback label instead.
                var model = models.First(s => s.Id == it.Id);
                workTable.Rows.Add(new object[] {
                    model.Shared_Product.Name,                     
                });
            }
            for (int i = 0;i < configt.Count; i ++)
            {
                for (int row = 0;row < line;row ++)
                {
                    // Column 0 holds the label, so period group i goes into column i+1. Its value
                    // is the sum of that id's counts over every month in the group.
                    workTable.Rows[row][i + 1] = configt[i].Sum(c=>c.Items[row].Count);
                }
            }
            return workTable;
        }
        /// <summary>
        /// Rows are Care_Level entries, and the table has the same layout as the product table. A
        /// service with no level is counted under id 0.
        /// </summary>
        private DataTable GetDataByLevel(int centerId, StatisticType statisticType, int tagetTerm, int countTerm, List<short> branchIds)
        {
            var data = new List<ThongKeChungPlusInfo>();
            var result = new List<ThongKeChungInfo>();

            List<Care_Level> models = new List<Care_Level>();
            List<MonthAndYearWcf> configs = new List<MonthAndYearWcf>();

            int month = 0; int year = 0; int end = 0;
            if (statisticType == StatisticType.Month)
            {
                month = tagetTerm;
                year = DateTime.Now.Year;
                end = countTerm;
            }
            else if (statisticType == StatisticType.Quarter)
            {
                month = tagetTerm * 3;
                year = DateTime.Now.Year;
                end = countTerm * 3;
            }
            else if (statisticType == StatisticType.Year)
            {
                month = 12;
                year = DateTime.Now.Year;
                end = countTerm * 12;
            }

            for (int i = 0; i < end; i++)
            {
                configs.Add(new MonthAndYearWcf()
                {
                    Year = year,
                    Month = month,
                });
                month--;
                if (month <= 0)
                {
                    year--;
                    month += 12;
                }
            }

            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                var where = PredicateBuilder.True<Care_Service>();
                where = where.And(c => c.DeleteByName == null);
                where = where.And(c => branchIds.Contains(c.BranchId));
                // A null LevelId becomes 0, so all services without a level fall into one row.
                // That row is labelled "Khác" unless some Care_Level has Id 0.
                data = db.GetTable<Care_Service>().Where(where).Select(c => new ThongKeChungPlusInfo()
                {
                    Id = c.LevelId ?? 0,
                    Month = c.CreatedDate.Month,
                    Year = c.CreatedDate.Year,
                }).ToList();

                models = db.Care_Levels.ToList();
            }
            var ids = data.Select(c => c.Id).Distinct().ToList();
            foreach (var config in configs)
            {
                var item = new ThongKeChungInfo();
                item.Month = config.Month;
                item.Year = config.Year;
                item.Header = config.GetHeader(statisticType);
                foreach (var it in ids)
                {
                    var itemt = new ThongKeChungItem();
                    itemt.Id = it;
                    itemt.Count = data.Count(c => c.Year == config.Year && c.Month == config.Month && c.Id == it);
                    item.Items.Add(itemt);
                }
                result.Add(item);
            }

            DataTable workTable = new DataTable();
            workTable.Columns.Add("Targets", typeof(string));
            var configt = result.OrderBy(c => c.Month).OrderBy(c => c.Year).GroupBy(c => c.Header).ToList();
            foreach (var con in configt)
            {
                workTable.Columns.Add(con.Key, typeof(int));
            }

            int line = ids.Count;
            foreach (var it in result[0].Items)
            {
                // Ids with no matching level, including the 0 used for a missing level, get the
                // fixed label "Khác" instead of throwing.
                var model = models.FirstOrDefault(s => s.Id == it.Id);
                if (model != null)
                    workTable.Rows.Add(new object[] { model.Name });
                else
                    workTable.Rows.Add(new object[] { "Khác" });
            }
            for (int i = 0; i < configt.Count; i++)
            {
                for (int row = 0; row < line; row++)
                {
                    workTable.Rows[row][i + 1] = configt[i].Sum(c => c.Items[row].Count);
                }
            }
            return workTable;
        }
        /// <summary>
        /// Rows are contacts, labelled by Shared_Contact.Name. The labels come only from active
        /// contacts that are global or belong to SystemConfig.CenterId, so any other contact id is
        /// shown as "Khác".
        /// </summary>
        private DataTable GetDataByContact(int centerId, StatisticType statisticType, int tagetTerm, int countTerm, List<short> branchIds)
        {
            var data = new List<ThongKeChungPlusInfo>();
            var result = new List<ThongKeChungInfo>();

            List<Shared_Contact> models = new List<Shared_Contact>();
            List<MonthAndYearWcf> configs = new List<MonthAndYearWcf>();

            int month = 0; int year = 0; int end = 0;
            if (statisticType == StatisticType.Month)
            {
                month = tagetTerm;
                year = DateTime.Now.Year;
                end = countTerm;
            }
            else if (statisticType == StatisticType.Quarter)
            {
                month = tagetTerm * 3;
                year = DateTime.Now.Year;
                end = countTerm * 3;
            }
            else if (statisticType == StatisticType.Year)
            {
                month = 12;
                year = DateTime.Now.Year;
                end = countTerm * 12;
            }

            for (int i = 0; i < end; i++)
            {
                configs.Add(new MonthAndYearWcf()
                {
                    Year = year,
                    Month = month,
                });
                month--;
                if (month <= 0)
                {
                    year--;
                    month += 12;
                }
            }

            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                var where = PredicateBuilder.True<Care_Service>();
                where = where.And(c => c.DeleteByName == null);
                where = where.And(c => branchIds.Contains(c.BranchId));
                data = db.GetTable<Care_Service>().Where(where).Select(c => new ThongKeChungPlusInfo()
                {
                    Id = c.ContactId,
                    Month = c.CreatedDate.Month,
                    Year = c.CreatedDate.Year,
                }).ToList();
                // Note that this filter uses SystemConfig.CenterId, not the centerId parameter.
                // Services are still counted for every contact in the chosen branches; only the
                // labels depend on this list.
                models = db.Shared_Contacts.Where(c => c.Inactive == false && ((c.CenterId == null) || c.CenterId == SystemConfig.CenterId)).ToList();
            }
            var ids = data.Select(c => c.Id).Distinct().ToList();
            foreach (var config in configs)
            {
                var item = new ThongKeChungInfo();
                item.Month = config.Month;
                item.Year = config.Year;
                item.Header = config.GetHeader(statisticType);
                foreach (var it in ids)
                {
                    var itemt = new ThongKeChungItem();
                    itemt.Id = it;
                    itemt.Count = data.Count(c => c.Year == config.Year && c.Month == config.Month && c.Id == it);
                    item.Items.Add(itemt);
                }
                result.Add(item);
            }

            DataTable workTable = new DataTable();
            workTable.Columns.Add("Targets", typeof(string));
            var configt = result.OrderBy(c => c.Month).OrderBy(c => c.Year).GroupBy(c => c.Header).ToList();
            foreach (var con in configt)
            {
                workTable.Columns.Add(con.Key, typeof(int));
            }

            int line = ids.Count;
            foreach (var it in result[0].Items)
            {
                var model = models.FirstOrDefault(s => s.Id == it.Id);
                if (model != null)
                    workTable.Rows.Add(new object[] {
                    model.Name,                     
                });
                else
                    workTable.Rows.Add(new object[] {
                    "Khác",                     
                });
            }
            for (int i = 0; i < configt.Count; i++)
            {
                for (int row = 0; row < line; row++)
                {
                    workTable.Rows[row][i + 1] = configt[i].Sum(c => c.Items[row].Count);
                }
            }
            return workTable;
        }
        /// <summary>
        /// Rows are technical employees, labelled with Shared_Person.FullName. Services with no
        /// technician are counted under id 0. Unlike the other builders, the first column is titled
        /// "Chỉ tiêu" instead of "Targets".
        /// </summary>
        private DataTable GetDataByEmployee(int centerId, StatisticType statisticType, int tagetTerm, int countTerm, List<short> branchIds)
        {
            var data = new List<ThongKeChungPlusInfo>();
            var result = new List<ThongKeChungInfo>();

            List<ERP_Employee> models = new List<ERP_Employee>();
            List<MonthAndYearWcf> configs = new List<MonthAndYearWcf>();

            int month = 0; int year = 0; int end = 0;
            if (statisticType == StatisticType.Month)
            {
                month = tagetTerm;
                year = DateTime.Now.Year;
                end = countTerm;
            }
            else if (statisticType == StatisticType.Quarter)
            {
                month = tagetTerm * 3;
                year = DateTime.Now.Year;
                end = countTerm * 3;
            }
            else if (statisticType == StatisticType.Year)
            {
                month = 12;
                year = DateTime.Now.Year;
                end = countTerm * 12;
            }

            for (int i = 0; i < end; i++)
            {
                configs.Add(new MonthAndYearWcf()
                {
                    Year = year,
                    Month = month,
                });
                month--;
                if (month <= 0)
                {
                    year--;
                    month += 12;
                }
            }

            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                var where = PredicateBuilder.True<Care_Service>();
                where = where.And(c => c.DeleteByName == null);
                where = where.And(c => branchIds.Contains(c.BranchId));
                data = db.GetTable<Care_Service>().Where(where).Select(c => new ThongKeChungPlusInfo()
                {
                    Id = c.TechnicalId ?? 0,
                    Month = c.CreatedDate.Month,
                    Year = c.CreatedDate.Year,
                }).ToList();

                // Shared_Person is loaded together with each employee so that FullName can be read
                // after the context is closed. The Where clause below also filters through
                // Shared_Person and its ERP_SubBranch inside the same query.
                var loadOptions = new System.Data.Linq.DataLoadOptions();
                loadOptions.LoadWith<ERP_Employee>(c => c.Shared_Person);
                db.LoadOptions = loadOptions;
                // Only active persons whose sub-branch is in SystemConfig.CenterId are listed, so
                // a technician outside that center, or inactive, is labelled "Khác".
                models = db.ERP_Employees.Where(c=>!c.Shared_Person.Inactive && c.Shared_Person.ERP_SubBranch.CenterId == SystemConfig.CenterId).ToList();
            }
            var ids = data.Select(c => c.Id).Distinct().ToList();
            foreach (var config in configs)
            {
                var item = new ThongKeChungInfo();
                item.Month = config.Month;
                item.Year = config.Year;
                item.Header = config.GetHeader(statisticType);
                foreach (var it in ids)
                {
                    var itemt = new ThongKeChungItem();
                    itemt.Id = it;
                    itemt.Count = data.Count(c => c.Year == config.Year && c.Month == config.Month && c.Id == it);
                    item.Items.Add(itemt);
                }
                result.Add(item);
            }

            DataTable workTable = new DataTable();
            workTable.Columns.Add("Chỉ tiêu", typeof(string));
            var configt = result.OrderBy(c => c.Month).OrderBy(c => c.Year).GroupBy(c => c.Header).ToList();
            foreach (var con in configt)
            {
                workTable.Columns.Add(con.Key, typeof(int));
            }

            int line = ids.Count;
            foreach (var it in result[0].Items)
            {
                // An id of 0, from a null TechnicalId, matches no employee unless one has Id 0, so
                // it normally gets the "Khác" label.
                var model = models.FirstOrDefault(s => s.Id == it.Id);
                if (model != null)
                    workTable.Rows.Add(new object[] {
                    model.Shared_Person.FullName,                     
                });
                else
                    workTable.Rows.Add(new object[] {
                    "Khác",                     
                });
            }
            for (int i = 0; i < configt.Count; i++)
            {
                for (int row = 0; row < line; row++)
                {
                    // Each cell is filled by position and relies on row index row matching
                    // ids[row]. This holds because the rows above were added in the same order as
                    // the Items of the first month.
                    workTable.Rows[row][i + 1] = configt[i].Sum(c => c.Items[row].Count);
                }
            }
            return workTable;
        }
    }
}
