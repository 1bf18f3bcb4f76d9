/*
 * Names the kinds of sale report. Each member has an explicit value, running 0 to 24 with no gaps
 * or repeats, so renumbering a member changes which report an existing number selects.
 */
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Các dạng báo cáo doanh số bán (giá trị của ReportType.DataSource_Sale).
    /// </summary>
    public enum EnumAccount
    {
        SaleReport_Date = 0,
        SaleReport_DateDetail = 1,
        SaleReport_Product = 2,
        SaleReport_ProductType = 3,
        SaleReport_Contact_Product = 4,
        SaleReport_ContactGroup = 5,
        SaleReport_ContactProvince = 6,
        SaleReport_ContactGroup_Contact = 7,
        SaleReport_ContactGroup_ProductGroup = 8,
        SaleReport_Contact_ProductGroup = 9,
        SaleReport_Bill = 10,
        SaleReport_Bill_GD = 11,
        SaleReport_Department = 12,
        SaleReport_Department_Contact = 13,
        SaleReport_Department_Product = 14,
        SaleReport_Employee = 15,
        SaleReport_Employee_Contact = 16,
        SaleReport_Employee_Product = 17,
        SaleReport_Employee_ProductGroup = 18,
        SaleReport_Stock = 19,
        SaleReport_Stock_Contact = 20,
        SaleReport_Stock_Product = 21,
        SaleReport_Reward_Details = 22,
        /// <summary>
        /// ProductGroup and ContactType sit at 23 and 24, after the Stock kinds rather than beside
        /// the other product and contact kinds, so the numbers don't follow the grouping.
        /// </summary>
        SaleReport_ProductGroup = 23,
        SaleReport_ContactType = 24
    }
}
