/*
 * Two-valued switch between including and excluding, with Include as the zero default.
 */
namespace ObdaVel.Infrastructure.Library.Utilities
{
    public enum ExcludeIncludeType
    {
        Include = 0,
        Exclude = 1
    }
}
