/*
 * Holds string constants used as event topic names. Each value repeats its field name, except
 * Care_BaoCaoThang_Model, whose value has a dot before Model.
 */
namespace ObdaVel.BriroRix.Client.Constants
{
    public class EventTopicNames
    {
        #region const
        /// <summary>
        /// These are const fields, so C# copies the values into each assembly that uses them, and a
        /// changed value only reaches those assemblies once they are rebuilt.
        /// </summary>
        public const string Care_Solution = "Care_Solution";
        public const string Care_Level = "Care_Level";
        public const string Care_ErrorGroup = "Care_ErrorGroup";
        public const string Care_Error = "Care_Error";
        public const string Care_State = "Care_State";
        public const string Care_AttachDevice = "Care_AttachDevice";
        public const string Care_ReplaceProduct = "Care_ReplaceProduct";
        public const string Care_DSKTVCoMat = "Care_DSKTVCoMat";
        public const string Care_PhieuTiepNhan = "Care_PhieuTiepNhan";
        public const string Care_TheoDoiSuaChua = "Care_TheoDoiSuaChua";
        public const string Care_DSDichVu = "Care_DSDichVu";
        public const string Care_DSDichVuDieuPhoi = "Care_DSDichVuDieuPhoi";
        public const string Care_DSTiepNhanDieuPhoi = "Care_DSTiepNhanDieuPhoi";
        //Thay the
        public const string Care_TonKhoThayThe = "Care_TonKhoThayThe";
        //ban hang va dich vu
        public const string Care_PhieuBanHangDichVu = "Care_PhieuBanHangDichVu";
        public const string Care_DSBanHangDichVu = "Care_DSBanHangDichVu";

        /// <summary>
        /// These two names use a Store_ prefix instead of Care_, and their values spell it the same
        /// way.
        /// </summary>
        public const string Store_Tranfer = "Store_Tranfer";
        public const string Store_TranferList = "Store_TranferList";

        //Báo cáo
        public const string Care_BaoCaoNgay = "Care_BaoCaoNgay";
        public const string Care_TiLeBaoHanh = "Care_TiLeBaoHanh";
        public const string Care_BaoCaoThang = "Care_BaoCaoThang";
        /// <summary>
        /// Unlike the field name, the value joins Care_BaoCaoThang and Model with a dot. Code
        /// matching topics by string must use the dotted form.
        /// </summary>
        public const string Care_BaoCaoThang_Model = "Care_BaoCaoThang.Model";
        public const string Care_BaoCaoDVTheoNV = "Care_BaoCaoDVTheoNV";
        public const string Care_BaoCaoSLHoTroBH = "Care_BaoCaoSLHoTroBH";
        public const string Care_ThongKeChung = "Care_ThongKeChung";
        public const string Care_TechnicalError = "Care_TechnicalError";
        public const string Care_LichSuBaoHanh = "Care_LichSuBaoHanh";
        /// <summary>
        /// This one has no prefix, and its value is the bare name.
        /// </summary>
        public const string BangKeThuTienDichVu = "BangKeThuTienDichVu";
        #endregion
    }
}
