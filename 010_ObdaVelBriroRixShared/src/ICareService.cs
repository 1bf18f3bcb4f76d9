/*
 * WCF service contract that extends IBaseService with two operations. Parameter names and types
 * are part of the contract, and the branch ids are List<int> in one operation and List<Int16> in
 * the other.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ObdaVel.Infrastructure.Library.Contracts;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.BriroRix.Shared
{
    [ServiceContract]
    public interface ICareService : IBaseService
    {
        [OperationContract]
        void UpdateForeignCenter(string CusomerCode, long SessionId, List<int> BranchIds, System.Nullable<DateTime> fromdate, System.Nullable<DateTime> todate, bool IsForced);

        [OperationContract]
        WCFDataTable CareReportMonth(string CusomerCode, DateTime fromdate, DateTime todate, List<int> factoryIds, List<Int16> branchIds, bool IsModelMode);
    }
}
