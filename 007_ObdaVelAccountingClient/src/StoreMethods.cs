namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Hình thức xuất (Store_ImportExportMethods, MethodType 2) mà phiếu lắp ráp/tháo dỡ tự lập.
    /// Mã 17 là hình thức xuất mà các danh sách phiếu xuất, phiếu nhập bỏ ra (cùng 8 và 14 của bán lẻ):
    /// phiếu của nó do màn hình lắp ráp quản lý.
    /// </summary>
    public enum ExportMethod : byte
    {
        NoncommercialGoodsDisposal = 17
    }

    /// <summary>
    /// Hình thức nhập (Store_ImportExportMethods, MethodType 1) mà phiếu lắp ráp/tháo dỡ tự lập: mã 8,
    /// hình thức nhập mà các danh sách phiếu bỏ ra.
    /// </summary>
    public enum ImportMethod : byte
    {
        ForOther = 8
    }
}
