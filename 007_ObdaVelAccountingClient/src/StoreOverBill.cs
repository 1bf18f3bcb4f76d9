/*
 * Two plain data holders with no logic: a bill detail with optional previous ids and a level, and
 * a bill header.
 */
using System;

namespace ObdaVel.Accounting.Client
{
   public class DetectAncestorBatch
    {
       public int StoreBillDetailId { get; set; }
       public int? LastDetailId { get; set; }
       public int? _LastBatchId { get; set; }
        /// <summary>
        /// A field, not a property; each new instance starts at level 1.
        /// </summary>
        public int Level = 1;
    }
   public class StoreOverBill
   {
       public int GeneralId { get; set; }
       public string AutoCode { get; set; }
       public string ReferenceExport { get; set; }
       public DateTime CreateDate { get; set; }
       public byte BillTypeId { get; set; }
   }

  
}
