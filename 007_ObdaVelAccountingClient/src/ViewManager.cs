/*
 * Declares callback interfaces whose members are all void methods, so data moves one way: a caller
 * pushes lists, single entities, ids, flags or DataTables into whatever class implements them, and
 * gets nothing back. The interfaces are spread over three namespace blocks, with a middle block in
 * the enclosing ObdaVel.Accounting namespace. No state or call order is set here; each implementer
 * decides how to keep what it receives. Some signatures use types nested inside View_...Presenter
 * classes, which ties those interfaces to those classes. One static class of email template type
 * strings also lives here.
 */
using System.Collections.Generic;
using System.Data;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Accounting.Client
{
    // Index:
    // ACCRPT deleted.
    // INVRPT : 13,14,15,16
    // SA	  : 09,10
    // MR	  : 03,04,05,06
    // CS     : 03,04,05,06,07

    #region Tai san, cong cu dung cu
    public interface IView_BaoCaoTS_CCDC
    {
        void show_result(List<BaoCaoTSCDInfo> list_tscd);
    }

    public interface IView_BangKeTaiSaiCC
    {
        void ShowData(List<AssetElementInfo> result);
    }

    /// <summary>
    /// Of the three callbacks only showDetail carries rows. affterSave hands back just the
    /// generalId, and affterDelete passes nothing, so an implementer that needs the identity of
    /// what was deleted must keep it from an earlier showDetail call.
    /// </summary>
    public interface IView_PhanBoKhauHao
    {
        /// <summary>
        /// generalId, month and AutoCode arrive in the same call as the rows, so the header values
        /// and the list shown always come from one delivery.
        /// </summary>
        void showDetail(int generalId, List<AssetDepreciationInfo> result, int month, string AutoCode);
        void affterDelete();
        void affterSave(int generalId);
    }

    /// <summary>
    /// Insert and update results come through separate methods, each with a bool, so the
    /// implementer can tell which operation finished and whether it saved. Show_Error carries the
    /// message text instead.
    /// </summary>
    public interface IView_CapNhatTaiSan
    {
        void Show_AssetById(Acc_Asset asset);
        void Show_Error(string msg);
        void Show_InsertResult(bool isSaved);
        void Show_UpdateResult(bool isSaved);
    }

    public interface IView_ChiTietTaiSan
    {
        /// <summary>
        /// This two-argument Show_AssetById is unrelated to the one-argument method of the same
        /// name in IView_CapNhatTaiSan. A class implementing both interfaces simply gets two
        /// overloads.
        /// </summary>
        void Show_AssetById(Acc_Asset asset, List<DepreciationInfo> depreciation);
    }

    public interface IView_ChonTS
    {
        void ShowTSByCenter(List<AssetSelectedInfo> list);
    }

    public interface IView_DanhSachTaiSan
    {
        void Show_AssetData(List<AssetInfo> asset);
        void Show_Error(string msg);
        void Show_DeleteResult();
    }

    /// <summary>
    /// The two Show_SearchData overloads differ only in the list element type, so the compiler
    /// picks one from the argument's static type. A call with a bare null literal matches both and
    /// does not compile.
    /// </summary>
    public interface IView_BangPhanBoDCDC
    {
        void Show_SearchData(List<BangPhanBoCCDCInfo> bangPhanBo);
        void Show_SearchData(List<Acc_AccountBill> bangPhanBo);
    }

    /// <summary>
    /// This interface and the three after it, down to IView_PhieuXuatCongCu, declare identical
    /// members. One class can satisfy all four with a single set of public methods, and needs
    /// explicit implementations only if each should behave differently.
    /// </summary>
    public interface IView_PhieuNhapTaiSan
    {
        void ShowObject(Acc_General general);
        /// <summary>
        /// The argument is the autocode string. Error text goes through ShowError instead.
        /// </summary>
        void ShowMessage(string autocode);
        void ShowError(string Msg);
    }

    public interface IView_PhieuXuatTaiSan
    {
        void ShowObject(Acc_General general);
        void ShowMessage(string autocode);
        void ShowError(string Msg);
    }

    public interface IView_PhieuNhapCongCu
    {
        void ShowObject(Acc_General general);
        void ShowMessage(string autocode);
        void ShowError(string Msg);
    }

    public interface IView_PhieuXuatCongCu
    {
        void ShowObject(Acc_General general);
        void ShowMessage(string autocode);
        void ShowError(string Msg);
    }

    /// <summary>
    /// This interface and the three list interfaces after it share the same two members and the
    /// AssetBillInfo row type. Their members are declared in a different order, which has no effect
    /// on implementers.
    /// </summary>
    public interface IView_DSNhapCC
    {
        void Show_AllData(List<AssetBillInfo> assetImportTool);
        void Show_Message(string msg);
    }

    public interface IView_DSXuatCC
    {
        void Show_Message(string msg);
        void Show_AllData(List<AssetBillInfo> assetExportTool);
    }

    public interface IView_DanhSachPhieuNhapTS
    {
        void Show_Message(string msg);
        void Show_AllData(List<AssetBillInfo> assetImportBill);
    }

    public interface IView_DanhSachPhieuXuatTS
    {
        void Show_AllData(List<AssetBillInfo> assetExportBill);
        void Show_Message(string msg);
    }
    #endregion

    #region SALE
    // Quản lý bán hàng

    //BH01
    public interface IView_SALE01_DonHang
    {
        /// <summary>
        /// Show_Error takes no argument, so the implementer chooses what to report. Show_Insert and
        /// Show_Update hand back only an int id.
        /// </summary>
        void Show_Error();
        void Show_Insert(int id);
        void Show_Update(int id);
        void Show_DataById(SO_Order order);
        void Show_Review();
        /// <summary>
        /// This fills the same view as Show_DataById, but from an LnkOrder instead of an SO_Order.
        /// The implementer therefore needs two separate load paths.
        /// </summary>
        void Show_DataFromOrderOnline(LnkOrder order);
    }

    //BH02
    public interface IView_SALE02_DonHang_List
    {
        /// <summary>
        /// Each list travels with its own refresh flag, so one method can serve both a full reload
        /// and a lighter update. The header rows and the detail rows are flagged independently.
        /// </summary>
        void Show_Data(List<SaleExportBillInfo> list, bool refresh);
        void Show_DataDetail(List<SaleExportBillDetailInfo> list, bool refresh);
        void Show_Delete();
        void Show_Review();

        void Show_Guarante();
    }

    //BHBC04
    public interface IView_SALE04_BaoCaoTongHopBanHang
    {
        void Show_Data(List<SaleReportInfo> storeBills);
    }

    //BHBC05
    public interface IView_SALE05_BaoCaoChiTietBanHang
    {
        void Show_Data(List<SaleReportDetailInfo> storeBillDetails);
    }

    //BH06
    public interface IView_SALE06_BangGia
    {
        void Show_Error();
        /// <summary>
        /// One Show_Save receives the id for any save, unlike IView_SALE01_DonHang, which separates
        /// insert from update.
        /// </summary>
        void Show_Save(int id);
        void Show_DataById(Acc_PriceList priceList);
    }

    //BH07
    public interface IView_SALE07_DSBangGia
    {
        void Show_Data(List<PriceListInfo> priceLists);
        void Show_Delete();
    }
    //BH08
    public interface IView_SALE08_DonHangOnline
    {
        /// <summary>
        /// As in IView_SALE02_DonHang_List, the refresh flag rides with the rows.
        /// </summary>
        void Show_Data(List<LnkOrderInfo> list, bool refresh);
        void Show_Delete();
    }
    #endregion

    #region Quản lý kho hàng
    //KHO01
    public interface IView_INV01_PhieuNhap
    {
        void Show_Error();
        void Show_Insert(int idResult);
        /// <summary>
        /// Unlike Show_Insert, the update callback also receives IsChangePrice, so the implementer
        /// learns in the same call whether prices were affected.
        /// </summary>
        void Show_Update(int idResult,bool IsChangePrice);
        void ShowProductElements(List<ERP_ProductElement> productElement);
        /// <summary>
        /// The bill and its StoreFeeDetailInfo rows arrive together, which keeps them paired.
        /// </summary>
        void Show_DataById(Acc_StoreBill storeBill, List<StoreFeeDetailInfo> StoreFeeDetailList);
    }

    //KHO03
    public interface IView_INV03_DieuChuyen
    {
        void Show_DataById(Acc_StoreBill storeBill);
        void Show_Update(int idResult);
        void Show_Error();
        void Show_Insert(int idResult);
    }

    //KHO05
    public interface IView_INV05_PhieuNhanHang
    {
        void Show_Error();
        void Show_DataById(Acc_StoreBill storeBill);
        void Show_Insert(int idResult);
    }

    //KHO06
    public interface IView_INV06_DSPhieuNhap
    {
        void Show_Data(List<StoreImportInfo> storeBills);
        void Show_Delete();
        /// <summary>
        /// ShowImei receives a whole Acc_StoreBill rather than a list of rows.
        /// </summary>
        void ShowImei(Acc_StoreBill storeBill);
    }

    //KHO07
    public interface IView_INV07_DSPhieuChuyen
    {
        void Show_Delete();
        void Show_Data(List<StoreImportInfo> storeBills);
    }

    //-- BÁO CÁO KHO --
    //        KHOBC01

    public interface IView_INVRPT01_BaoCaoNhap
    {
        void Show_Data(List<StoreBillReportInfo> storeBillDetails);
        void Show_Delete();
    }

    //KHOBC03
    public interface IView_INVRPT03_BaoCaoChuyen
    {
        void Show_Data(List<StoreBillReportInfo> storeBillDetails);
        void Show_Delete();
    }

    //KHOBC05
    public interface IView_INVRPT05_TonTheoLuong
    {
        /// <summary>
        /// All five lookup lists arrive in one call, so every filter source can be filled at once
        /// before any Show_Search result comes in.
        /// </summary>
        void ShowDataConfig(List<ERP_SubBranch> BranchByList,List<ERP_Store> StoreList,List<Shared_ProductGroup> ProductGroupList, List<Shared_ProductType> ProductTypeList, List<Caches_ProductFull> ProductList);
        /// <summary>
        /// Besides the rows, the caller supplies the int countDay.
        /// </summary>
        void Show_Search(List<InventoryCopyEx> result, int countDay);
    }

    //KHORPT06
    public interface IView_INVRPT06_TonTheoTriGia
    {
        void ShowDataConfig(List<ERP_SubBranch> BranchByList, List<ERP_Store> StoreList, List<Shared_ProductGroup> ProductGroupList, List<Shared_ProductType> ProductTypeList, List<Caches_ProductFull> ProductList);
        /// <summary>
        /// CostMethodId is a short passed with the rows, so the implementer knows which cost method
        /// the amounts belong to.
        /// </summary>
        void ShowData(List<InventoryAmountItem> result, short CostMethodId);
    }

    //KHORPT07
    public interface IView_INVRPT07_TheKho
    {
        /// <summary>
        /// tonkho, an int, and AmountBegin, a decimal, are scalar values delivered in the same call
        /// as the rows.
        /// </summary>
        void Show_Data(List<TheKhoInfo> thekho, int tonkho, decimal AmountBegin);
    }

    //KHORPT09
    public interface IView_INVRPT09_TonKhoHienHanh
    {
        /// <summary>
        /// This signature matches IView_BoardTonKho.ShowData exactly, so one public method on a
        /// class implementing both interfaces serves both.
        /// </summary>
        void ShowData(List<Store_CurrentInventoryInfo> currentInventoryList, List<Products> productList, List<ERP_Store> store);
    }

    //KHORPT10
    public interface IView_INVRPT10_ImeiHienHanh
    {
        void ShowData(List<ImeiHienHanhInfo> result);
    }
    #endregion

    //KếToán
    #region Kế toán
    //Làm việc chung: 01-09
    public interface IView_DanhSachTaiKhoan
    {
        void showAccountList(List<Acc_Account> accountList);
    }

    public interface IView_BanLamViec
    {
        void ShowData(List<ReportStatusInfo> SourceStatus);
    }

    //09
    public interface IView_KetChuyen
    {
        void ShowDataConfig(List<Acc_Account> accountList);
        void ShowDelete();
        void ShowData(Acc_MovementBill result);
        void ShowSave(string result);
        /// <summary>
        /// The Acc_GeneralDetail rows come with the Has521DebitBanlce flag. ShowSave receives a
        /// string result, and ShowDelete receives nothing.
        /// </summary>
        void ShowAutoMovement(List<Acc_GeneralDetail> result, bool Has521DebitBanlce);
    }

    //Control Board: 09-19
    public interface IView_HTTK
    {
        void Show_AccountList(List<AccountItem> result);
        void Show_Delete();
    }

    //Chứng từ: 20s-40s
    public interface IView_Cash
    {
        void ShowData(Acc_CashBill result);
        void ShowSave(string result);
        void ShowDelete();
    }

    //21
    public interface IView_DonHang
    {
        void ShowDataConfig(List<Caches_ProductFull> productList, List<ERP_Store> storeList, List<Shared_Contact> contactList);
        /// <summary>
        /// The order header and its POOrderDetail rows arrive together in one call.
        /// </summary>
        void ShowData(PO_Order orderItem, List<POOrderDetail> detail);
    }

    //22 22
    public interface IView_PhieuThu
    {
        void ShowData(Acc_CashBill result);
        void ShowSave(string result);
    }

    //25
    public interface IView_ChungTuGhiSo
    {
        void ShowDataConfig(List<ERP_Center> centerList, List<Acc_BillType> BillTypes);
        /// <summary>
        /// The IsGeneral flag travels with the ChungTuGhiSo rows, so one method covers both values
        /// of the flag.
        /// </summary>
        void ShowData(List<ChungTuGhiSo> result, bool IsGeneral);
    }

    //28
    public interface IView_PhieuKeToan
    {
        void ShowDataConfig(List<Shared_Contact> contactList, List<Acc_Account> accountList);
        void ShowDelete();
        void ShowData(Acc_AccountBill result);
        void ShowSave(string result);
    }

    //-- EKT_BaoCao --: 40s-110s

    //Bảng Kê - Tổng Hợp - Phát Sinh - Số Dư
    public interface IView_BangKeChungTu
    {
        void Show_DataConfig(List<Employee> EmployeeList, List<Acc_BillType> billTypeList);
        void ShowData(List<InvoiceItem> result);
    }

    //43
    public interface IView_InChungTu
    {
        void ShowData(List<InvoiceItem> result);
    }

    //44
    public interface IView_BangKeQuaHan
    {
        void ShowData(List<DebtOverItem> result);
    }

    //45
    public interface IView_CongNoDenHan
    {
        void ShowData(List<DebtDetailItem> result);
    }

    //46
    public interface IView_ChiTietCongNo
    {
        void ShowDataConfig(List<ERP_Center> centerList, List<Shared_Contact> contactList, List<Acc_Account> accountList);
        void ShowData(List<ChiTietCongNo> result);
    }

    //47
    public interface IView_CapNhatTK
    {
        void Show_Save(int id);
        /// <summary>
        /// Accounts and BranchByAccount rows are delivered together, so the two lists stay from the
        /// same load.
        /// </summary>
        void Show_AccountList(List<Acc_Account> account, List<BranchByAccount> BranchByAccounts);
    }

    //48
    public interface IView_ChiTietTinhThuong
    {
        void ShowData(List<ChiTietThuong> result);
    }

    //49
    public interface IView_BienBanDoiChieuCongNo
    {
        void ShowData(List<DebtDetailItem> result);
    }

    #region Báo cáo quản trị
    //50
    public interface IView_BaoCaoTongHop
    {
        void ShowDataSource(List<SaleReportDetailInfo> listBillExportDetail);
    }

    //51
    public interface IView_DoanhThu
    {
        void ShowDataSource(List<SaleReportDetailInfo> listBillExportDetail);
    }

    //53
    public interface IView_LaiGop
    {
        void ShowDataSource(List<ManagementReportDetailInfo> listBillExportDetail);
    }

    public interface IView_BanLe
    {
        void ShowData(Acc_StoreBill StoreBill);
        void ShowSave(string AutoCode);
    }

    public interface IView_DSBanLe
    {
        void Show_Delete();
        void ShowData(List<StoreImportInfo> storeBillDetails);
    }
    #endregion

    #region Báo cáo tổng hợp
    //55
    public interface IView_IMEIBanRa
    {
        void Show_Data(List<SaleReportIMEIInfo> storeBillDetails);
    }

    //56
    public interface IView_KQKD_PhongBan2
    {
        /// <summary>
        /// A DataTable holds its columns by name at run time. The producer and the implementer must
        /// agree on column names and types, and the compiler checks none of it.
        /// </summary>
        void ShowData(DataTable table);
    }

    //57
    public interface IView_NhapXuatTon
    {
        /// <summary>
        /// As with IView_KQKD_PhongBan2, the column layout is a run-time agreement and not part of
        /// the signature.
        /// </summary>
        void Show_Data(DataTable dataTable);
    }

    //58
    public interface IView_PhatSinhBanHang
    {
        void ShowData(List<PhatSinhBanHangInfo> result);
    }

    //59
    public interface IView_BangGiaSim
    {
        void ShowData(List<SimPriceInfo> simPrices);
        void ShowSave();
    }

    //110-119
    public interface IView_DanhSachLapRap
    {
        void ShowData(List<ScnappInfo> result);
        void ShowDelete();
    }
    //111
    public interface IView_LapRap
    {
        void ShowSave(int idCurrent);
        void ShowProductElements(List<ERP_ProductElement> productElement);
        /// <summary>
        /// StoreBillMaster and StoreBillDetail have the same type, Acc_StoreBill, so only argument
        /// order tells them apart. Swapping them still compiles.
        /// </summary>
        void ShowDataById(Acc_ScrappBill result, Acc_StoreBill StoreBillMaster, Acc_StoreBill StoreBillDetail);
    }

    #region Nhâp xuat ton theo ca
    public interface IView_NhapXuatTonTheoCa
    {
        /// <summary>
        /// Same lookup lists as the ShowDataConfig of IView_INVRPT05_TonTheoLuong, plus a sixth
        /// list of ERP_Shift.
        /// </summary>
        void ShowDataConfig(List<ERP_SubBranch> BranchByList, List<ERP_Store> StoreList, List<Shared_ProductGroup> ProductGroupList, List<Shared_ProductType> ProductTypeList, List<Caches_ProductFull> ProductList, List<ERP_Shift> Shifts);
        void ShowData(List<NhapXuatTheoCa> result);
    }

    public interface IView_DoanhSoNhapIMEI
    {
         void Show_Data(List<SaleReportIMEIInfo> listBillExportDetail);
    }

    public interface IView_DoanhSoMua
    {
        void Show_Data(List<PurchaseReportDetailInfo> listBillImportDetail);
    }

    public interface IView_BaoCaoThuChi
    {
        void ShowDataConfig(List<Acc_Account> accountList, List<Shared_Contact> ContactList, List<ERP_Employee> EmployeeList, List<BankAccount> BankAccount, List<ERP_ForeignCurrency> foreignCurrencies);
        /// <summary>
        /// The row type is nested inside View_BaoCaoThuChiPresenter, so this interface depends on
        /// that class. Any change to the nested type reaches every implementer.
        /// </summary>
        void ShowData(List<View_BaoCaoThuChiPresenter.CashBillDetailInfo> result);
        void ShowDelete();
    }
    #endregion
    #endregion
    //Board: 110s-124s
    //Cập nhật 110s

    //112,113,114
    //KẾ TOÁN CHUNG
    //120
    public interface IView_BanCanDoiKeToan
    {
        /// <summary>
        /// Receives one Utility.BalanceSheet object rather than a list.
        /// </summary>
        void Show_BaoCao(Utility.BalanceSheet balanceSheet);
    }
    //121
    public interface IView_BanCanDoiSoPhatSinh
    {
        void Show_BaoCao(List<AccountBalanceInfo> result);
    }
    //122
    public interface IView_LuuChuyenTienTe
    {
        void Show_BaoCao(List<Utility.CashFlowItem> result);
    }  
    public interface IView_CheckFailStoreDate
    {
        void ShowData(List<CheckStoreDateInfo> source);
    }
    #endregion
}

