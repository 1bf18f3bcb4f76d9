namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// Rights of a login on a branch, checked against the bits stored per branch (see
    /// ALCBranchDisplay: 1 stock, 2 sale, 4 debt, 8 cash, 16 care, 32 all, 64 update).
    /// </summary>
    public enum BranchPermission
    {
        View = 1,
        Read = View,
        ReadOnly = View,
        Show = View,
        CanView = View,
        ViewList = View,
        ViewDetail = View,
        ListOnly = View,
        Inquiry = View,
        Inventory = View,
        Login = View,
        User = View,
        Current = View,
        CurrentBranch = View,
        BanLe = 2,
        AccountBookDisplay = 4,
        Import_Export_PCKT_XN_Statistics_Report = 8,
        Creator = 16,
        Create = Creator,
        Atomatic = Creator,
        All = 32,
        ALL_BRANCH = All,
        Full = All,
        Update = 64,
        Edit = Update,
        EditOnlyView = Update,
        Write = Update,
        WriteAndRead = Update,
        WriteAndDelelte = Update
    }
}
