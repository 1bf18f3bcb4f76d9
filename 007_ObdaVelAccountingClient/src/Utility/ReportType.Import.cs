using System.Collections.Generic;

namespace ObdaVel.Accounting.Client.Utility
{
    public static partial class ReportType
    {
        static Item I(int id, string name)
        {
            return new Item { Id = id, Name = name };
        }

        /// <summary>
        /// Các dạng báo cáo doanh số mua (giá trị là số dạng mà View_DoanhSoMua.ShowGrid chọn).
        /// </summary>
        public static List<Item> DataSourceImport
        {
            get
            {
                // Creates a new list on each read. The Ids are not contiguous: 23 sits fifth, and
                // the list skips 4 and 6.
                return new List<Item>
                {
                    I(0, "Theo ngày"),
                    I(1, "Theo ngày - chi tiết"),
                    I(2, "Theo mặt hàng"),
                    I(3, "Theo loại hàng"),
                    I(23, "Theo nhóm hàng"),
                    I(5, "Theo nhóm khách hàng"),
                    I(7, "Nhóm khách hàng - khách hàng"),
                    I(8, "Khách hàng - mặt hàng"),
                    I(20, "Theo kho"),
                    I(21, "Kho - mặt hàng"),
                    I(22, "Kho - khách hàng"),
                    I(25, "Theo bộ phận"),
                    I(26, "Bộ phận - mặt hàng"),
                    I(27, "Bộ phận - khách hàng"),
                    I(30, "Theo hóa đơn"),
                    I(31, "Theo chứng từ")
                };
            }
        }
    }
}
