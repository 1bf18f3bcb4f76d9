/*
 * Pairs old and new import detail ids with old and new product ids, plus a flag saying whether the
 * price changed.
 */
namespace ObdaVel.Accounting.Shared
{
    public class MappingCostImport
    {
        public int OldImportDetailId { get; set; }

        public int NewImportDetailId { get; set; }

        public int OldProductId { get; set; }

        public int NewProductId { get; set; }

        public bool IsChangePrice { get; set; }
    }
}
