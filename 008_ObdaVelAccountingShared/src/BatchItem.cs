/*
 * Extends a cost-detail row with product id and code, a byte state, remaining quantity and an
 * optional import cost price.
 */
namespace ObdaVel.Accounting.Shared
{
    public class BatchItem : Acc_CostDetail
    {
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public byte State { get; set; }

        public int RemainQuantity { get; set; }

        public decimal? ImportCostPrice { get; set; }
    }
}