namespace ObdaVel.Accounting
{
    #region IR_Infrastructure
    //123
    public interface IView_BangKeAnhXa
    {
        /// <summary>
        /// These interfaces sit in ObdaVel.Accounting, which encloses ObdaVel.Accounting.Client.
        /// Code in the Client namespace finds them without a using directive, but code here needs
        /// one to reach Client types.
        /// </summary>
        void Show_Data(List<MapIndexItem> result);
    }
    public interface IView_BangKeHangMuaVao
    {
        void showResult(List<BangKeChiTietHangMuaVao> result);
        /// <summary>
        /// The tax code is pushed separately from the result rows, as a plain string.
        /// </summary>
        void showTaxCode(string taxCode);
    }
    
    //117
    public interface IView_BangKeHangBanRa
    {
        void ShowCenterAndBranchList(List<CenterAndBranchList> centerAndBranchList);
        void ShowServiceSoldList(List<ServiceSoldList> servicesoldList);
    }

    public interface IView_AnhXaDanhMuc
    {
        /// <summary>
        /// Shared resolves against the enclosing ObdaVel.Accounting namespace, giving
        /// ObdaVel.Accounting.Shared.ViewAccIndexItem. AccList and TaxList share that type, so only
        /// argument order separates them.
        /// </summary>
        void Show_MappingList(List<Shared.ViewAccIndexItem> AccList, List<Shared.ViewAccIndexItem> TaxList, List<Tax_MapIndex> MapIndexes);
        void Show_Save();
        void Show_AutoMapp();
    }
   public interface IView_SaoChepChungTu
    {
       void Show_Search(List<ViewAccBillEx> list);
        /// <summary>
        /// The three Show_BillBody overloads are chosen by the static type of the bill passed in,
        /// so a bare null argument is ambiguous and will not compile.
        /// </summary>
        void Show_BillBody(ViewAcc_CashBill cashbill);
        void Show_BillBody(ViewStore_Bill exportBill);
        void Show_BillBody(ViewAcc_AccountBill cashbill);
    }
    public interface IView_BangKeSapChep
    {
        void Show_Search(List<ViewAccBillCompareInfo> resultAcc);
        /// <summary>
        /// This interface has two overloads, with the same resolution rules as
        /// IView_SaoChepChungTu.
        /// </summary>
        void Show_BillBody(ViewStore_Bill exportBill);
        void Show_BillBody(ViewAcc_CashBill cashbill);
    }
    public interface IView_SelectedImei
    {
        /// <summary>
        /// ProductName is passed with the list, so the implementer can label the rows without
        /// looking the product up.
        /// </summary>
        void Show_ImeiList(string ProductName, List<ImeiHienHanhInfo> result);
    }
    #endregion
}

