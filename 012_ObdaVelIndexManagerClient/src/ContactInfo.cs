/*
 * Plain data row for the contact grid: id, code, name, type and group names, address, phone, tax
 * code, email and an Inactive flag, with no logic.
 */
namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Dòng của lưới đối tượng (View_DoiTuongDS).
    /// </summary>
    public class ContactInfo
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ContactTypeName { get; set; }
        public string ContactGroupName { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string TaxCode { get; set; }
        public string Email { get; set; }
        public bool Inactive { get; set; }
    }
}
