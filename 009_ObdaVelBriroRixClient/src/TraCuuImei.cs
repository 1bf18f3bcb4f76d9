/*
 * Holds one looked-up record as plain fields exposed through get/set properties, with no
 * validation or logic. ContactId is the only nullable member, so a missing contact reads as null.
 * The other numeric ids default to 0 and ActionDate defaults to DateTime.MinValue when they are
 * never set.
 */
using System;

namespace ObdaVel.BriroRix.Client
{
    public class TraCuuImei
    {
        string importexport;
        int exportid;
        int importid;
        int? contactid;
        int billdetailid;
        DateTime actiondate;
        string suppliername;
        string customername;
        string methodname;

        public string ImportExport { get { return importexport; } set { importexport = value; } }
        public int Exportid { get { return exportid; } set { exportid = value; } }
        public int Importid { get { return importid; } set { importid = value; } }
        public int? ContactId { get { return contactid; } set { contactid = value; } }
        public int BillDetailId { get { return billdetailid; } set { billdetailid = value; } }
        public DateTime ActionDate { get { return actiondate; } set { actiondate = value; } }
        public string SupplierName { get { return suppliername; } set { suppliername = value; } }
        public string CustomerName { get { return customername; } set { customername = value; } }
        public string MethodName { get { return methodname; } set { methodname = value; } }
    }
}
