/*
 * Holds public string constants used as keys for screens and reports across accounting, warehouse,
 * sales, tax, store and online-order areas, adding to the key set of the inherited EventTopicNames
 * base class. Most values are literals of the form Prefix.Name with a dot-separated prefix such as
 * Acc, Store, SCM, Tax or Index. A group near the end instead uses values equal to their own
 * constant names. C# copies constant text into each referencing assembly at compile time, so
 * changing a value requires rebuilding those callers. Nothing here is computed or holds state.
 */
using System;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Accounting.Client.Constants
{
    /// <summary>
    /// Deriving from the base EventTopicNames lets callers reach both the base constants and these
    /// through one class name. A constant declared here with a name the base already uses would
    /// hide the base one for code that goes through this class.
    /// </summary>
    public class EventTopicNames : ObdaVel.Infrastructure.Interface.Constants.EventTopicNames
    {
        //Kế toán
        public const string ketoan_KhoiTaoChiNhanh = "System.CenterList";
        /// <summary>
        /// The entry above uses the System prefix and this one uses Acc, while the entries that
        /// follow use Index, so a value's prefix does not always follow its group heading.
        /// </summary>
        public const string ketoan_SoTonKho = "Acc.SystemInventory";
        public const string ketoan_DMucDichVu = "Index.Service";
        public const string ketoan_HeThongKeToan = "Index.SystemAccount";
        public const string ketoan_DanhMucVuViec = "Index.Action";
        public const string ketoan_DanhMucMaPhi = "Index.CostCode";
        public const string ketoan_DSTaiSan = "Index.AssetList";
        public const string ketoan_DSCC = "Index.LowAssetList";
        public const string ketoan_DanhMucButToanTongHop = "Index.EntryGeneral";

        //xác nhận xuất nhập
        public const string Warehouse_XacNhanNhapKho = "Warehouse.ImportConfirm";
        /// <summary>
        /// These confirmation keys share the Confirm suffix under the Warehouse prefix; the two
        /// keys after them use other stems.
        /// </summary>
        public const string Warehouse_XacNhanXuatKho = "Warehouse.ExportConfirm";
        public const string Warehouse_XacNhanChuyenKho = "Warehouse.TransferConfirm";
        public const string Warehouse_GiaHanBaoHanh = "Warehouse.Extension";
        public const string Warehouse_TonKhoTheoNhanVien = "Warehouse.TransferStaff";

        //bảng giá
        public const string Sale_BangGia = "Sale.PriceList";
        /// <summary>
        /// This key is the previous key's text plus Detail, so the two stay distinct only because
        /// keys are compared as whole strings.
        /// </summary>
        public const string Sale_DSBangGia = "Sale.PriceListDetail";

        //đơn hàng
        public const string SO_TongHopDonHang = "SO.OrderList";
        /// <summary>
        /// Default .NET string equality is case-sensitive, so the lowercase p in Byproduct is part
        /// of the key.
        /// </summary>
        public const string SO_TongHopDonHangChiTiet = "SO.OrderListByproduct";
        /// <summary>
        /// This key and the three after it reuse the OrderList suffix under the Debt, Acc, Ceo and
        /// Price prefixes, so each stays distinct from SO.OrderList above.
        /// </summary>
        public const string SO_TongHopDonHang_Debt = "Debt.OrderList";
        public const string SO_TongHopDonHang_Acc = "Acc.OrderList";
        public const string SO_TongHopDonHang_Ceo = "Ceo.OrderList";
        public const string SO_TongHopDonHang_Price = "Price.OrderList";

        //đơn hàng online
        public const string SO_TongHopDonHang_Online = "Online.OnlineOrderList";
        /// <summary>
        /// The keys in this group share the Online prefix; the first one, on the line above,
        /// repeats the prefix inside its suffix as Online.OnlineOrderList.
        /// </summary>
        public const string SO_MapProduct = "Online.MapProduct";
        public const string SO_MapContact = "Online.MapContact";

        // Phiếu bán hàng
        public const string ketoan_DoanhSoBan = "Acc.ReportSaleTotal";
        public const string ketoan_ProfixTotal = "Acc.ProfixTotal";
        public const string ketoan_PhieuMuaDichVu = "Acc.ImportService";
        public const string ketoan_PhieuBanDichVu = "Acc.ExportService";
        public const string ketoan_HoaDonBanLe = "Acc.ExportMini";
        public const string ketoan_HoaDonDichVu = "Acc.SaleService";


        //Hạch toán kế toán
        public const string ketoan_PhieuNhapKho = "Acc.Import";
        /// <summary>
        /// This key appends TraLai to the Acc.Import stem; Acc.ExportTraLai at the end of the class
        /// follows the same form.
        /// </summary>
        public const string ketoan_PhieuNhapKho_TraLai = "Acc.ImportTraLai";
        public const string ketoan_PhieuXuatKho = "Acc.Export";
        public const string ketoan_PhieuKetChuyen = "Acc.Movement";
        /// <summary>
        /// This value, Acc.Transfer, is also assigned to ketoan_DSPhieuChuyen_KT further down, so
        /// anything that compares the string cannot tell the two names apart.
        /// </summary>
        public const string ketoan_PhieuChuyenKho = "Acc.Transfer";
        public const string ketoan_HachToan = "Acc.AccountingBill";

        //Anh xạ hoá đơn thuế
        public const string thue_AnhXaVatTu = "Tax.ProductMapping";
        public const string thue_AnhXaDonVi = "Tax.ContactMapping";
        public const string thue_AnhXaTaiKhoan = "Tax.AccountMapping";
        public const string thue_SaoChepPhieuNhap = "Tax.ImportClone";
        /// <summary>
        /// The uppercase VS in the middle of this value is part of the key under case-sensitive
        /// comparison.
        /// </summary>
        public const string thue_DoiChieuThue_KeToan = "Tax.CompareTaxVSAccounting";
        public const string thue_BangKeAnhXa = "Tax.MappingList";
        public const string thue_SaoChepPhieuXuat = "Tax.ExportClone";
        public const string thue_SaoChepThuChi = "Tax.CashClone";
        public const string thue_SaoCheoHachToan = "Tax.AccountClone";
            

        //Kế toán trung tâm
        public const string ketoan_PhieuNhanHang = "Acc.ImportFromCenter";
        public const string ketoan_PhieuKhauHao = "Acc.Depreciation";
        public const string ketoan_PhieuPhanBo = "Acc.LowDepreciation";
        public const string ketoan_NhapTS = "Acc.ImportAsset";
        public const string ketoan_XuatTS = "Acc.ExportAsset";
        public const string ketoan_NhapCC = "Acc.ImportLowAsset";
        public const string ketoan_XuatCC = "Acc.ExportLowAsset";
        public const string ketoan_DSHoaDon = "Acc.ServiceBillList";
        /// <summary>
        /// Each of the four list keys here is the matching asset key above with List appended; for
        /// example, Acc.ImportAsset becomes Acc.ImportAssetList.
        /// </summary>
        public const string ketoan_DSNHapTS = "Acc.ImportAssetList";
        public const string ketoan_DSXuatTS = "Acc.ExportAssetList";
        public const string ketoan_DSNHapCCDC = "Acc.ImportLowAssetList";
        public const string ketoan_DSXuatCCDC = "Acc.ExportLowAssetList";


        //Chuyển hàng cửa hàng
        public const string ketoan_DSPhieuDeNghiHang = "Store.RequestList";
        public const string ketoan_DSXacNhanPhieuDeNghiHang = "Store.ChildAproveRequestList";
        public const string ketoan_DSTuyenTrenXacNhanPhieuDeNghiHang = "Store.ParrentApproveList";
        public const string ketoan_DSDuyetPhieuDeNghiHang = "Store.ApproveList";

        //Kế toán tiền mặt
        public const string ketoan_PhieuThuTienMat = "Acc.ReceiptCash";
        public const string ketoan_PhieuChiTienMat = "Acc.PaymentCash";
        /// <summary>
        /// Report keys use a three-part form, Acc.Report.Name, whose last part reuses a key from
        /// the lines above: Acc.ReceiptCash becomes Acc.Report.ReceiptCash.
        /// </summary>
        public const string ketoan_BCThuTienMat = "Acc.Report.ReceiptCash";
        public const string ketoan_BCChiTienMat = "Acc.Report.PaymentCash";

        //Kế toán ngân hàng
        public const string ketoan_PhieuChiNganHang = "Acc.ReceiptBank";
        public const string ketoan_PhieuThuNganHang = "Acc.PaymentBank";
        /// <summary>
        /// As with cash, each report key here ends like a bank key above: Acc.Report.ReceiptBank
        /// ends like Acc.ReceiptBank, and Acc.Report.PaymentBank ends like Acc.PaymentBank.
        /// </summary>
        public const string ketoan_BCChiNganHang = "Acc.Report.ReceiptBank";
        public const string ketoan_BCThuNganHang = "Acc.Report.PaymentBank";
        /// <summary>
        /// ForSale extends Acc.Report.PaymentBank into a separate key that shares the same stem.
        /// </summary>
        public const string ketoan_BCThuNganHang_Sale = "Acc.Report.PaymentBankForSale";

        //Kế toán tổng hợp
        public const string ketoan_TonKhoBanHang = "Acc.Report.TonKhoBanHang";
        public const string ketoan_BangKeHangMuaVao = "Acc.PurchaseGoodsList";
        public const string ketoan_BangKeHangBanRa = "Acc.SoldGoodsList";
        public const string ketoan_BanCanDoiTaiKhoan = "Acc.ArisingSheet";
        public const string ketoan_BanCanDoiKeToan = "Acc.BalanceSheet";
        public const string ketoan_BaoCaoKQKD = "Acc.BusinessResult";
        public const string ketoan_BaoCaoKQKD_PhongBan = "Acc.BusinessResultDepartment";
        public const string ketoan_LuuChuyenTienTe = "Acc.CashFlow";
        public const string ketoan_SoQuyTienMat = "Acc.CashBook";
        public const string ketoan_SoChiTietQuyTienMat = "Acc.CashBookDetail";
        /// <summary>
        /// Acc.CashBook, Acc.CashBookDetail and Acc.CashBookDetailVAT build on one stem, and each
        /// longer key contains the shorter one, so only exact matching keeps them apart.
        /// </summary>
        public const string ketoan_SoChiTietQuyTienMatVAT = "Acc.CashBookDetailVAT";
        public const string ketoan_SoTienGuiNganHang = "Acc.BankingBook";
        public const string ketoan_SoTongHop = "Acc.DebtBooks";
        public const string ketoan_SoTongHop131 = "Acc.DebtBooks131";
        /// <summary>
        /// The 131 text distinguishes this key and Acc.DebtBooks131 from Acc.DebtBooks and
        /// Acc.DebtDetail, so it cannot be dropped without colliding with those keys.
        /// </summary>
        public const string ketoan_ChiTietCongNo_131 = "Acc.DebtDetail131";
        public const string ketoan_TheKho = "Acc.ProductToken";
        /// <summary>
        /// This key adds a fourth dotted part, .Quantity, to Acc.ProductToken; the Sheet keys later
        /// use the same suffix.
        /// </summary>
        public const string ketoan_TheKho_SoLuong = "Acc.ProductToken.Quantity";
        public const string ketoan_TheTS = "Acc.AssetToken";
        public const string ketoan_SoCai = "Acc.LedgerBody";
        public const string ketoan_ChiTietTaiKhoan = "Acc.LedgerBodyDetail";
        public const string ketoan_NhatKyChung = "Acc.General";
        public const string ketoan_BangPhanBoTSCD = "Acc.AssetSheet";
        public const string ketoan_BangPhanBoCCDC = "Acc.LowAssetSheet";
        public const string ketoan_BaocaoTSCD = "Acc.BaocaoTSCD";
        public const string ketoan_BangKhauHao = "Acc.BangTinhKhauHao";
        public const string ketoan_BangPhanBo = "Acc.BangTinhPhanBo";

        // Danh sách chứng từ
        public const string ketoan_DSPhieuNhap = "Acc.ImportList";
        public const string ketoan_DSPhieuXuat = "Acc.ExportList";
        public const string ketoan_DSPhieuChuyen = "Acc.TransferList";
        public const string ketoan_DSLapRap = "Acc.ScnappList";

        //Danh sách phiếu nhập xuất chuyển cửa hàng
        public const string ketoan_DSPhieuNhap_kho = "Acc.ImportList_kho";
        /// <summary>
        /// Each of these three is a list key from the group above with _kho appended; for example,
        /// Acc.ImportList becomes Acc.ImportList_kho.
        /// </summary>
        public const string ketoan_DSPhieuXuat_kho = "Acc.ExportList_kho";
        public const string ketoan_DSPhieuChuyen_kho = "Acc.TransferList_kho";

        //Dvụ
        public const string ketoan_DSPhieuMuaDichVu = "Acc.ServiceImportList";
        /// <summary>
        /// These service list keys put Service before Import or Export, while Acc.ImportService and
        /// Acc.ExportService earlier put it after; both forms are separate keys.
        /// </summary>
        public const string ketoan_DSPhieuBanDichVu = "Acc.ServiceExportList";

        //Khoá sổ
        public const string ketoan_KhoaSo = "Acc.LockUnLock";
        public const string ketoan_CapNhatSoDuDauKy = "Acc.AccountBalance";
        /// <summary>
        /// Acc.InventoryBalanceUpdate differs from Acc.InventoryBalance on the next line only by
        /// its Update suffix, and Acc.MediumPriceUpdate pairs with Acc.MediumPrice in the same way.
        /// </summary>
        public const string ketoan_CapNhatTonKho = "Acc.InventoryBalanceUpdate";
        public const string ketoan_TonKhoDauKy = "Acc.InventoryBalance";
        public const string ketoan_CapNhatSoDuCongNo = "Acc.DebtBalance";
        public const string ketoan_KetChuyenTuDong = "Acc.AutoMove";
        public const string ketoan_TrungBinhGia = "Acc.MediumPrice";
        public const string ketoan_CapNhatGiaVonCuoiKy = "Acc.MediumPriceUpdate";
        public const string ketoan_ChuyenKy = "Acc.TransferTerm";
        public const string ketoan_SoDuChuyenKy = "Acc.TermBalance";

        // Nghiệp vụ kế toán
        public const string ketoan_HuyHoaDon = "Acc.CancelBill";
        public const string ketoan_InChungTu = "Acc.PrintBill";
        /// <summary>
        /// This is Acc.CancelBill with TK appended, so the two remain different keys.
        /// </summary>
        public const string ketoan_HuyHoaDon_TK = "Acc.CancelBillTK";
        public const string ketoan_DinhChinhHoaDon = "Acc.EditOldBill";

        //Danh mục
        public const string ketoan_DanhMucButToanKetChuyen = "Acc.MovementActivity";
        public const string ketoan_DinhKhoanNhapXuat = "Acc.IOWriteAccount";

        //Danh mục tồn kho
        public const string ketoan_DinhMucTonKho = "Store.InventoryLimit";
        public const string ketoan_TonKhoAnToan = "Store.InventorySafe";

        // Quét IMEI
        public const string ketoan_QuyetImei_Nhap = "Store.Import";
        public const string ketoan_DSPhieuChuyen_Kho = "Store.Transfer";
        /// <summary>
        /// This value is the same as ketoan_PhieuChuyenKho's; Store.Transfer on the line above is a
        /// different key because its prefix differs.
        /// </summary>
        public const string ketoan_DSPhieuChuyen_KT = "Acc.Transfer";
        public const string ketoan_QuyetImei_Xuat = "Store.Export";
        public const string ketoan_BoSungImei = "Store.AddImei";
        public const string ketoan_DSImeiDacBiet = "Store.SpecialImei";
        public const string ketoan_TraCuuImei = "Store.ImeiLookup";
        public const string ketoan_ImeiNhanDang = "Store.ImeiTemplate";
        // Công nợ
        public const string ketoan_ChiTietCongNo = "Acc.DebtDetail";
        public const string ketoan_BangKeThanhToan = "Acc.PaymentDetail";
        /// <summary>
        /// Unlike its neighbours, this value is the constant's own name placed after the Acc
        /// prefix; Acc.ketoan_DoanhSoMua later follows the same form.
        /// </summary>
        public const string ketoan_BangKeQuaHan = "Acc.ketoan_BangKeQuaHan";
        public const string ketoan_CongNoDenHan = "Acc.DueDebt";
        public const string ketoan_ChitietCongNoDenHan = "Acc.DueDebtDetail";
        public const string ketoan_TuoiNo = "Acc.DebtAge";
        public const string ketoan_DoiChieuCongNo = "Acc.DebtCompare";

        // Nhật ký nhập xuất
        public const string ketoan_NhatKyNhapXuat = "Acc.IOLog";

        // Bang ke nhập xuất
        public const string ketoan_DoanhSoBanHang = "Acc.SaleReport";
        public const string ketoan_DoanhSoDichVu = "Acc.SaleServiceReport";
        public const string ketoan_BaoCaoChenhLechGVDT = "Acc.SaleCostPrice";
        public const string ketoan_BaoCaoTongHopBanHangNganhHang = "Acc.ReportSaleFactory";
        public const string ketoan_BaoCaoChenhLechGVDT_KH = "Acc.SaleCostCustomer";
        public const string ketoan_BangKeNhapXuat = "Acc.IOSheet";
        public const string ketoan_DoanhSoPhuTrach = "Acc.SaleReportByStaff";
        public const string ketoan_ThongKeDoanhSo = "Acc.SalesStatistical";
        public const string ketoan_ThongKeLaiGop = "Acc.GrossProfitStatistical";
        /// <summary>
        /// This value repeats the constant name without its ketoan_ part, after the Acc prefix.
        /// </summary>
        public const string ketoan_TongHopNXTheoCNDaiLy = "Acc.TongHopNXTheoCNDaiLy";
        public const string ketoan_TongHopChenhLechBanHang = "Acc.SaleTotal";

        public const string ketoan_TongHopDoanhSoTheoNganh = "Acc.SaleTotalByFactory";
        public const string ketoan_TongHopDoanhSoTheoKhuVuc = "Acc.SaleTotalByArea";
        /// <summary>
        /// These three keys share the Acc.SaleTotalBy stem and differ only in their final word.
        /// </summary>
        public const string ketoan_TongHopDoanhSoTheoNhanVien = "Acc.SaleTotalByEmployee";

        public const string ketoan_TongHopTinhHinhTieuThu = "Acc.TotalIOC";
        public const string ketoan_TongHopNoPhaiThu = "Acc.TotalDebt";

        public const string ketoan_TongHopKQKD = "Acc.TotalBusinessResult";
        public const string ketoan_TongHopKQKD_NganhHang = "Acc.TotalBusinessResultByFactory";
        /// <summary>
        /// Acc.TotalBusinessResult and its ByFactory and ByArea variants follow the same By-suffix
        /// pattern as the SaleTotal keys above.
        /// </summary>
        public const string ketoan_TongHopKQKD_KhuVuc = "Acc.TotalBusinessResultByArea";

        public const string ketoan_TongHopBangCanDoiKeToan = "Acc.TotalBalanceSheet";
        public const string ketoan_TongHopChenhLechGiaVon = "Acc.TongHopChenhLechGiaVon";

        public const string ketoan_PhanBoChiPhi = "Acc.AllocatingCost";
        /// <summary>
        /// This key uses the Sale prefix while its constant name starts with ketoan_, so a
        /// constant's name does not always predict its value's prefix.
        /// </summary>
        public const string ketoan_TinhHinhChiPhi = "Sale.CurrentCost";

        //ChuyenBanHang Online
        public const string ketoan_DSPhieuTraHang_acc = "Acc.ReturnBillList";
        public const string ketoan_DSYeuCauHang_debt = "Acc.ApproveSaleBillList";

        /// <summary>
        /// The SCM keys pair list and single-item forms on one stem, such as SCM.SaleBill and
        /// SCM.SaleBillList. SCM.ReturnBillList repeats Acc.ReturnBillList under another prefix.
        /// </summary>
        public const string ketoan_DSYeuCauHang_sale = "SCM.SaleBillList";
        public const string ketoan_DSPhieuTraHang_sale = "SCM.ReturnBillList";
        public const string ketoan_DonHang = "SCM.SaleBill";
        public const string ketoan_TraHang = "SCM.ReturnBill";
        public const string ketoan_DSPhienBanHang = "SCM.MobileSession";
        public const string ketoan_DSDonHangGuiVe = "SCM.MobileBill";
        public const string ketoan_DSDonHangGuiVe_DuyetPhieu = "SCM.ApproveMobileBill";
        public const string ketoan_TonKhoHangGui = "SCM.MobileInventory";
        public const string ketoan_TheoDoiDonHang = "SCM.SaleBillTracking";
        public const string ketoan_BangKeDonHang = "SCM.BangKeDonHang";
        public const string ketoan_BaoLanhDonHang = "SCM.SaleGuarante";

        //Chart
        public const string ketoan_BieuDoDoanhSo = "SCM.SalesChart";
        public const string ketoan_BieuDoLaiGop = "SCM.GrossProfitChart";
        public const string ketoan_BieuDoTonKho = "SCM.InventoryChart";
        public const string ketoan_CostChart = "SCM.CostChart";
        public const string ketoan_SaleChart = "SCM.SaleChart";
        public const string ketoan_PriceCostChart = "SCM.PriceCostChart";
        /// <summary>
        /// Some Chart values end in Chart and others, such as SCM.thdstheonganhhang, do not, so a
        /// key cannot be derived by appending Chart to a stem.
        /// </summary>
        public const string ketoan_thdstheokhuvucChart  ="SCM.thdstheokhuvucChart";
        public const string ketoan_thdstheonganhhangChart = "SCM.thdstheonganhhang";
        public const string ketoan_thdstheonhanvienChart = "SCM.thdstheonhanvien";
        public const string ketoan_thnophaithuChart = "SCM.thnophaithuChart";
        public const string ketoan_thtinhhinhtieuthuChart = "SCM.thtinhhinhtieuthuChart";
        public const string ketoan_thchenhlechgiavon = "SCM.thchenhlechgiavonChart";
        public const string ketoan_thchenhlechbanhang = "SCM.thchenhlechbanhang";

        //Chăm sóc khách hàng
        public const string care_DonHang = "Care.SaleBill";
        /// <summary>
        /// The Care keys reuse the SCM.SaleBill and SCM.SaleBillList stems under the Care prefix,
        /// so they remain separate keys.
        /// </summary>
        public const string care_DSYeuCauHang_sale = "Care.SaleBillList";

        //Mua môi
        public const string PO_Order = "PO.Order";
        public const string PO_OrderList = "PO.OrderList";

        //Phân tích nhà cung cấp
        public const string PO_Analysis = "PO.Analysis";

        /// <summary>
        /// Báo cáo FIFO
        /// </summary>
        public const string ketoan_BaoCaoFIFO = "Acc.FIFOReport";


        //Báo cáo tổng hợp tồn theo IMEI
        public const string ketoan_TongHopTonTheoIMEI = "Acc.TotalInventotyByIMEI";
        public const string ketoan_ChiTietTonTheoIMEI = "Acc.DetailInventotyByIMEI";
        /// <summary>
        /// The Stock variants append Stock to the keys above; for example, Acc.TotalInventotyByIMEI
        /// becomes Acc.TotalInventotyByIMEIStock.
        /// </summary>
        public const string ketoan_TongHopTonTheoIMEI_Kho = "Acc.TotalInventotyByIMEIStock";
        public const string ketoan_ChiTietTonTheoIMEI_Kho = "Acc.DetailInventotyByIMEIStock";

        public const string ketoan_NhapTheoVatTu = "Acc.ImportSheet";
        public const string ketoan_XuatTheoVatTu = "Acc.ExportSheet";
        public const string ketoan_ChuyenTheoVatTu = "Acc.TransferSheet";
        public const string ketoan_DoanhSoMua = "Acc.ketoan_DoanhSoMua";

        /// <summary>
        /// Each Quantity key is the matching Sheet key above plus .Quantity; for example,
        /// Acc.ImportSheet gives Acc.ImportSheet.Quantity.
        /// </summary>
        public const string ketoan_NhapTheoVatTu_SoLuong = "Acc.ImportSheet.Quantity";
        public const string ketoan_XuatTheoVatTu_SoLuong = "Acc.ExportSheet.Quantity";
        public const string ketoan_ChuyenTheoVatTu_SoLuong = "Acc.TransferSheet.Quantity";

        public const string ketoan_TonKho_SoLuong = "Acc.IOEQuantity";
        /// <summary>
        /// This key shares the IOE stem with Acc.IOEQuantity and differs only in its final word.
        /// </summary>
        public const string ketoan_TonKho_TriGia = "Acc.IOEPrice";

        // Tuoi ton kho
        public const string ketoan_TuoiTonKho = "ketoan_TuoiTonKho";
        /// <summary>
        /// From here most values equal the constant's own name with no dot prefix. Renaming such a
        /// constant in code leaves its value unchanged, and the value is what callers compare.
        /// </summary>
        public const string ketoan_KiemTraSaiNgay = "ketoan_KiemTraSaiNgay";
        public const string SO_PhatSinhBanHang = "SO_PhatSinhBanHang";
        public const string SO_DoanhSoTheoNgay = "SO_DoanhSoTheoNgay";
        public const string ketoan_ChungTuGhiSo = "ketoan_ChungTuGhiSo";
        public const string ketoan_CapNhatFIFO = "ketoan_CapNhatFIFO";
        public const string ketoan_NhanVienPhuTrach = "ketoan_NhanVienPhuTrach";
        public const string ketoan_DSHachToan = "ketoan_DSHachToan";
        public const string ketoan_BangKeSIMKichHoat = "ketoan_BangKeSIMKichHoat";
        public const string ketoan_LapRapThaoDo = "ketoan_LapRapThaoDo";
        public const string ketoan_BaoCaoMuaHangTheoIMEI = "ketoan_BaoCaoMuaHangTheoIMEI";
        /// <summary>
        /// This value breaks the pattern of the lines above by putting an SCM prefix before the
        /// name.
        /// </summary>
        public const string ketoan_BanLamViec = "SCM.ketoan_BanLamViec";
        /// <summary>
        /// This key pairs with Acc.ImportTraLai under the Acc prefix, swapping Import for Export.
        /// </summary>
        public const string ketoan_PhieuXuatKho_Tra = "Acc.ExportTraLai";


    }
}
