/*
 * Carries an order state's int id and its display name.
 */
namespace ObdaVel.Accounting.Shared
{
    public class OrderStateInfo
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
