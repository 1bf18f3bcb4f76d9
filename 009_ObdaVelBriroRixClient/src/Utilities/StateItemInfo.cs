/*
 * Holds an id, a name and three integer counts as settable properties, with no logic or
 * validation.
 */
namespace ObdaVel.BriroRix.Client.Utilities
{
    public class StateItemInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int FinishInDay { get; set; }
        public int NewInDay { get; set; }
        public int Preparing { get; set; }
    }
}
