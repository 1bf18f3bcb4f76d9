/*
 * Carries the replies of the accounting service as data contracts, where only members marked
 * DataMember travel over the wire. Most types are plain property bags whose values come from the
 * server. Two types hold logic. PriceInfo keeps four members off the wire, and UpdateProduct fills
 * them on the receiving side from the product catalog. StoreByDayInfo.ApplySegment works out an
 * age bucket from the import date and a report date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Reply types of IAccService, with the members its callers read. The service is the product's own server.
    /// </summary>
    [DataContract]
    public class CheckStoreDateInfo
    {
    }

    /// <summary>
    /// DepartmentId is nullable, so a plan row may come without a department, while PlanValue and
    /// CurrentValue are ints and so carry whole numbers only.
    /// </summary>
    [DataContract]
    public class CostPlanInfo
    {
        [DataMember]
        public int AcountId { get; set; }
        [DataMember]
        public int CenterId { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public int CurrentValue { get; set; }
        [DataMember]
        public int? DepartmentId { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int PlanValue { get; set; }
    }

    [DataContract]
    public class HistoryImeiInfo
    {
        /// <summary>
        /// The serial is a long here, so a value with leading zeros or non-digit characters cannot
        /// be carried unchanged, unlike the string IMEI fields elsewhere in this file.
        /// </summary>
        [DataMember]
        public long Imei { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ProductGroupCode { get; set; }
        /// <summary>
        /// If the sender leaves this member out, deserialization leaves the list null, so readers
        /// should test for null before looping over it.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<ImeiLogInfo> ListImeiLog { get; set; }
    }

    [DataContract]
    public class ImeiLogInfo
    {
        [DataMember]
        public DateTime ActionDate { get; set; }
    }

    /// <summary>
    /// Every member ending in A is decimal and every member ending in Q is int, as are ISn and Id,
    /// so the count columns hold whole numbers only while the amount columns keep fractions.
    /// </summary>
    [DataContract]
    public class InventoryAmountInfo
    {
        [DataMember]
        public decimal BA { get; set; }
        [DataMember]
        public int BQ { get; set; }
        [DataMember]
        public decimal BuyA { get; set; }
        [DataMember]
        public int BuyQ { get; set; }
        [DataMember]
        public decimal EA { get; set; }
        [DataMember]
        public int EQ { get; set; }
        [DataMember]
        public decimal ESnA { get; set; }
        [DataMember]
        public int ESnQ { get; set; }
        [DataMember]
        public decimal ExA { get; set; }
        [DataMember]
        public int ExQ { get; set; }
        [DataMember]
        public int ISn { get; set; }
        [DataMember]
        public decimal ISnA { get; set; }
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public decimal ImA { get; set; }
        [DataMember]
        public int ImQ { get; set; }
        [DataMember]
        public bool IsFail { get; set; }
        [DataMember]
        public decimal SaleA { get; set; }
        [DataMember]
        public int SaleQ { get; set; }
        [DataMember]
        public decimal TiA { get; set; }
        [DataMember]
        public int TiQ { get; set; }
        [DataMember]
        public decimal ToA { get; set; }
        [DataMember]
        public int ToQ { get; set; }
    }

    /// <summary>
    /// Carries only counts and ids; no amount travels in this contract.
    /// </summary>
    [DataContract]
    public class InventoryCopy
    {
        [DataMember]
        public int EndQuantity { get; set; }
        [DataMember]
        public int PI { get; set; }
        /// <summary>
        /// StoreId is short, the same width as the SmallInt storeId and wareHouseInId parameters of
        /// the IMEI procedures.
        /// </summary>
        [DataMember]
        public short StoreId { get; set; }
        [DataMember]
        public int TQ { get; set; }
    }

    /// <summary>
    /// A flat report row in which many amounts and quantities are nullable while CostAmount, Profit
    /// and EndQuantity are not. A total built with LINQ Sum over the decimal? members skips null
    /// rows instead of failing.
    /// </summary>
    [DataContract]
    public class ManagementReportDetailInfo
    {
        [DataMember]
        public decimal AmountExportWithTax { get; set; }
        [DataMember]
        public decimal AmountImportWithTax { get; set; }
        [DataMember]
        public int AreaId { get; set; }
        [DataMember]
        public string AreaName { get; set; }
        [DataMember]
        public string AutoCode { get; set; }
        /// <summary>
        /// BillDate may be null although CreateDate always has a value, so a grouping or sort by
        /// bill date has to place null rows itself.
        /// </summary>
        [DataMember]
        public DateTime? BillDate { get; set; }
        [DataMember]
        public string BillNo { get; set; }
        [DataMember]
        public string ChungTu { get; set; }
        [DataMember]
        public string ContactCode { get; set; }
        /// <summary>
        /// ContactGroupId, ContactProvinceId and StoreId are short?, and ContactTypeId and the
        /// sales ids are int?, so a row can lack any of these links.
        /// </summary>
        [DataMember]
        public short? ContactGroupId { get; set; }
        [DataMember]
        public string ContactGroupName { get; set; }
        [DataMember]
        public int ContactId { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public short? ContactProvinceId { get; set; }
        [DataMember]
        public string ContactProvinceName { get; set; }
        [DataMember]
        public int? ContactTypeId { get; set; }
        [DataMember]
        public string ContactTypeName { get; set; }
        [DataMember]
        public decimal CostAmount { get; set; }
        [DataMember]
        public decimal? CostAmountExport { get; set; }
        [DataMember]
        public decimal? CostAmountImport { get; set; }
        [DataMember]
        public DateTime CreateDate { get; set; }
        [DataMember]
        public int? DepartmentId { get; set; }
        [DataMember]
        public string DepartmentName { get; set; }
        [DataMember]
        public decimal? DiscountAmount { get; set; }
        [DataMember]
        public int EndQuantity { get; set; }
        [DataMember]
        public int GeneralId { get; set; }
        [DataMember]
        public string IMEI { get; set; }
        [DataMember]
        public string InventoryCode { get; set; }
        [DataMember]
        public int InventoryId { get; set; }
        [DataMember]
        public string InventoryName { get; set; }
        [DataMember]
        public bool IsFail { get; set; }
        /// <summary>
        /// Method is a single byte, so it holds values from 0 to 255.
        /// </summary>
        [DataMember]
        public byte Method { get; set; }
        [DataMember]
        public string NumChungTu { get; set; }
        [DataMember]
        public int PI { get; set; }
        [DataMember]
        public decimal? ProductAmount { get; set; }
        [DataMember]
        public decimal? ProductAmountExport { get; set; }
        [DataMember]
        public decimal? ProductAmountImport { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public int ProductGroupId { get; set; }
        [DataMember]
        public string ProductGroupName { get; set; }
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public int ProductTypeId { get; set; }
        [DataMember]
        public string ProductTypeName { get; set; }
        [DataMember]
        public decimal Profit { get; set; }
        /// <summary>
        /// Quantity and its import and export parts are decimal? here, while EndQuantity is an int.
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }
        [DataMember]
        public decimal? QuantityExport { get; set; }
        [DataMember]
        public decimal? QuantityImport { get; set; }
        [DataMember]
        public string SO { get; set; }
        [DataMember]
        public int? SalePersonGroupId { get; set; }
        [DataMember]
        public string SalePersonGroupName { get; set; }
        [DataMember]
        public int? SaleStaffId { get; set; }
        [DataMember]
        public string SaleStaffName { get; set; }
        [DataMember]
        public string SeriNo { get; set; }
        [DataMember]
        public short? StoreId { get; set; }
        [DataMember]
        public string StoreName { get; set; }
        [DataMember]
        public string UnitName { get; set; }
        [DataMember]
        public int? UserSalePersonId { get; set; }
        [DataMember]
        public string UserSalePersonName { get; set; }
        [DataMember]
        public decimal? VAT { get; set; }
    }

    /// <summary>
    /// Each member has the same name and type as the matching member of ManagementReportDetailInfo,
    /// so values copy from a detail row without conversion.
    /// </summary>
    [DataContract]
    public class ManagementReportInfo
    {
        [DataMember]
        public string ContactCode { get; set; }
        [DataMember]
        public string ContactGroupName { get; set; }
        [DataMember]
        public int ContactId { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public decimal? CostAmountExport { get; set; }
        [DataMember]
        public decimal? CostAmountImport { get; set; }
        [DataMember]
        public decimal? DiscountAmount { get; set; }
        [DataMember]
        public int GeneralId { get; set; }
        [DataMember]
        public decimal? ProductAmountExport { get; set; }
        [DataMember]
        public decimal? ProductAmountImport { get; set; }
        [DataMember]
        public int ProductGroupId { get; set; }
        [DataMember]
        public decimal Profit { get; set; }
        [DataMember]
        public decimal? QuantityExport { get; set; }
        [DataMember]
        public decimal? QuantityImport { get; set; }
    }

    /// <summary>
    /// Only the members marked DataMember come from the service. The four plain properties below
    /// stay null or 0 until UpdateProduct runs on the receiving side.
    /// </summary>
    [DataContract]
    public class PriceInfo
    {
        [DataMember]
        public short? CostAccountId { get; set; }
        [DataMember]
        public int EQ { get; set; }
        [DataMember]
        public decimal EndAmount { get; set; }
        [DataMember]
        public decimal ExA { get; set; }
        [DataMember]
        public decimal ExportAmount { get; set; }
        [DataMember]
        public string FactoryName { get; set; }
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public decimal ImRA { get; set; }
        [DataMember]
        public decimal ImportReturnByPriceAmount { get; set; }
        [DataMember]
        public decimal MediumPrice { get; set; }
        [DataMember]
        public short? ProductAcountId { get; set; }
        /// <summary>
        /// Code, Name, UnitName and CostMethodId have no DataMember, so they are neither sent nor
        /// received and exist only on the side that set them.
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }
        public string UnitName { get; set; }
        public short CostMethodId { get; set; }

        /// <summary>
        /// Lấy mã, tên, đơn vị và tài khoản hàng hóa/giá vốn của vật tư từ danh mục (kết chuyển nhóm theo hai tài khoản này).
        /// </summary>
        public void UpdateProduct(Caches_ProductFull product, short costMethodId)
        {
            // A null product throws here, before any member changes. Apart from Code, Name and
            // UnitName, this also overwrites the ProductAcountId and CostAccountId that came from
            // the service with the catalog's values, so the catalog decides which accounts a row
            // is grouped under.
            Code = product.Code;
            Name = product.Name;
            UnitName = product.UnitName;
            ProductAcountId = product.ProductAcountId;
            CostAccountId = product.CostAccountId;
            // The method stored here is the caller's argument and is not read from the product.
            CostMethodId = costMethodId;
        }
    }

    [DataContract]
    public class ReportStatusInfo
    {
        [DataMember]
        public string Content { get; set; }
        /// <summary>
        /// A Bitmap sits in this contract, so the reply carries image data next to the title and
        /// content text.
        /// </summary>
        [DataMember]
        public System.Drawing.Bitmap Icon { get; set; }
        [DataMember]
        public string Title { get; set; }
    }

    /// <summary>
    /// None of the balances or totals are computed here, so any link between the opening balances,
    /// the month's movements and the totals holds only if the sender keeps it.
    /// </summary>
    [DataContract]
    public class SoTongHopCongNoInfo
    {
        [DataMember]
        public string ContactAddress { get; set; }
        [DataMember]
        public int ContactId { get; set; }
        [DataMember]
        public decimal CreditBalance { get; set; }
        [DataMember]
        public decimal CreditInMonth { get; set; }
        [DataMember]
        public decimal DebitBalance { get; set; }
        [DataMember]
        public decimal DebitInMonth { get; set; }
        [DataMember]
        public decimal TotalCredit { get; set; }
        [DataMember]
        public decimal TotalDebit { get; set; }
    }

    [DataContract]
    public class StoreByDayInfo
    {
        [DataMember]
        public decimal ApplyAmount { get; set; }
        [DataMember]
        public decimal ApplyQuantity { get; set; }
        [DataMember]
        public decimal InvQuantity { get; set; }
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public int SegmentId { get; set; }
        /// <summary>
        /// ImportDate is the only input that ApplySegment reads from the row. SegmentId is the only
        /// member it writes.
        /// </summary>
        [DataMember]
        public DateTime ImportDate { get; set; }

        /// <summary>
        /// Xếp dòng tồn vào khoảng tuổi tồn: khoảng có FromValue lớn nhất không vượt quá số ngày từ ngày nhập đến ngày báo cáo.
        /// Dòng trẻ hơn khoảng đầu tiên giữ SegmentId = 0.
        /// </summary>
        public void ApplySegment(List<Store_InvDaySegment> segments, DateTime reportDate)
        {
            // Both dates are cut to midnight, so the time of day plays no part. An item imported
            // at 23:50 and reported at 00:10 the next day counts as 1 day old. An import date
            // after the report date gives a negative count.
            int days = (reportDate.Date - ImportDate.Date).Days;
            // Keeps the segments that start at or below the age, sorts them by start, and takes
            // the last one. Example: FromValue 0, 30 and 60 with days = 45 keeps 0 and 30 and
            // picks 30. With days = 60 it picks 60. Segments with equal FromValue keep their list
            // order, so the later one wins. An empty list, or a negative age, leaves nothing. A
            // null list throws from Where.
            Store_InvDaySegment segment = segments.Where(c => c.FromValue <= days).OrderBy(c => c.FromValue).LastOrDefault();
            // When nothing matches, SegmentId becomes 0.
            SegmentId = segment == null ? 0 : segment.Id;
        }
    }

    [DataContract]
    public class ViewAccBillCompact
    {
        [DataMember]
        public string AccName_StoreName { get; set; }
        [DataMember]
        public string BillNo { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string ContactAddress { get; set; }
        [DataMember]
        public int ContactId { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string ContactTaxCode { get; set; }
        [DataMember]
        public DateTime CreatedDate { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// IsLocked comes from the server as it is; nothing in this type checks it.
        /// </summary>
        [DataMember]
        public bool IsLocked { get; set; }
        [DataMember]
        public decimal TotalAmount { get; set; }
    }

    [DataContract]
    public class ViewAccIndexItem
    {
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Descripton { get; set; }
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>
    /// A bill header in Acc_General with its detail lines. Either member is null if the sender
    /// omits it.
    /// </summary>
    [DataContract]
    public class ViewAcc_AccountBill
    {
        [DataMember]
        public List<ViewAcc_AccountBillDetail> Acc_AccountDetails { get; set; }
        [DataMember]
        public Acc_General Acc_General { get; set; }
    }

    [DataContract]
    public class ViewAcc_AccountBillDetail
    {
        [DataMember]
        public short AccountId { get; set; }
        [DataMember]
        public string AccountCode { get; set; }
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int AccountBillId { get; set; }
        [DataMember]
        public string BillNo { get; set; }
        [DataMember]
        public string SerialNo { get; set; }
        /// <summary>
        /// BillDate is nullable on account-bill lines but a plain DateTime on cash-bill lines, so
        /// moving a value from here to a cash line needs a default for null.
        /// </summary>
        [DataMember]
        public System.Nullable<DateTime> BillDate { get; set; }
        [DataMember]
        public int? ContactId { get; set; }
        /// <summary>
        /// VAT is a byte? here but a decimal? on cash-bill lines and on ManagementReportDetailInfo,
        /// so a rate stored here holds whole numbers from 0 to 255 only.
        /// </summary>
        [DataMember]
        public byte? VAT { get; set; }
        [DataMember]
        public decimal? ProductAmount { get; set; }
        [DataMember]
        public decimal? ForeignProductAmount { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string ContactAddress { get; set; }
        [DataMember]
        public string ContactTaxCode { get; set; }
        [DataMember]
        public int? ProjectId { get; set; }
        [DataMember]
        public int? SaleEmpId { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        /// <summary>
        /// Debit and Credit, and their foreign twins, are separate nullable members, and this type
        /// does not check that only one side of a pair is filled.
        /// </summary>
        [DataMember]
        public decimal? Debit { get; set; }
        [DataMember]
        public decimal? Credit { get; set; }
        [DataMember]
        public decimal? ForeignDebit { get; set; }
        [DataMember]
        public decimal? ForeignCredit { get; set; }
    }

    [DataContract]
    public class ViewAcc_CashBillDetail
    {
        [DataMember]
        public short AccountId { get; set; }
        [DataMember]
        public string AccountCode { get; set; }
        [DataMember]
        public decimal Amount { get; set; }
        [DataMember]
        public decimal? VATAmount { get; set; }
        [DataMember]
        public decimal ForeignAmount { get; set; }
        [DataMember]
        public decimal? ForeignVATAmount { get; set; }
        /// <summary>
        /// VAT and VATAmount are both sent, and this type does not check them against Amount.
        /// </summary>
        [DataMember]
        public decimal? VAT { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string BillNo { get; set; }
        [DataMember]
        public string SerriNo { get; set; }
        [DataMember]
        public DateTime BillDate { get; set; }
        [DataMember]
        public int? ContactId { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string ContactTaxCode { get; set; }
        [DataMember]
        public string ContactAddress { get; set; }
    }

    /// <summary>
    /// The header AccountId is an int while each line's AccountId is a short, so copying a header
    /// value into a line needs a cast that fails or wraps above 32767.
    /// </summary>
    [DataContract]
    public class ViewAcc_CashBill
    {
        [DataMember]
        public List<ViewAcc_CashBillDetail> Acc_CashBillDetails { get; set; }
        [DataMember]
        public Acc_General Acc_General { get; set; }
        [DataMember]
        public string AccountCode { get; set; }
        [DataMember]
        public int AccountId { get; set; }
    }

    [DataContract]
    public class ViewStore_Bill
    {
        [DataMember]
        public Acc_General Acc_General { get; set; }
        /// <summary>
        /// The bill carries its own ForeignUnpaidAmount, which is not summed from the lines'
        /// nullable ForeignUnpaidAmount here.
        /// </summary>
        [DataMember]
        public decimal ForeignUnpaidAmount { get; set; }
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int MethodId { get; set; }
        [DataMember]
        public bool PayByCash { get; set; }
        [DataMember]
        public List<ViewStore_BillDetail> Store_BillDetails { get; set; }
    }

    /// <summary>
    /// Quantity is an int and Price a decimal. Each amount comes as a local and a foreign pair, and
    /// nothing in this type derives Amount, ProductAmount or the tax members from Quantity times
    /// Price, so every value is whatever the sender filled.
    /// </summary>
    [DataContract]
    public class ViewStore_BillDetail
    {
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public short UnitId { get; set; }
        [DataMember]
        public string UnitName { get; set; }
        [DataMember]
        public bool IsStock { get; set; }
        [DataMember]
        public int Quantity { get; set; }
        [DataMember]
        public decimal Price { get; set; }
        [DataMember]
        public decimal? DiscountAmount { get; set; }
        [DataMember]
        public decimal? ForeignDiscountAmount { get; set; }
        [DataMember]
        public decimal ForeignDiscountAmountWithVAT { get; set; }
        [DataMember]
        public decimal? ForeignUnpaidAmount { get; set; }
        [DataMember]
        public decimal? UnpaidAmount { get; set; }
        [DataMember]
        public decimal? FeeAmount { get; set; }
        [DataMember]
        public decimal? ImportTaxRate { get; set; }
        [DataMember]
        public decimal? ForeignImportTaxAmount { get; set; }
        [DataMember]
        public decimal? ForeignPaidAmount { get; set; }
        [DataMember]
        public decimal? ImportTaxAmount { get; set; }
        [DataMember]
        public decimal? PaidAmount { get; set; }
        [DataMember]
        public decimal ForeignPriceAfterTax { get; set; }
        [DataMember]
        public decimal ForeignPrice { get; set; }
        [DataMember]
        public decimal Amount { get; set; }
        [DataMember]
        public decimal ForeignAmount { get; set; }
        [DataMember]
        public decimal ProductAmount { get; set; }
        [DataMember]
        public decimal ForeignProductAmount { get; set; }
        [DataMember]
        public decimal? VATAmount { get; set; }
        [DataMember]
        public decimal? ForeignVATAmount { get; set; }
        [DataMember]
        public decimal? ForeignFeeAmount { get; set; }
        [DataMember]
        public string ReferenceExport { get; set; }
        /// <summary>
        /// OutputStoreId is a short? like the other store ids, and null means the line names no
        /// output store.
        /// </summary>
        [DataMember]
        public short? OutputStoreId { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int? UnitListId { get; set; }
    }

    /// <summary>
    /// The statistic tables of IAccService travel in the shape of the library's WCFDataTable.
    /// </summary>
    [DataContract]
    public class WCFDataTable : ObdaVel.Infrastructure.Library.Contracts.WCFDataTable
    {
    }
}