namespace ObdaVel.Accounting.Client
{
    #region BKNT
    public interface IView_CapNhatSoDuDauKy
    {
        void ShowLedgerByTermId(List<LedgerInfo> ledger);
        void ShowMessage();
    }
   
    public interface IView_CapNhatSoDuCongNo
    {
        void ShowDataConfig(List<ERP_SubBranch> BranchByList, List<ERP_AccountTerm> termList, List<Acc_Account> accountList);
        void ShowData(List<DebtBookItem> result);
        void ShowSave();
    }
    
    public interface IView_ChuyenSoDu
    {
        /// <summary>
        /// All three lists use types nested in View_ChuyenSoDuPresenter, and they are delivered
        /// together in one comparison call.
        /// </summary>
        void Show_Compare(List<View_ChuyenSoDuPresenter.LedgerComparingTerm> LedgerCompare, List<View_ChuyenSoDuPresenter.InventoryBookComparingTerm> InventoryBookCompare, List<View_ChuyenSoDuPresenter.DebtBookComparingTerm> DebtBookCompare);
    }

    public interface IView_ChuyenKy
    {
        void Show_Save();
    }

    public interface IView_KhoaSoMoSo
    {
        /// <summary>
        /// Fully qualified, so the type resolves the same whatever using directives are in scope.
        /// </summary>
        void Show_Lock(List<ObdaVel.Accounting.Shared.Acc_LockBill> source);
        void Show_Save();
    }
    public interface IView_CapNhatGiaVonCuoiKy
    {
        void Show_Save();
    }

