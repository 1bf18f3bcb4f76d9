/*
 * Defines four numbered center permission levels and pairs each one with a display name. Source
 * turns those pairs into a list, ordered by ascending id from 1 to 4.
 */
using System.Collections.Generic;

namespace ObdaVel.Infrastructure.Shared;

public static class ALCCenterPermission
{
    /// <summary>
    /// Ids start at 1, so an int left at its default of 0 matches no level.
    /// </summary>
    public const int NotAllow = 1;
    public const string NotAllowName = "Không được phép";

    public const int Limit = 2;
    public const string LimitName = "Xem hạn chế";

    public const int RemoteToView = 3;
    public const string RemoteToViewName = "Xem chi tiết";

    public const int RemoteFullControl = 4;
    public const string RemoteFullControlName = "Toàn quyền";
    
    
    /// <summary>
    /// Each get builds a new list, so a caller can change the list it receives without affecting
    /// other callers.
    /// </summary>
    public static List<CenterPermissionInfo> Source
    {
        get
        {
            return new List<CenterPermissionInfo>
                       {
                           new CenterPermissionInfo {Id = NotAllow, Name = NotAllowName},
                           new CenterPermissionInfo {Id = Limit, Name = LimitName},
                           new CenterPermissionInfo {Id = RemoteToView, Name = RemoteToViewName},
                           new CenterPermissionInfo {Id = RemoteFullControl, Name = RemoteFullControlName},
                       };
        }
    }
    
}

public class CenterPermissionInfo
{
    public int Id { get; set; }
    public string Name { get; set; }
}
