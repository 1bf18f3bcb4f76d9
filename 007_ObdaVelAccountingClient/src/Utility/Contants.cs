/*
 * Holds the string codes for cash bill types and the integer enums for bill states, form states,
 * employee types and inventory update steps.
 */
namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// The codes are strings, so they must be compared as strings; an integer with the same digits
    /// will not match them.
    /// </summary>
    public static class CashBillTypeCollection
    {
        //Số loại chứng từ
        public const string DeNghi_ChiBinhThuong = "11"; //de nghi
        public const string DeNghi_ChiTamUng = "21";
        public const string CHI_BT = "12"; // chi
        public const string CHI_TamUng = "22";
        public const string THU_TamUng = "33"; //thu
        public const string THU_BinhThuong = "43";
    }
    /// <summary>
    /// Explicit values fix each member's integer, so casts to and from int stay the same if members
    /// are reordered or added.
    /// </summary>
    public enum BillState : int
    {
        AddNew = 0,
        Edit = 1,
        View = 2,
        DuyetPhieu = 3,
        ViewUpdate = 4,
        DinhChinh = 5,
        AddFromData = 6,
        Waiting = 7,
    }

    public enum StateOfForm : int
    {
        Add = 0,
        Update = 1,
        View = 2,
        Browse = 3
    }

    public enum EmployeeType : int
    {
        Reception = 0,
        Coordinator= 1
    }
    /// <summary>
    /// Values run from 0 to 7 with no gaps; an int outside that range still casts to this enum but
    /// matches no named member.
    /// </summary>
    public enum UpdateInventoryStatus : int
    {
        IncreaseImport = 0,
        IncreaseExport = 1,
        IncreaseImportTransfer = 2,
        IncreaseExportTransfer = 3,
        DecreaseImport = 4,
        DecreaseExport = 5,
        DecreaseImportTransfer = 6,
        DecreaseExportTransfer=7
    }
}