    public interface IView_CapNhatFIFO
    {
        /// <summary>
        /// Only an int count comes back for the update, while ShowData and ShowXemBill carry row
        /// lists.
        /// </summary>
        void ShowUpdateFIFO(int CountExport);
        void ShowData(List<CostDetailChangeInfo> result);
        void ShowXemBill(List<sp_GetBillEmptyCostDetailResult> source);
    }

    public interface IView_BaoCaoFIFO
    {
        void ShowData(List<FIFOInfo> result);
    }
    #endregion
    #region BaoCaoInv
    public interface IView_BoardTonKho
    {
        void ShowData(List<Store_CurrentInventoryInfo> currentInventoryList, List<Products> productList, List<ERP_Store> store);
    }
    public interface IView_ChiTietTonTheoIMEI
    {
        void ShowData(List<sp_DetailInventoryByImEIResult> result);
    }
    #endregion
    #region Biểu đồ phân tích
    public interface IView_CS01_BieuDoDoanhSo
    {
        void Show_Data(DataTable result);
    }
    public interface IView_CS02_BieuDoLaiGop
    {
        void Show_Data(DataTable result);
    }
    public interface IView_CS03_BieuDoTonKho
    {
        void Show_Data(List<InventoryCopy> result);
    }
    public interface IView_CS04_BieuDoChiPhi
    {
        void Show_Result(List<CostPlanInfo> result);
    }
    #endregion Biểu đồ phân tích
    #region Báo cáo giai đoan
    public interface IView_BaoCaoGiaiDoan
    {
        /// <summary>
        /// The DataTable comes with the TermList of a presenter-nested type. Its columns are a
        /// run-time agreement, as with the other DataTable views.
        /// </summary>
        void ShowData(DataTable table,List<View_BaoCaoGiaiDoanPresenter.TermItemInfo> TermList);
    }
    #endregion

