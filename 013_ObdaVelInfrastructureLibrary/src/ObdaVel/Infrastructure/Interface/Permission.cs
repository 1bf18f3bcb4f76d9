using System;

namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// Rights on a command, stored as int in the database. Every shown command has Access; View
    /// and the write rights are added as bits, so "above BaseView" means some write right.
    /// </summary>
    [Flags]
    public enum Permission
    {
        None = 0,
        NA = 0,
        Access = 1,
        Navigate = Access,
        Run = Access,
        View = 2,
        Display = View,
        BaseView = Access | View,
        Add = 4,
        Insert = Add,
        Edit = 8,
        Update = Edit,
        Cancel = 16,
        Delete = 32,
        Print = 64,
        Export = 128,
        All = Access | View | Add | Edit | Cancel | Delete | Print | Export,
        Admin = 256,
        Administrator = Admin,
        SuperUser = 512,
        Disable = 1024
    }
}
