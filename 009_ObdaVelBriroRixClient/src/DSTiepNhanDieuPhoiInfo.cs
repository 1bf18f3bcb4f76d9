/*
 * Plain data holder for one received-and-dispatched record. It pairs a branch with a service and
 * product code, an optional IMEI, a technician, a completion amount and a last state, and carries
 * a LINQ to SQL Binary timestamp.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ObdaVel.BriroRix.Client
{
    public class DSTiepNhanDieuPhoiInfo
    {
        public int BranchId { get; set; }
        public string BranchName { get; set; }
        public int Id { get; set; }
        public string ServiceCode { get; set; }
        public string ProductCode { get; set; }
        public Nullable<long> Imei { get; set; }
        public Nullable<int> TechnicalId { get; set; }
        public Nullable<decimal> AmountWhenDone { get; set; }
        public Nullable<int> ReturnById { get; set; }
        public int LastStateId { get; set; }
        public Binary Timestamp { get; set; }
    }
}