    #region Kết quả kinh doanh
    public interface IView_ACCRPT05_SoTongHopCongNo
    {
        void ShowDataConfig(List<ERP_Center> centerList,List<Acc_Account> accountList,List<Shared_ContactGroup> contactGroup);
        void ShowData(List<SoTongHopCongNoInfo> result);
    }
    public interface IView_BCGuiBan
    {
        void ShowData(List<RemainInfo> result);
    }
    /// <summary>
    /// Định nghĩa type cho Template Email translate
    /// </summary>
    public static class EmailType
    {
        /// <summary>
        /// Member name and value match here and for BaoLanh, unlike the Debt and Price entries
        /// below.
        /// </summary>
        public const string FromMail = "FromMail";
        public const string BaoLanh = "BaoLanh";
        /// <summary>
        /// The values use hyphens where the names use underscores: Debt_Level1 holds "Debt-Level1".
        /// Any lookup must use the constant's value, not nameof(Debt_Level1), which yields
        /// "Debt_Level1".
        /// </summary>
        public const string Debt_Level1 = "Debt-Level1";
        public const string Debt_Level2 = "Debt-Level2";
        public const string Price_Level1 = "Price-Level1";
        public const string Price_Level2 = "Price-Level2";
    }
    #endregion
    #region Thẻ (Card)
    public interface IView_MapVatTu
    {
        /// <summary>
        /// This interface and IView_MapKhachHang follow the same three-member shape, differing only
        /// in row types.
        /// </summary>
        void ShowData(List<MapLinkWebInfo> result);
        void ShowDataByInfo(List<MappingInfo> result);
        void ShowSave();
    }
    public interface IView_MapKhachHang
    {
        void ShowData(List<ContactMapLinkWebInfo> result);
        void ShowDataByInfo(List<ContactMappingInfo> result);
        void ShowSave();
    }
    #endregion
    #region MR
    public interface IView_MR01_TongHopLaiGop
    {
        void Show_Data(List<ManagementReportInfo> storeBillDetails);
    }
    public interface IView_MR02_ChiTietLaiGop
    {
        void Show_Data(List<ManagementReportDetailInfo> storeBillDetails);
    }
    #endregion
    #region SA
    public interface IView_SA01_TongHopDoanhSo
    {
        /// <summary>
        /// As with the other DataTable views, column names are not checked at compile time.
        /// </summary>
        void Show_Data(DataTable result);
    }
    public interface IView_SA02_TongHopLaiGop
    {
        void Show_Data(DataTable result);
    }
    #endregion SA

