namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Row types named by the contracts of the cost items, product types and product elements
    /// screens (IView_IDX08_KhoanMuc, IView_IDX10_LoaiVatTu, IView_ThanhPhanSanPham). No view or
    /// presenter of these screens is in the part, so nothing reads a member of them yet.
    /// </summary>
    public class CostItemInfo
    {
    }

    public class ProductTypeInfo
    {
    }

    public class ProductElelement
    {
    }
}
