/*
 * Provides bill-type byte constants taken from Constants.BillTypeConst, plus a fixed list of code
 * and display-name pairs, each held in a nested BillTypeInfo.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Shared
{
    public static class BillType
    {
        // Mã loại phiếu kho (Acc_General.BillTypeId) của BillTypeConst.
        public const byte Xuất = Constants.BillTypeConst.Store_Export;
        public const byte Nhập = Constants.BillTypeConst.Store_Import;
        /// <summary>
        /// ExportForOther has the same value as Xuất, and Tabular and ImportPurchaseBill have the
        /// same value as Nhập, so a stored id cannot tell these aliases apart.
        /// </summary>
        public const byte ExportForOther = Constants.BillTypeConst.Store_Export;
        public const byte Tabular = Constants.BillTypeConst.Store_Import;
        public const byte ImportPurchaseBill = Constants.BillTypeConst.Store_Import;

        /// <summary>
        /// Each read builds a fresh list of sixteen entries, so a caller can add or remove items
        /// without changing what later callers get.
        /// </summary>
        public static List<BillTypeInfo> Source
        {
            get
            {
                return new List<BillTypeInfo>
                {
                    new BillTypeInfo("PT", "Phiếu thu"),
                    new BillTypeInfo("PC", "Phiếu chi"),
                    new BillTypeInfo("PN", "Phiếu nhập"),
                    new BillTypeInfo("PX", "Phiếu xuất"),
                    new BillTypeInfo("KC", "Kết chuyển"),
                    new BillTypeInfo("DC", "Điều chỉnh"),
                    new BillTypeInfo("NN", "Phiếu hóa đơn dịch vụ"),
                    new BillTypeInfo("NC", "Nhập CCDC"),
                    new BillTypeInfo("XC", "Xuất CCDC"),
                    new BillTypeInfo("NT", "Phiếu nhập tài sản"),
                    new BillTypeInfo("XT", "Phiếu xuất tài sản"),
                    new BillTypeInfo("KH", "Phiếu khấu hao TSCD"),
                    new BillTypeInfo("PB", "Phiếu phân bổ CCDC"),
                    new BillTypeInfo("PHT", "Phiếu hạch toán"),
                    new BillTypeInfo("T", "Thu tiền ngân hàng"),
                    new BillTypeInfo("C", "Chi tiền ngân hàng"),
                };
            }
        }
        /// <summary>
        /// The setters are private, so Code and Name cannot change once the constructor runs. Codes
        /// range from one to three characters.
        /// </summary>
        public class BillTypeInfo
        {
            public BillTypeInfo(string Code, string Name)
            {
                this.Code = Code;
                this.Name = Name;

            }
            public string Code
            {
                get;
                private set;
            }

            public string Name
            {
                get;
                private set;
            }
        }
    }
}