    #region Nhan viên phụ trách khách hàng
    public interface IView_NhanVienPhuTrach
    {
        void ShowData(List<Employee> result);
        void ShowDataByEmployee(List<SaleContactInfo> result);
        void ShowSave();
    }
    #endregion
    public interface IView_ChonPhieuXuatTra
    {
        void Show_Data(List<StoreBillReportInfo> storeBillDetails);
    }
    public interface IView_BaoCaoBanHangTheoIMEI
    {
        void Show_Data(List<SaleReportIMEIInfo> storeBillDetails);
    }

    public interface IView_ChonChungTuChiPhi
    {
        void ShowData(List<StoreFeeDetailInfo> result);
    }

    public interface IView_PhieuXuat_New
    {
        void Show_Error();
        /// <summary>
        /// Show_DataById and Show_DataFromTransfer both take an Acc_StoreBill. The method name, not
        /// the type, tells the implementer which load path applies.
        /// </summary>
        void Show_DataById(Acc_StoreBill storeBill);
        void Show_Insert(int idResult);
        void Show_Update(int idResult);
        void Show_DataFromOrder(SO_Order order);
        void Show_DataFromTransfer(Acc_StoreBill storeBill);
        void ShowProductElements(List<ERP_ProductElement> productElement);
        /// <summary>
        /// The bill number arrives as a string, separately from any bill data.
        /// </summary>
        void ShowBillNo(string maxBillNo);
    }

    // Tinh hoa hồng tổng đài
    public interface IView_SearchServiceSO
    {
        void Show_Data(List<DSDichVuInfo> list);
    }
}
