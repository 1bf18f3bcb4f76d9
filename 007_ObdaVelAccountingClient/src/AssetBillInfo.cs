/*
 * Holds one asset bill's fields as plain settable properties, keeping branch and creator each as
 * an id and a name, with no checks or logic.
 */
using System;
using System.Data.Linq;
namespace ObdaVel.Accounting.Client
{
    public class AssetBillInfo
    {
        public int BranchId { get; set; }

        public string BranchName { get; set; }

        public int Id { get; set; }

        public int CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public string AutoCode { get; set; }

        public string BillNo { get; set; }

        public DateTime CreatedDate { get; set; }

        public string ContactName { get; set; }

        public string Method { get; set; }
        public string Currentcy { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Binary is the System.Data.Linq wrapper around a byte array; it stays null until set.
        /// </summary>
        public Binary Timestamp { get; set; }
    }

}
