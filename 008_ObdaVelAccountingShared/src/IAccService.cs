/*
 * Declares the WCF service contract that clients call for accounting work: debt balances and
 * summaries, gross profit reports, and stock quantity and movement reports. It also covers
 * recomputing ledger, stock, debt and cost price for a term, plus IMEI history, costs, lookups of
 * internal bills and index lists, and sales, profit and stock statistics. It extends IBaseService,
 * and each operation is marked OperationContract. Most operations take a customer code and a
 * session id first, then filters such as center, branch, store, product group and product type ids
 * and a date range; Get_ChiPhi takes no session id. Several statistics operations return
 * WCFDataTable instead of typed lists.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.ServiceModel;
using ObdaVel.Infrastructure.Shared;
using System.Xml.Serialization;

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Lop dich vu Kinh doanh
    /// </summary>
    [ServiceContract]
    public interface IAccService : IBaseService
    {
        #region Debt
        /// <summary>
        /// Takes no term or date range, only the customer code, session and center id. Under WCF's
        /// default serialization, parameter names become message element names, so renaming any
        /// parameter here changes what clients must send.
        /// </summary>
        [OperationContract]
        void UpdateFIFO(string CusomerCode, long SessionId, int CenterId);

        /// <summary>
        /// Returns a single SoTongHopCongNoInfo. GetTongHopCongNo below returns a list and adds
        /// branch and contact group filters and IsAdmin.
        /// </summary>
        [OperationContract]
        SoTongHopCongNoInfo GetSoDuCongNo(string CusomerCode, long SessionId,
            DateTime fromDate, DateTime toDate, int CenterId,
            short termId, List<short> StoreIds,
            int ContactId, List<short> AccountIds);

        [OperationContract]
        List<SoTongHopCongNoInfo> GetTongHopCongNo(string CusomerCode, long SessionId,
            DateTime fromDate, DateTime toDate,
            int CenterId, short termId, List<short> BranchIds,
            List<short> StoreIds, List<short> ContactGroupIds,
            int ContactId, List<short> AccountIds,
            bool IsAdmin);
        #endregion

        #region TongHopLaiGop
        /// <summary>
        /// Báo cáo tổng hợp cho lãi gộp
        /// </summary>
        [OperationContract]
        List<ManagementReportInfo> TongHopLaiGop(string CusomerCode, long SessionId,
            int centerId, List<short> branchIds, List<short> storeIds,
            List<int> productGroupIds, List<short> productTypeIds, int productId,
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId,
            bool? isStock, DateTime fromDate, DateTime toDate, bool IsAdmin);

        /// <summary>
        /// Báo cáo chi tiết cho lãi gộp
        /// </summary>
        [OperationContract]
        List<ManagementReportDetailInfo> ChiTietLaiGop(string CusomerCode, long SessionId,
            int centerId, List<short> branchIds, List<short> storeIds,
            List<int> productGroupIds, List<short> productTypeIds, int productId,
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId,
            bool? isStock, DateTime fromDate, DateTime toDate, bool IsAdmin);
        #endregion

        #region Accountin Data Management
        /// <summary>
        /// Lay danh sach so luong may nhap xuat ton
        /// </summary>
        [OperationContract]
        List<InventoryAmountInfo> InventoryAmountList(string CusomerCode,
            long SessionId, int centerId, List<short> storeIds,
            short termId, DateTime fromdate, DateTime todate, bool chkIsFail);

        /// <summary>
        ///Tinh lai ton kho + cong no
        /// </summary>
        [OperationContract]
        void UpdateTermLog(string CusomerCode, long sesionid, short selectTermId,
            int fromMonth, int toMonth);
        #endregion

        #region Dinh khoan
        /// <summary>
        /// Định khoản lại dữ liệu trong bảng hạch toán sổ cái
        /// </summary>
        [OperationContract]
        void LedgerCalculate(string CusomerCode, long SessionId, short termId);

        /// <summary>
        /// Tính lại tồn kho
        /// </summary>
        [OperationContract]
        void InventoryCalculate(string CusomerCode, long SessionId, short TermId);

        /// <summary>
        /// Tính lại công nợ
        /// </summary>
        [OperationContract]
        void DebtCalculate(string CusomerCode, long SessionId, short TermId);

        /// <summary>
        /// Tinh lai gia von
        /// </summary>
        [OperationContract]
        List<PriceInfo> PriceCalculate(string CusomerCode, long SessionId, short termId,
            byte month, List<short> storeId, bool isUpdateRootImportIMEI);

        /// <summary>
        /// Looks up by one IMEI string and takes no center, term or date filter.
        /// </summary>
        [OperationContract]
        HistoryImeiInfo GetHistoryImei(string CusomerCode, long SessionId, string imei);
        #endregion

        #region Tinh chi phi van chuyen
        /// <summary>
        /// Kiểm tra còn tồn kho hay không
        /// </summary>
        [OperationContract]
        List<InventoryCopy> NXTByQuantity(string CusomerCode, long SessionId, int centerId,
            List<short> storeIds, List<int> FactoryId, List<short> ProductTypeId,
            DateTime fromdate, DateTime todate);

        /// <summary>
        /// GetSalesChart below takes the same statistic settings (statisticType, tagetTerm,
        /// countTerm, IsFull) but drops the product type and product id filters.
        /// </summary>
        [OperationContract]
        WCFDataTable GetSalesStatistical(string CusomerCode, long SessionId, int centerId,
            List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, List<int> productIds,
            int statisticType, int tagetTerm, int countTerm, bool IsFull);

        [OperationContract]
        WCFDataTable GetSalesChart(string CusomerCode, long SessionId, int centerId,
            List<short> storeIds, List<int> productGroupIds,
            int statisticType, int tagetTerm, int countTerm, bool IsFull);

        /// <summary>
        /// Same parameters as GetSalesStatistical, with branchIds added after centerId.
        /// </summary>
        [OperationContract]
        WCFDataTable GetGrossProfitStatistical(string CusomerCode, long SessionId, int centerId, List<short> branchIds, List<short> storeIds,
            List<int> productGroupIds, List<short> productTypeIds, List<int> productIds,
            int statisticType, int tagetTerm, int countTerm, bool IsFull);

        /// <summary>
        /// Like GetGrossProfitStatistical, but without the product type and product id filters.
        /// </summary>
        [OperationContract]
        WCFDataTable GetGrossProfitChart(string CusomerCode, long SessionId, int centerId, List<short> branchIds, List<short> storeIds,
            List<int> productGroupIds,
            int statisticType, int tagetTerm, int countTerm, bool IsFull);
        #endregion

        #region TaiChinh
        #region Chi phi
        /// <summary>
        /// Tổng hợp chi phí
        /// </summary>
        [OperationContract]
        List<CostPlanInfo> Get_ChiPhi(string CusomerCode, int centerId, DateTime datePS_tungay, DateTime datePS_denngay, bool IsWithSale);
        #endregion
        #endregion

        #region Ke toan
        #region Get Inside Bill Info
        /// <summary>
        /// Import and export lookups both return ViewStore_Bill, keyed by clientCenterId and
        /// billId. Which kind of bill is fetched depends only on the operation called.
        /// </summary>
        [OperationContract]
        ViewStore_Bill GetInsideImportBillById(string CusomerCode, long SessionId,
            int clientCenterId, int billId);

        [OperationContract]
        ViewStore_Bill GetInsideExportBillById(string CusomerCode, long SessionId,
            int clientCenterId, int billId);

        /// <summary>
        /// Its first parameter is named CustomerCode, whereas GetInsideImportBillById,
        /// GetInsideExportBillById and GetInsideAccountBillById name it CusomerCode. Because WCF
        /// uses parameter names as message element names by default, clients must send the name
        /// this operation declares.
        /// </summary>
        [OperationContract]
        ViewAcc_CashBill GetInsideCashBillById(string CustomerCode, long SessionId,
            int clientCenterId, int billId);

        [OperationContract]
        ViewAcc_AccountBill GetInsideAccountBillById(string CusomerCode, long SessionId,
            int clientCenterId, int billId);

        /// <summary>
        /// billtype takes one MappingBillType. Aliases such as PhieuXuat and ExportBill carry the
        /// same value as Export, so passing any of them selects the same bills.
        /// </summary>
        [OperationContract]
        List<ViewAccBillCompact> GetInsideBillList(string CusomerCode, long SessionId,
            int clientCenterId, MappingBillType billtype, DateTime fromDate, DateTime toDate,
            bool hasBill);

        /// <summary>
        /// TaiKhoan and Acc_Account equal Account, and ERP_Product and PhanTuPhi equal Product, so
        /// each alias sends the same value.
        /// </summary>
        [OperationContract]
        List<ViewAccIndexItem> GetAccIndexList(string CusomerCode, long SessionId,
            MappingIndexType indexType, int clientCenterId);
        #endregion
        #endregion

        #region [04/01/2017] Báo cáo NXT nâng cao
        /// <summary>
        /// Takes a list of CenterIds rather than one center id, and a reportDate with maxDay
        /// instead of a from/to range.
        /// </summary>
        [OperationContract]
        List<StoreByDayInfo> GetStoreByDay(string CustomerCode, long SessionId, 
            List<int> CenterIds, List<short> StoreIds, List<int> ProductGroupIdList, List<short> ProductTypeIdList, 
            DateTime reportDate, int maxDay);

        /// <summary>
        /// Filters by one CenterId, a date range, and branch, store, product group and product type
        /// lists.
        /// </summary>
        [OperationContract]
        List<CheckStoreDateInfo> GetCheckStoreDate(string CustomerCode, long SessionId, int CenterId, 
            DateTime fromDate, DateTime toDate, List<short> BranchIdList, List<short> StoreIdList, List<int> ProductGroupIdList, List<short> ProductTypeIdList);

        /// <summary>
        /// isStock is bool?, so callers can pass null as well as true or false. SaleStaffs filters
        /// by int ids.
        /// </summary>
        [OperationContract]
        WCFDataTable GetStatistic_Sale(string CustomerCode, long SessionId, int centerId, int ReportType, int istatisticType, int tagetTerm, int countTerm, bool IsChart, bool IsByQuantity,
            List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, List<short> contactGroupIds, List<short> contactTypeIds, bool? isStock, List<int> SaleStaffs);

        /// <summary>
        /// Takes the same parameters as GetStatistic_Sale, minus IsByQuantity and SaleStaffs.
        /// </summary>
        [OperationContract]
        WCFDataTable GetStatistic_Profix(string CustomerCode, long SessionId, int centerId, int ReportType, int istatisticType, int tagetTerm, int countTerm, bool IsChart,
            List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, List<short> contactGroupIds, List<short> contactTypeIds, bool? isStock);

        /// <summary>
        /// methodIds is List&lt;byte&gt;, the same type as the IOMethodName and MethodType codes.
        /// This operation takes no contact group or contact type filter.
        /// </summary>
        [OperationContract]
        WCFDataTable GetStatistic_NXT(string CustomerCode, long SessionId, int centerId, int istatisticType, int tagetTerm, int countTerm, bool IsChart,
            List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, List<byte> methodIds);

        /// <summary>
        /// source is serialized to the service and the result comes back as a separate list. The
        /// caller's source list is not changed in place, so use the returned list.
        /// </summary>
        [OperationContract]
        List<ReportStatusInfo> RefreshReportStatusList(string CustomerCode, long SessionId, int centerId, List<short> branchIds, DateTime reportDate, List<ReportStatusInfo> source, int UserId);
        #endregion
    }
}
