/*
 * Builds period-by-period statistic tables of technical errors, solutions or replacement parts for
 * a set of branches, and hands each table to a view. GetData picks one of three builders by target
 * type inside an ActionItem, then passes the resulting DataTable to View.Show_Data through
 * ActionItem.UIThreadCall. Each builder first lists the months of the chosen window, counting
 * backwards from a target term. It then loads matching records and a name lookup from one database
 * context and counts records per id and month in memory. Finally it merges months that share a
 * header into one integer column, with rows in the order of the distinct ids found in the data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Data;
using System.Data.Linq;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Library.InterLinq;


namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Keeps no state of its own, so each GetData call rebuilds its table from the database.
    /// </summary>
    public class View_ThongKeLoiKyThuatPresenter : Presenter<IView_ThongKeLoiKyThuat>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing is routed to base.CloseView, not to base.OnCloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Returns the work wrapped in an ActionItem bound to the view; the lambda is not run here.
        /// tagetTerm is a month for Monthly and a quarter for Quarterly, and countTerm is how many
        /// of those units to cover. A code other than the three handled values leaves result as an
        /// empty DataTable, which is still shown.
        /// </summary>
        public ActionItem GetData(int centerId, TargetType code, StatisticType statisticType, int tagetTerm, int countTerm, List<short> branchIds)
        {
            return new ActionItem(this.View, () =>
                                                {
                                                    var result = new DataTable();
                                                    if (code == TargetType.LoiKT)
                                                        result = GetDataByTechnicalError(centerId, statisticType, tagetTerm, countTerm, branchIds);
                                                    else if (code == TargetType.GiaiPhap)
                                                        result = GetDataBySolution(centerId, statisticType, tagetTerm, countTerm, branchIds);
                                                    else if(code == TargetType.LinKienThayThe)
                                                        result = GetDataByLinhKienThayThe(centerId, statisticType, tagetTerm, countTerm, branchIds);
                                                    // The table is built in the action body, and only
                                                    // the hand-off to the view goes through
                                                    // UIThreadCall.
                                                    ActionItem.UIThreadCall(() => View.Show_Data(result));
                                                });
        }

        /// <summary>
        /// Counts service-error records per error id and calendar month over the window set by
        /// statisticType, and returns one row per error name with one int column per header.
        /// </summary>
        private DataTable GetDataByTechnicalError(int centerId, StatisticType statisticType,int tagetTerm, int countTerm, List<short> branchIds)
        {
            var data = new List<TechnicalPlusInfo>();
            var listResult = new List<TechnicalErrorInfo>();
            List<Care_Error> serviceErrors;
            List<MonthAndYearWcf> month = new List<MonthAndYearWcf>();
           
            // All three stay 0 when statisticType matches none of the branches, so no months are
            // listed.
            int currentMonth = 0, currentYear = 0, maxCount = 0;
            
            if (statisticType == StatisticType.Monthly)
            {
                currentMonth = tagetTerm;
                currentYear = DateTime.Now.Year;
                maxCount = countTerm;
            }
            else if (statisticType == StatisticType.Quarterly)
            {
                // A quarter is entered by its last month: quarter 2 gives month 6, and countTerm 2
                // covers 6 months.
                currentMonth = tagetTerm*3;
                currentYear = DateTime.Now.Year;
                maxCount = countTerm*3;
            }
            else if (statisticType == StatisticType.Yearly)
            {
                // Yearly windows start from December of the current year and ignore tagetTerm;
                // countTerm 2 covers 24 months.
                currentMonth = 12;
                currentYear = DateTime.Now.Year;
                maxCount = countTerm*12;
            }
            // Walks back one month per step and wraps the year: Monthly with tagetTerm 2 and
            // countTerm 4 gives months 2 and 1 of this year, then 12 and 11 of last year.
            for (int i = 0; i < maxCount; i++)
            {
                month.Add(new MonthAndYearWcf{Year = currentYear, Month = currentMonth});
                currentMonth--;
                // Month 1 steps down to 0, which becomes month 12 of the previous year.
                if (currentMonth <= 0)
                {
                    currentYear--;
                    currentMonth += 12;
                }
            }
            // Everything used later is pulled into lists with ToList before the context is
            // disposed, so all counting below runs in memory.
            using (var _db = ERPSystemHelper.CreateInstance())
            {
                // Starts from an always-true predicate and ANDs in the filters. Records whose
                // service has a DeleteByName value are dropped, and only services in branchIds are
                // kept, so an empty branchIds yields no records.
                var expression = PredicateBuilder.True<Care_ServiceError>();
                expression =
                    expression.And(
                        c => c.Care_Service.DeleteByName == null);
                expression = expression.And(c => branchIds.Contains(c.Care_Service.BranchId));
                // Only the id and the month and year of the service's CreatedDate are kept.
                // Records dated outside the window are loaded too; they simply never match a
                // listed month.
                data = _db.GetTable<Care_ServiceError>().Where(expression).Select(c => new TechnicalPlusInfo
                                                                                           {
                                                                                               Id = c.ErrorId,
                                                                                               Month = c.Care_Service.CreatedDate.Month,
                                                                                               Year = c.Care_Service.CreatedDate.Year
                                                                                           }).ToList();
                // The full error list serves as the id-to-name lookup for the row labels.
                serviceErrors = _db.Care_Errors.ToList();
            }
            // Only ids that occur in the filtered records get a row, so errors with no records are
            // absent from the table.
            var ids = data.Select(c => c.Id).Distinct().ToList();

            foreach (var config in month)
            {
                var item = new TechnicalErrorInfo();
                item.Month = config.Month;
                item.Year = config.Year;
                item.Header = config.GetHeader(statisticType);
                // Items are added in ids order for every month, which keeps Items[row] pointing at
                // the same id in every period.
                foreach (var it in ids)
                {
                    var technicalInfo = new TechnicalErrorItem();
                    technicalInfo.Id = it;
                    // Each count scans all loaded records, so the work grows as months times ids
                    // times records.
                    technicalInfo.Count = data.Where(c => c.Year == config.Year && c.Month == config.Month && c.Id == it).Count();
                    item.Items.Add(technicalInfo);
                }
                listResult.Add(item);
            }

            var dataTable = new DataTable();
            dataTable.Columns.Add("Chỉ tiêu", typeof (string));
            var headers =
                listResult.OrderBy(c => c.Month).OrderBy(c => c.Year).GroupBy(c => c.Header).ToList();
            foreach (var header in headers)
            {
                dataTable.Columns.Add(header.Key, typeof(int));
            }
            // count equals the number of rows added below, since listResult[0].Items holds one
            // entry per id.
            var count = ids.Count;

            // Rows are created in ids order with only the label column filled; the next loop fills
            // the count columns.
            foreach (var it in listResult[0].Items)
            {
                var error = serviceErrors.FirstOrDefault(s => s.Id == it.Id);
                dataTable.Rows.Add(error.Name);
            }
            for (int i = 0; i < headers.Count; i++)
            {
                for (int row = 0; row < count; row++)
                {
                    // Column 0 holds the label, so header i goes to column i + 1. Its value is
                    // this id's total over every month in the group: monthly counts 2, 0 and 1
                    // under one header give 3.
                    dataTable.Rows[row][i + 1] = headers[i].Sum(c => c.Items[row].Count);
                }
            }
            
            return dataTable;
        }

        /// <summary>
        /// Uses the same pipeline as the technical-error table, keyed by solution id from
        /// service-solution records and labelled with solution names.
        /// </summary>
        private DataTable GetDataBySolution(int centerId, StatisticType statisticType, int tagetTerm, int countTerm, List<short> branchIds)
        {
            var data = new List<TechnicalPlusInfo>();
            var listResult = new List<TechnicalErrorInfo>();
            List<Care_Solution> serviceErrors;
            List<MonthAndYearWcf> month = new List<MonthAndYearWcf>();

            int currentMonth = 0, currentYear = 0, maxCount = 0;

            if (statisticType == StatisticType.Monthly)
            {
                currentMonth = tagetTerm;
                currentYear = DateTime.Now.Year;
                maxCount = countTerm;
            }
            else if (statisticType == StatisticType.Quarterly)
            {
                // Quarter 4 gives month 12, and countTerm 1 then covers months 12, 11 and 10.
                currentMonth = tagetTerm * 3;
                currentYear = DateTime.Now.Year;
                maxCount = countTerm * 3;
            }
            else if (statisticType == StatisticType.Yearly)
            {
                currentMonth = 12;
                currentYear = DateTime.Now.Year;
                maxCount = countTerm * 12;
            }
            for (int i = 0; i < maxCount; i++)
            {
                month.Add(new MonthAndYearWcf { Year = currentYear, Month = currentMonth });
                currentMonth--;
                // When the count reaches month 0, it wraps to December of the year before.
                if (currentMonth <= 0)
                {
                    currentYear--;
                    currentMonth += 12;
                }
            }
            using (var _db = ERPSystemHelper.CreateInstance())
            {
                // Same soft-delete and branch filters as the error query, applied to
                // service-solution rows through their service.
                var expression = PredicateBuilder.True<Care_ServiceSolution>();
                expression =
                    expression.And(
                        c => c.Care_Service.DeleteByName == null);
                expression = expression.And(c => branchIds.Contains(c.Care_Service.BranchId));
                data = _db.GetTable<Care_ServiceSolution>().Where(expression).Select(c => new TechnicalPlusInfo
                                                                                           {
                                                                                               Id = c.SolutionId,
                                                                                               Month = c.Care_Service.CreatedDate.Month,
                                                                                               Year = c.Care_Service.CreatedDate.Year
                                                                                           }).ToList();
                // Solutions are loaded in full so rows can be labelled by id.
                serviceErrors = _db.Care_Solutions.ToList();
            }
            var ids = data.Select(c => c.Id).Distinct().ToList();

            foreach (var config in month)
            {
                var item = new TechnicalErrorInfo();
                item.Month = config.Month;
                item.Year = config.Year;
                item.Header = config.GetHeader(statisticType);
                foreach (var it in ids)
                {
                    var technicalInfo = new TechnicalErrorItem();
                    technicalInfo.Id = it;
                    technicalInfo.Count =
                        data.Where(c => c.Year == config.Year && c.Month == config.Month && c.Id == it).Count();
                    item.Items.Add(technicalInfo);
                }
                listResult.Add(item);
            }

            var dataTable = new DataTable();
            dataTable.Columns.Add("Chỉ tiêu", typeof(string));
            var headers =
                listResult.OrderBy(c => c.Month).OrderBy(c => c.Year).GroupBy(c => c.Header).ToList();
            foreach (var header in headers)
            {
                dataTable.Columns.Add(header.Key, typeof(int));
            }
            var count = ids.Count;

            // Row order again comes from listResult[0].Items, which follows ids.
            foreach (var it in listResult[0].Items)
            {
                var error = serviceErrors.FirstOrDefault(s => s.Id == it.Id);
                dataTable.Rows.Add(error.Name);
            }
            for (int i = 0; i < headers.Count; i++)
            {
                for (int row = 0; row < count; row++)
                {
                    // Sums the group's monthly counts for this solution into its header column.
                    dataTable.Rows[row][i + 1] = headers[i].Sum(c => c.Items[row].Count);
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Builds the same table for replacement parts from store bill detail records linked to a
        /// service, labelling each row with the shared product name of its ERP product.
        /// </summary>
        private DataTable GetDataByLinhKienThayThe(int centerId, StatisticType statisticType, int tagetTerm, int countTerm, List<short> branchIds)
        {
            var data = new List<TechnicalPlusInfo>();
            var listResult = new List<TechnicalErrorInfo>();
            List<ERP_Product> listProduct;
            List<MonthAndYearWcf> month = new List<MonthAndYearWcf>();

            int currentMonth = 0, currentYear = 0, maxCount = 0;

            if (statisticType == StatisticType.Monthly)
            {
                currentMonth = tagetTerm;
                currentYear = DateTime.Now.Year;
                maxCount = countTerm;
            }
            else if (statisticType == StatisticType.Quarterly)
            {
                currentMonth = tagetTerm * 3;
                currentYear = DateTime.Now.Year;
                maxCount = countTerm * 3;
            }
            else if (statisticType == StatisticType.Yearly)
            {
                currentMonth = 12;
                currentYear = DateTime.Now.Year;
                // countTerm years are turned into months, ending at December of the current year.
                maxCount = countTerm * 12;
            }
            for (int i = 0; i < maxCount; i++)
            {
                month.Add(new MonthAndYearWcf { Year = currentYear, Month = currentMonth });
                currentMonth--;
                if (currentMonth <= 0)
                {
                    currentYear--;
                    currentMonth += 12;
                }
            }
            using (var _db = ERPSystemHelper.CreateInstance())
            {
                // Filters go through the detail's Care_Service, so deletion state and branch come
                // from the service, not the bill.
                var expression = PredicateBuilder.True<Acc_StoreBillDetail>();
                expression =
                    expression.And(
                        c => c.Care_Service.DeleteByName == null);
                expression = expression.And(c => branchIds.Contains(c.Care_Service.BranchId));
                // Records are keyed by ProductId and dated by the linked service's CreatedDate.
                data = _db.GetTable<Acc_StoreBillDetail>().Where(expression).Select(c => new TechnicalPlusInfo
                {
                    Id = c.ProductId,
                    Count = c.Quantity,
                    Month = c.Care_Service.CreatedDate.Month,
                    Year = c.Care_Service.CreatedDate.Year
                }).ToList();
                // LoadWith asks for each product's Shared_Product to be fetched with it, because
                // the row label reads Shared_Product.Name after the context is disposed.
                var loadService = new DataLoadOptions();
                loadService.LoadWith<ERP_Product>(c => c.Shared_Product);
                _db.LoadOptions = loadService;
                listProduct = _db.ERP_Products.ToList();
            }
            // Only products that appear in the filtered bill details get a row.
            var ids = data.Select(c => c.Id).Distinct().ToList();

            foreach (var config in month)
            {
                var item = new TechnicalErrorInfo();
                item.Month = config.Month;
                item.Year = config.Year;
                item.Header = config.GetHeader(statisticType);
                foreach (var it in ids)
                {
                    var technicalInfo = new TechnicalErrorItem();
                    technicalInfo.Id = it;
                    technicalInfo.Count =
                        data.Where(c => c.Year == config.Year && c.Month == config.Month && c.Id == it).Count();
                    item.Items.Add(technicalInfo);
                }
                listResult.Add(item);
            }

            var dataTable = new DataTable();
            dataTable.Columns.Add("Chỉ tiêu", typeof(string));
            var headers =
                listResult.OrderBy(c => c.Month).OrderBy(c => c.Year).GroupBy(c => c.Header).ToList();
            foreach (var header in headers)
            {
                dataTable.Columns.Add(header.Key, typeof(int));
            }
            var count = ids.Count;

            foreach (var it in listResult[0].Items)
            {
                // Products are matched by Id against the ProductId values collected above.
                var error = listProduct.FirstOrDefault(s => s.Id == it.Id);
                dataTable.Rows.Add(error.Shared_Product.Name);
            }
            for (int i = 0; i < headers.Count; i++)
            {
                for (int row = 0; row < count; row++)
                {
                    // Each cell adds the product's monthly counts across all months under that
                    // header.
                    dataTable.Rows[row][i + 1] = headers[i].Sum(c => c.Items[row].Count);
                }
            }

            return dataTable;
        }
    }
}
