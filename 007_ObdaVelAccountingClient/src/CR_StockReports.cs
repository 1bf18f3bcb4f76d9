/*
 * Three flat row classes for stock reports. Quantities are int and money is decimal, so fractional
 * quantities cannot be carried. Nothing in these classes links a quantity to its amount or to the
 * other counts.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Row handed to rpt_NhapXuatTonTheoTriGia: quantities and values of one product.
    /// </summary>
    public class CR_InventoryAmount
    {
        public int ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string UnitName { get; set; }
        public string ProductGroupCode { get; set; }
        public string ProductGroupName { get; set; }
        /// <summary>
        /// Begin, Import, Export and End are stored separately, each paired with an amount, and End
        /// is not computed from the rest. A relation such as 10 + 5 - 3 = 8 holds only if the
        /// filling code makes it so.
        /// </summary>
        public int Begin { get; set; }
        public decimal BeginAmount { get; set; }
        public int Import { get; set; }
        public decimal ImportAmount { get; set; }
        public int Export { get; set; }
        public decimal ExportAmount { get; set; }
        public int End { get; set; }
        public decimal EndAmount { get; set; }
    }

    /// <summary>
    /// Row handed to rpt_TheKho: one movement of the stock card, dates already formatted.
    /// </summary>
    public class CR_StoreCard
    {
        public int GeneralId { get; set; }
        public string AutoCode { get; set; }
        /// <summary>
        /// Both dates are strings, so sorting or comparing them compares text, not calendar order.
        /// </summary>
        public string CreateDate { get; set; }
        public string BillDate { get; set; }
        public string Description { get; set; }
        public string ImportBillNo { get; set; }
        public int ImportQuantity { get; set; }
        public decimal ImportAmount { get; set; }
        public string ExportBillNo { get; set; }
        public int ExportQuantity { get; set; }
        public decimal ExportAmount { get; set; }
        /// <summary>
        /// TonQuantity is an int count with no amount paired to it.
        /// </summary>
        public int TonQuantity { get; set; }
    }

    /// <summary>
    /// Row handed to rpt_BaoCaoNhapXuatKho: one product line of a receipt or issue.
    /// </summary>
    public class CR_StoreImportExport
    {
        public int GeneralId { get; set; }
        public string AutoCode { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// BrachId is a plain int and is always present, unlike the nullable store ids of the bill
        /// detail class.
        /// </summary>
        public int BrachId { get; set; }
        public string ContactName { get; set; }
        public string CreatedByName { get; set; }
        public string InputStoreName { get; set; }
        public string OutputStoreName { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ProductGroupName { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// Nothing here checks that ProductAmount equals Quantity times Price.
        /// </summary>
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal ProductAmount { get; set; }
    }
}
