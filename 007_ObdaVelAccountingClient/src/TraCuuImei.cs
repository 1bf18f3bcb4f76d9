using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// One movement of a serial (IMEI) found by the IMEI lookup: the bill it rode on, its direction
    /// and the two parties.
    /// </summary>
    public class TraCuuImei
    {
        public short BranchId { get; set; }
        public int BillDetailId { get; set; }
        public int GeneralId { get; set; }
        public int? ContactId { get; set; }
        public string MethodName { get; set; }
        public DateTime CreateDate { get; set; }
        public string ImportExport { get; set; }
        public string FromContactName { get; set; }
        public string ToContactName { get; set; }
    }
}
