/*
 * StateItem numbers its edit modes from 1, while TargetType's members take the default values 0
 * upward.
 */
namespace ObdaVel.BriroRix.Client
{    
    public enum StateItem
    {
        Add = 1, Update = 2, Delete = 3, View = 4
    }

    public enum TargetType
    {
        NhanVienKT, KhachHang, MucDoLoi, LinhKien, LoiKT, GiaiPhap, LinKienThayThe
    }
}
