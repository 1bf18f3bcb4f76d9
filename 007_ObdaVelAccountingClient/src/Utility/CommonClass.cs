/*
 * Fetches sales and gross-profit statistics and chart data through AccClient.Proxy and returns
 * each result as a System.Data.DataTable. Each of the four static methods puts
 * SystemConfig.CustomerCode and Synchronization.SessionId before the caller's filters and casts
 * the StatisticType enum to int for the call. It then converts the returned WCFDataTable with
 * GetDataTable. The class holds no fields, so the only state these calls share is those two static
 * values.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.CompositeUI.UIElements;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Holds only static helpers, so nothing needs an instance.
    /// </summary>
    public class CommonClass
    {


        public static System.Data.DataTable GetSalesStatistical(int centerId, System.Collections.Generic.List<short> storeIds, System.Collections.Generic.List<int> productGroupIds, System.Collections.Generic.List<short> productTypeIds, System.Collections.Generic.List<int> productIds, ObdaVel.Infrastructure.Module.Controls.StatisticType statisticType, int tagetTerm, int countTerm, bool IsFull)
        {

            // The enum is sent as its int value, so the receiving side must use the same numeric
            // values. The filter lists are passed on as given, including null or empty lists.
            ObdaVel.Accounting.Shared.WCFDataTable sourceTable = AccClient.Proxy.GetSalesStatistical(SystemConfig.CustomerCode, Synchronization.SessionId, centerId, storeIds, productGroupIds, productTypeIds, productIds, (int)statisticType, tagetTerm, countTerm, IsFull);
            // If the proxy returns null, this dereference throws NullReferenceException before any
            // table is returned.
            return sourceTable.GetDataTable();
        }

        public static System.Data.DataTable GetSalesChart(int centerId, System.Collections.Generic.List<short> storeIds, System.Collections.Generic.List<int> productGroupIds, ObdaVel.Infrastructure.Module.Controls.StatisticType statisticType, int tagetTerm, int countTerm, bool IsFull)
        {

            // Follows the same pattern as the statistics call, but without the product type and
            // product filters.
            ObdaVel.Accounting.Shared.WCFDataTable sourceTable = AccClient.Proxy.GetSalesChart(SystemConfig.CustomerCode, Synchronization.SessionId, centerId, storeIds, productGroupIds, (int)statisticType, tagetTerm, countTerm, IsFull);
            return sourceTable.GetDataTable();
        }

        public static System.Data.DataTable GetGrossProfitStatistical(int centerId, System.Collections.Generic.List<short> branchIds, System.Collections.Generic.List<short> storeIds, System.Collections.Generic.List<int> productGroupIds, System.Collections.Generic.List<short> productTypeIds, System.Collections.Generic.List<int> productIds, ObdaVel.Infrastructure.Module.Controls.StatisticType statisticType, int tagetTerm, int countTerm, bool IsFull)
        {

            // Unlike the sales queries, the gross-profit calls also take branchIds, passed right
            // after centerId.
            ObdaVel.Accounting.Shared.WCFDataTable sourceTable = AccClient.Proxy.GetGrossProfitStatistical(SystemConfig.CustomerCode, Synchronization.SessionId, centerId, branchIds, storeIds, productGroupIds, productTypeIds, productIds, (int)statisticType, tagetTerm, countTerm, IsFull);
            return sourceTable.GetDataTable();
        }

        public static System.Data.DataTable GetGrossProfitChart(int centerId, System.Collections.Generic.List<short> branchIds, System.Collections.Generic.List<short> storeIds, System.Collections.Generic.List<int> productGroupIds, ObdaVel.Infrastructure.Module.Controls.StatisticType statisticType, int tagetTerm, int countTerm, bool IsFull)
        {

            // This chart variant of the gross-profit query takes only the branch, store and
            // product-group filters.
            ObdaVel.Accounting.Shared.WCFDataTable sourceTable = AccClient.Proxy.GetGrossProfitChart(SystemConfig.CustomerCode, Synchronization.SessionId, centerId, branchIds, storeIds, productGroupIds, (int)statisticType, tagetTerm, countTerm, IsFull);
            return sourceTable.GetDataTable();
        }
    }
}
