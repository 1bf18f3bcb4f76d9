using System.Collections.Generic;
using System.Linq;

namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Một chỉ tiêu của bảng cân đối kế toán: số thứ tự, mã số, tên, thuyết minh, số cuối kỳ
    /// (Current) và số đầu năm (Last). Dòng tổng (IsHeader) cộng các mã con CodeChilds; dòng chi
    /// tiết lấy số dư các tài khoản của Calculator.
    /// </summary>
    public class BalanceTaget
    {
        public BalanceTaget(string index, int code, string name)
            : this(index, code, name, string.Empty, false)
        {
        }

        public BalanceTaget(string index, int code, string name, bool isHeader)
            : this(index, code, name, string.Empty, isHeader)
        {
        }

        public BalanceTaget(string index, int code, string name, string explanation, bool isHeader)
        {
            Index = index;
            Code = code;
            Name = name;
            Explanation = explanation;
            IsHeader = isHeader;
        }

        public string Index { get; private set; }
        public int Code { get; private set; }
        public string Name { get; private set; }
        public string Explanation { get; private set; }
        public bool IsHeader { get; private set; }
        public string Description { get; set; }
        public List<int> CodeChilds { get; set; }
        public BalanceCalculator Calculator { get; set; }
        /// <summary>Số cuối kỳ.</summary>
        public decimal Current { get; set; }
        /// <summary>Số đầu năm.</summary>
        public decimal Last { get; set; }
        /// <summary>Dòng dự phòng: trừ khỏi dòng tổng.</summary>
        public bool IsNegative { get; set; }
        /// <summary>Chỉ lấy số dư cùng phía (âm thì bằng 0).</summary>
        public bool IsDetail { get; set; }
        /// <summary>Tài khoản lưỡng tính: luôn đọc bên Có, có thể âm.</summary>
        public bool Indeterminate { get; set; }
        public bool Calculated { get; set; }
    }

    /// <summary>
    /// Cách tính một chỉ tiêu: số dư bên Nợ (IsDebit) hoặc bên Có của các tài khoản (kể cả tài
    /// khoản con).
    /// </summary>
    public class BalanceCalculator
    {
        public BalanceCalculator(bool isDebit, params int[] accCodes)
        {
            IsDebit = isDebit;
            AccCodeList = accCodes.Select(c => c.ToString()).ToList();
        }

        public bool IsDebit { get; private set; }
        public List<string> AccCodeList { get; private set; }
    }
}
