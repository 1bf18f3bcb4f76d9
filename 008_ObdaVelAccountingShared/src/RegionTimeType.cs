/*
 * Values start at 1, so default(RegionTimeType), which is 0, names no member.
 */
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Accounting.Shared
{
    public enum RegionTimeType
    {
        Month = 1,
        Week = 2,
        Track = 3
    }
}
