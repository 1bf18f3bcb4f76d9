/*
 * Carries a contact type's short id, its name and a default flag.
 */
namespace ObdaVel.Accounting.Shared
{
    public class ContactTypeInfo
    {
        public short Id { get; set; }

        public string Name { get; set; }

        public bool IsDefault { get; set; }
    }
}
