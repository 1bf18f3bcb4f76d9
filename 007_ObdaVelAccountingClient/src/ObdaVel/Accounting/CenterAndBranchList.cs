/*
 * Holds the id, name, tax code and address of one entry.
 */
namespace ObdaVel.Accounting
{
    public class CenterAndBranchList
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string TaxCode { get; set; }
        public string Address { get; set; }
    }
}
