/*
 * Exposes one static, settable ICareService proxy shared process-wide; it stays null until
 * assigned.
 */
namespace ObdaVel.BriroRix.Shared
{
    public static class CareClient
    {
        public static ICareService Proxy;
    }
}
