namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Loại đối tượng (Shared_Contact.ContactType), cùng mã với Constants.ContactType.
    /// </summary>
    public enum ContactType
    {
        Customer = 1,
        Supplier = 2,
        CustomerSupplier = 3
    }
}
