namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// Tells whether a permission value holds every bit of flag.
    /// </summary>
    public static class PermissionHelper
    {
        public static bool Contants(Permission value, Permission flag)
        {
            return Contants((int)value, (int)flag);
        }

        public static bool Contants(int value, Permission flag)
        {
            return Contants(value, (int)flag);
        }

        public static bool Contants(int value, int flag)
        {
            return (value & flag) == flag;
        }
    }
}
