/*
 * Declares the Item entry type used by the purchase, gross-profit and sales lists, and builds the
 * sales-report list, whose Ids come from EnumAccount values. Each part adds its own overload of I.
 * C# overload resolution picks one by the argument's type (int, Enum_Profix or EnumAccount), so
 * the same short call works in all three lists.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Danh sách dạng báo cáo cho ô chọn "Loại báo cáo" (Id là giá trị, Name là tên hiện).
    /// Mỗi nhóm báo cáo (bán, mua, lãi gộp) thêm danh sách của mình trong phần riêng.
    /// </summary>
    public static partial class ReportType
    {
        /// <summary>
        /// Mutable pair with no checks. Nothing stops two entries in one list from sharing an Id,
        /// so uniqueness depends on how each list is written.
        /// </summary>
        public class Item
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Casts EnumAccount to int, so the Id is whatever numeric value that enum assigns.
        /// Changing an EnumAccount value changes the Id here too.
        /// </summary>
        static Item I(EnumAccount id, string name)
        {
            return new Item { Id = (int)id, Name = name };
        }

        /// <summary>
        /// Các dạng báo cáo doanh số bán (giá trị là EnumAccount).
        /// </summary>
        public static List<Item> DataSource_Sale
        {
            get
            {
                // Builds 25 entries anew on each read, in the order the picker shows them. The
                // list is not sorted by Id.
                return new List<Item>
                {
                    I(EnumAccount.SaleReport_Date, "Theo ngày"),
                    I(EnumAccount.SaleReport_DateDetail, "Theo ngày - chi tiết"),
                    I(EnumAccount.SaleReport_Bill, "Theo chứng từ"),
                    I(EnumAccount.SaleReport_Bill_GD, "Theo chứng từ - giám đốc"),
                    I(EnumAccount.SaleReport_Product, "Theo mặt hàng"),
                    I(EnumAccount.SaleReport_ProductType, "Theo loại hàng"),
                    I(EnumAccount.SaleReport_ProductGroup, "Theo nhóm hàng"),
                    I(EnumAccount.SaleReport_ContactType, "Theo loại khách"),
                    I(EnumAccount.SaleReport_ContactGroup, "Theo nhóm khách hàng"),
                    I(EnumAccount.SaleReport_ContactGroup_Contact, "Nhóm khách hàng - khách hàng"),
                    I(EnumAccount.SaleReport_ContactGroup_ProductGroup, "Nhóm khách hàng - nhóm hàng"),
                    I(EnumAccount.SaleReport_Contact_Product, "Khách hàng - mặt hàng"),
                    I(EnumAccount.SaleReport_Contact_ProductGroup, "Khách hàng - nhóm hàng"),
                    I(EnumAccount.SaleReport_ContactProvince, "Theo tỉnh thành"),
                    I(EnumAccount.SaleReport_Department, "Theo bộ phận"),
                    I(EnumAccount.SaleReport_Department_Contact, "Bộ phận - khách hàng"),
                    I(EnumAccount.SaleReport_Department_Product, "Bộ phận - mặt hàng"),
                    I(EnumAccount.SaleReport_Employee, "Theo nhân viên"),
                    I(EnumAccount.SaleReport_Employee_Contact, "Nhân viên - khách hàng"),
                    I(EnumAccount.SaleReport_Employee_Product, "Nhân viên - mặt hàng"),
                    I(EnumAccount.SaleReport_Employee_ProductGroup, "Nhân viên - nhóm hàng"),
                    I(EnumAccount.SaleReport_Stock, "Theo kho"),
                    I(EnumAccount.SaleReport_Stock_Contact, "Kho - khách hàng"),
                    I(EnumAccount.SaleReport_Stock_Product, "Kho - mặt hàng"),
                    I(EnumAccount.SaleReport_Reward_Details, "Chi tiết thưởng")
                };
            }
        }
    }
}
