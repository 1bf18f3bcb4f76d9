/*
 * Declares the contracts that screens implement so callers can push results into them. The results
 * are typed record lists, DataTables, or a single Care_Service with its related lists, and there
 * are parameterless calls such as Show_Save and show_finish. The interfaces share no base type.
 * Method names differ in case and spelling from one interface to the next, so an implementer must
 * match each signature exactly as declared here.
 */
using System.Windows.Controls;
using C1.Win.C1FlexGrid;
using ObdaVel.Accounting.Shared;
using System.Collections.Generic;
using left = ObdaVel.Accounting.Shared;
using System.Data;
namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// DSDichVuInfo Interface
    /// </summary>
    public interface IView_DSDichVu
    {
        void show_result(List<DSDichVuInfo> list);
        void show_message();
    } 
    
    /// <summary>
    /// DSTiepNhanDieuPhoiInfo Interface
    /// </summary>
    public interface IView_DSTiepNhanDieuPhoi
    {
        void show_data(List<DSTiepNhanDieuPhoiInfo> servicelist);
        void show_finish();
        /// <summary>
        /// Hands over one Care_Service together with its LinhKienThayTheInfo list in a single call,
        /// so the screen gets the record and its list at the same moment.
        /// </summary>
        void show_object(Care_Service obj, List<LinhKienThayTheInfo> list_linhkienthaythe);
    }

    public interface IView_TrangThai_List
    {
        void Show_Data(List<BindingBySourceInfo> states);
        void Show_Save();
    }

    public interface IView_MucDoLoi_List
    {
        void Show_Data(List<BindingBySourceInfo> levels);
        void Show_Save();
    }

    public interface IView_TiLeMayLoi
    {
        /// <summary>
        /// Named ShowData, without the underscore used by the Show_Data methods of the other
        /// interfaces.
        /// </summary>
        void ShowData(List<GetCareAnanlysResult> result);
    }

    public interface IView_LoiKyThuat_List
    {
        void Show_Save();
        void Show_Data(List<ErrorInfo> errors);
    }

    public interface IView_NhomLoi_List
    {
        void Show_Data(List<BindingBySourceInfo> errorGroups);
        void Show_Save();
    }

    public interface IView_LinhKienThayThe_List
    {
        void Show_Save();

        void Show_Data(List<ReplaceProductInfo> replaceProducts);
    }

    public interface IView_LichSuBaoHanh
    {
        void show_result(List<DSDichVuInfo> list);
    }

    public interface IView_PhieuSuaDichVu
    {
        /// <summary>
        /// All five pieces arrive in one call. The three typed lists and the log list have distinct
        /// element types, so passing them in the wrong position will not compile.
        /// </summary>
        void show_object(Care_Service obj, List<ServiceErrorInfo> list_error, List<ServiceSolutionInfo> list_solution, List<Care_ServiceLog> list_nhankydichvu, List<LinhKienThayTheInfo> list_linhkienthaythe);
        void show_finsh();
        void show_tramay();
        void show_result(string message);
    }

    public interface IView_PhanCong
    {
        /// <summary>
        /// Overloaded with the List&lt;PhanCongInfo&gt; version below, and the compiler picks
        /// between them by argument type. A bare null literal would match both and not compile.
        /// </summary>
        void show_result(DataTable dt);
        void show_result(List<PhanCongInfo> list_phancong);
    }

    public interface IView_PhieuTiepNhan
    {
        void show_object(Care_Service obj);
        void show_result(string autocode, int Id, int quaylai);
        void SaveFailt();
    }

    public interface IView_DanhSachDichVu
    {
        void show_result(List<DSDichVuInfo> list);
        void show_message();
    }

    public interface IView_ThietBiKemTheo_List
    {
        void Show_Save();
        void Show_Data(List<BindingBySourceInfo> attachDevices);
    }

    public interface IView_TraCuuImei 
    {
        void ShowSearchImei(HistoryImeiInfo history);
    }

    
    public interface IView_ThongKeChung
    {
        void Show_Data(DataTable result);
    }

    
    public interface IView_ThongKeLoiKyThuat
    {
        void Show_Data(DataTable result);
    }

    public interface IView_GiaiPhap_List
    {
        void Show_Save();
        void Show_Data(List<BindingBySourceInfo> solutions);
    }

    public interface IView_BaoCaoDVTheoNV
    {
        void show_result(List<BaoCaoDVTheoNVInfo> list_result);
    }

    public interface IView_BaoCaoNgay
    {
        void show_result(List<ServiceBaoCaoNgayInfo> list_service);
        void show_combo(List<Shared_Contact> list_contact);
    }
    public interface IView_BaoCaoSLHoTroBH
    {
        void show_result(List<BaoCaoSLHoTroBHInfo> list_result);
    }

    /// <summary>
    /// Declares no members, so any class can implement it without adding anything.
    /// </summary>
    public interface IView_ChonMaVatTu
    {
    }

    public interface IView_BaoCaoThang
    {
        void show_result(DataTable dtresult);
    }
}
