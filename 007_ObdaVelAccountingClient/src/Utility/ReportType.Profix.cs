using System.Collections.Generic;

namespace ObdaVel.Accounting.Client.Utility
{
    public static partial class ReportType
    {
        /// <summary>
        /// Các dạng báo cáo lãi gộp (giá trị của ReportType.DataSource_Profix).
        /// </summary>
        public enum Enum_Profix
        {
            /// <summary>
            /// Only the first member is set explicitly, to 1. The rest count up by one in declared
            /// order, so NgayChiTiet_Report is 2 and BoPhan_KhachHang_Report is 21. Inserting a
            /// member mid-list renumbers every later one and changes the Ids given for them.
            /// </summary>
            Ngay_Report = 1, NgayChiTiet_Report, MatHang_Report, LoaiKhach_Report, NhomKhachHang_Report,
            NhomKhachHang_KhachHang_Report, TinhThanh_Report, LoaiHang_Report, NhomHang_Report, KhachHang_MatHang_Report,
            HoaDon_Report, ChungTu_Report, NhanVien_Report, NhanVien_KhachHang_Report, NhanVien_MatHang_Report,
            Kho_Report, Kho_MatHang_Report, Kho_KhachHang_Report, BoPhan_Report, BoPhan_MatHang_Report, BoPhan_KhachHang_Report
        }

        static Item I(Enum_Profix id, string name)
        {
            return new Item { Id = (int)id, Name = name };
        }

        /// <summary>
        /// Các dạng báo cáo lãi gộp cho ô chọn "Loại báo cáo".
        /// </summary>
        public static List<Item> DataSource_Profix
        {
            get
            {
                // Returns a fresh list on each read. Each of the 21 enum members appears once,
                // ordered for display rather than by value; for example, HoaDon_Report (11) comes
                // third.
                return new List<Item>
                {
                    I(Enum_Profix.Ngay_Report, "Theo ngày"),
                    I(Enum_Profix.NgayChiTiet_Report, "Theo ngày - chi tiết"),
                    I(Enum_Profix.HoaDon_Report, "Theo hóa đơn"),
                    I(Enum_Profix.ChungTu_Report, "Theo chứng từ"),
                    I(Enum_Profix.MatHang_Report, "Theo mặt hàng"),
                    I(Enum_Profix.LoaiHang_Report, "Theo loại hàng"),
                    I(Enum_Profix.NhomHang_Report, "Theo nhóm hàng"),
                    I(Enum_Profix.LoaiKhach_Report, "Theo loại khách"),
                    I(Enum_Profix.NhomKhachHang_Report, "Theo nhóm khách hàng"),
                    I(Enum_Profix.NhomKhachHang_KhachHang_Report, "Nhóm khách hàng - khách hàng"),
                    I(Enum_Profix.KhachHang_MatHang_Report, "Khách hàng - mặt hàng"),
                    I(Enum_Profix.TinhThanh_Report, "Theo tỉnh thành"),
                    I(Enum_Profix.NhanVien_Report, "Theo nhân viên"),
                    I(Enum_Profix.NhanVien_KhachHang_Report, "Nhân viên - khách hàng"),
                    I(Enum_Profix.NhanVien_MatHang_Report, "Nhân viên - mặt hàng"),
                    I(Enum_Profix.Kho_Report, "Theo kho"),
                    I(Enum_Profix.Kho_KhachHang_Report, "Kho - khách hàng"),
                    I(Enum_Profix.Kho_MatHang_Report, "Kho - mặt hàng"),
                    I(Enum_Profix.BoPhan_Report, "Theo bộ phận"),
                    I(Enum_Profix.BoPhan_KhachHang_Report, "Bộ phận - khách hàng"),
                    I(Enum_Profix.BoPhan_MatHang_Report, "Bộ phận - mặt hàng")
                };
            }
        }
    }
}
