/*
 * Defines the grouped gross-profit rows: an abstract base holding a group's nullable totals and a
 * computed Profit, and one small subclass per grouping key that adds only the columns naming the
 * group. Some keys build on others, for example user-and-contact extends user and
 * store-and-product extends store, so those subclasses inherit their parent's key columns as well.
 */
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một dòng báo cáo lãi gộp đã gộp nhóm (View_LaiGop): số lượng, doanh thu, giá vốn, giảm giá của nhóm.
    /// Lãi gộp = doanh thu - giảm giá - giá vốn; Percent là tỷ trọng lãi của nhóm trên tổng lãi.
    /// </summary>
    public abstract class TmpProductBy
    {
        /// <summary>
        /// The totals are nullable so a group can hold null in a column. Profit reads each null as
        /// 0 instead of letting it spread.
        /// </summary>
        public decimal? Quantity { get; set; }
        public decimal? ProductAmount { get; set; }
        public decimal? CostAmount { get; set; }
        public decimal? DiscountAmount { get; set; }
        /// <summary>
        /// Percent is only stored, and nothing in this class derives it from Profit, so the code
        /// filling the rows must set it.
        /// </summary>
        public decimal? Percent { get; set; }
        public decimal Profit
        {
            // Example: ProductAmount 1000, DiscountAmount null and CostAmount 700 give 1000 - 0 -
            // 700 = 300. With every total null, Profit is 0, and a cost above net revenue yields a
            // negative value.
            get { return (ProductAmount ?? 0) - (DiscountAmount ?? 0) - (CostAmount ?? 0); }
        }
    }

    public class TmpProductByProduct : TmpProductBy { public int Product_Id { get; set; } public string ProductCode { get; set; } public string ProductName { get; set; } }
    public class TmpProductByContactType : TmpProductBy { public string ContactTypeName { get; set; } }
    public class TmpProductByContactGroup : TmpProductBy { public string ContactGroupName { get; set; } }
    public class TmpProductByArea : TmpProductBy { public string AreaName { get; set; } }
    public class TmpProductByProductType : TmpProductBy { public string ProductTypeName { get; set; } }
    public class TmpProductByGeneralBill : TmpProductBy { public int GeneralId { get; set; } public string ChungTu { get; set; } public string NumChungTu { get; set; } }
    public class TmpProductByUser : TmpProductBy { public int UserSalePersonId { get; set; } public string UserSalePersonName { get; set; } }
    /// <summary>
    /// This subclass inherits UserSalePersonId and UserSalePersonName and adds the group as
    /// SalePersonGroup text, where the user-and-product row calls it SalePersonGroupName.
    /// </summary>
    public class TmpProductByUserAndContact : TmpProductByUser { public string SalePersonGroup { get; set; } public int SalePersonGroupId { get; set; } public int ContactId { get; set; } public string ContactCode { get; set; } public string ContactName { get; set; } }
    public class TmpProductByUserAndProduct : TmpProductByUser { public int SalePersonGroupId { get; set; } public string SalePersonGroupName { get; set; } public int Product_Id { get; set; } public string ProductCode { get; set; } public string ProductName { get; set; } }
    /// <summary>
    /// Store rows key on InventoryId, InventoryCode and InventoryName, and both store subclasses
    /// below inherit those columns.
    /// </summary>
    public class TmpProductByStore : TmpProductBy { public int InventoryId { get; set; } public string InventoryCode { get; set; } public string InventoryName { get; set; } }
    public class TmpProductByStoreAndProduct : TmpProductByStore { public int Product_Id { get; set; } public string ProductCode { get; set; } public string ProductName { get; set; } }
    public class TmpProductByStoreAndContact : TmpProductByStore { public int ContactId { get; set; } public string ContactCode { get; set; } public string ContactName { get; set; } }
    /// <summary>
    /// Department rows follow the same pattern: the two subclasses below add product or contact
    /// columns to the inherited department key.
    /// </summary>
    public class TmpProductByDepartment : TmpProductBy { public int DepartmentId { get; set; } public string DepartmentName { get; set; } }
    public class TmpProductByDepartmentAndProduct : TmpProductByDepartment { public int Product_Id { get; set; } public string ProductCode { get; set; } public string ProductName { get; set; } }
    public class TmpProductByDepartmentAndContact : TmpProductByDepartment { public int ContactId { get; set; } public string ContactCode { get; set; } public string ContactName { get; set; } }
}
